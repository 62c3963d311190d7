/*
 * Declares what a framework manager reports to its listener (module loading, state changes and
 * errors), its lifecycle states, and log levels ordered from TRACE=0 to ERROR=4.
 */
namespace Braverex.Manager
{
	// Manager listener
	public interface IBraverexManagerListener 
	{
		void LoadingModule (string moduleInfo , string moduleVersion);
		void ModuleLoaded (string moduleInfo, string moduleVersion);
		void FrameworkStateChanged(BraverexManagerState state);
		void FrameworkError(System.Exception ex);
	}
	
	public enum LogLvl : int
	{ 
		TRACE,
		DEBUG,
		INFO,
		WARNING,
		ERROR
	};

	public enum BraverexManagerState
    {
        OFF,
        CREATED,
        STARTING,
        ALL_MODULES_LOADED,
        RUNNING,
		STOPPING,
        STOPPED,
		ERROR
    }
}
