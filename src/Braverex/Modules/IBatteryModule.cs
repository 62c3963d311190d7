/*
 * Defines a battery module that is read on demand or pushes its level to subscribers at a refresh
 * interval in milliseconds.
 */
namespace Braverex.Modules
{
	public interface IBatteryListener {
		void OnNewBatteryStatus (int battlevel);
	}

	public interface IBatteryModule : IModule {

		float GetBatteryLevel ();
		
		void SetRefreshInterval (int millis);

		void Suscribe (IBatteryListener listener);

		void Unsuscribe (IBatteryListener listener);
	}
}
