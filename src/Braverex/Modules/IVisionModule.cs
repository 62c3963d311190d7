namespace Braverex.Modules
{
	/// <summary>
	/// Module that starts the smartphone camera's vision sub-modules.
	/// </summary>
	public interface IVisionModule : IModule
	{
	}
}
