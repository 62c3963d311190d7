/*
 * Defines an orientation module that pushes yaw, pitch and roll angles to subscribed listeners.
 */
namespace Braverex.Modules
{
	public interface IOrientationListener
	{
		void OnOrientationChanged (float yaw , float pitch , float roll);
	}

	public interface IOrientationModule : IModule
	{ 
		void Suscribe (IOrientationListener listener);

		void Unsuscribe (IOrientationListener listener);
    }
}
