/*
 * Sets the lifecycle every module shares: startup with the manager, shutdown, and info and version
 * strings.
 */
namespace Braverex.Modules
{
	public interface IModule {

		void Startup (Braverex.Manager.BraverexManager manager);
        
		void Shutdown ();

		string GetModuleInfo ();
		
		string GetModuleVersion();
	}
}
