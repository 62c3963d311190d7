namespace Braverex.Modules
{
	/// <summary>
	/// Module that maps remote commands onto the robot's wheels, head and LEDs.
	/// </summary>
	public interface IRemoteRobModule : IModule
	{
	}
}
