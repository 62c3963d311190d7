using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Braverex.Modules;
using UnityEngine;

namespace Braverex.Manager
{
    /// <summary>
    /// Manager of all Braverex framework.
    /// </summary>
    public class BraverexManager
    {
        /**
        * TAG used by debug messages.
        */
        public static string TAG = "BRAVEREX-MANAGER";
        /// <summary>
        /// The placeholder takes the configured module name, so a name "X" resolves to the type
        /// Braverex.Modules.X through Type.GetType.
        /// </summary>
        private static string _moduleLoadPattern = "Braverex.Modules.{0}";

        /**
        * List of modules to load.
        */
        private List<ModuleConfig> _modulesConfig;
        private static BraverexManager _instance = null;
        private BraverexManagerState _state;
        private Exception _exception;

        /**
        * Collections of modules loaded.
        * When all modules are instantiated and loaded this
        * collection contains all the modules.
        */
        public LinkedList<IModule> Modules;

        /**
        * Collection of all Roboboframework listeners.
        */
        private List<IBraverexManagerListener> _listeners;
        private BraverexFramework _framework;

        public bool DebugMessages = false;

        /**
        * Constructor.
        * 
        * Instantiates a new BraverexManager.
        *
        * @param modulesConfig Modules to be instantiated and loaded.
        * @param framework Framework
        */
        private BraverexManager(List<ModuleConfig> modulesConfig, BraverexFramework framework)
        {
            _modulesConfig = modulesConfig;

            Modules = new LinkedList<IModule>();
            _listeners = new List<IBraverexManagerListener>(2);
            _framework = framework;Debug.Log("Starting Braverex Framework");
        }

        /**
        * Instantiates the BraverexManager
        * 
        *
        * @param modulesConfig Modules to be instantiated and loaded
        * @param framework Framework
        * 
        * @return Instance of the BraverexManager
        */
        public static BraverexManager Instantiate(List<ModuleConfig> modulesConfig, BraverexFramework framework)
        {
            // Each call replaces the static instance; earlier managers keep their modules and
            // listeners but are no longer the stored one.
            _instance = new BraverexManager(modulesConfig, framework);
            return _instance;
        }

        public IRob GetIRob()
        {
            return _framework.GetIRob();
        }

        /**
        * Current state of the BraverexFramework.
        *
        * @return the state
        */
        public BraverexManagerState State()
        {
            return _state;
        }

        /**
        * Exception that put the system in error.
        *
        * @return the exception
        */
        public Exception Exception()
        {
            return _exception;
        }

        /**
        * Initialize all modules of the system and update the framework state
        * to {@link BraverexManagerState#RUNNING}.
        *
        * @throws ArgumentNullException         ArgumentNullException
        */
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void Startup()
        {
            // A previous error is cleared before the state check, so a call that finds the state
            // other than OFF still drops the stored exception.
            _exception = null;
            // Startup does nothing unless the state is OFF; a second call while RUNNING loads no
            // module twice.
            if (State() == BraverexManagerState.OFF)
            {
                Debug.Log(TAG + " Starting up Braverex Manager.");
                foreach (ModuleConfig config in _modulesConfig)
                {
                    try
                    {
                        if (config.loadModule)
                        {
                            if (DebugMessages)
                            {
                                Debug.Log("Trying to register " + config.moduleName);
                            }
                            // Listeners hear LoadingModule only after the component already
                            // exists, because its info and version come from the instance.
                            IModule module = RegisterModule(config.moduleName.ToString());
                            NotifyLoadingModule(module);

                            Modules.AddLast(module);

                            NotifyModuleLoaded(module);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any loading error is caught here, including the NullReferenceException
                        // that RegisterModule raises for a missing type.
                        LogError(TAG, "Error loading moudle", ex);
                        // FrameworkError shuts down the modules loaded so far and sets ERROR
                        // before the exception is rethrown to the caller.
                        FrameworkError(ex);
                        throw ex;
                    }
                }
                // Both states are set in a row, so listeners always see ALL_MODULES_LOADED
                // immediately followed by RUNNING.
                FrameworkStateChanged(BraverexManagerState.ALL_MODULES_LOADED);
                FrameworkStateChanged(BraverexManagerState.RUNNING);
            }
        }

        /**
        * Shutdown all modules and put Framework Manager in
        *
        * @throws ArgumentNullException         ArgumentNullException
        */
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void Shutdown()
        {
            Log(LogLvl.INFO, TAG, "Shutting down Braverex Manager.");
            // The state is set to OFF at the start, so a later Startup loads the modules again.
            FrameworkStateChanged(BraverexManagerState.OFF);
            Debug.Log("Shutting down " + Modules.Count + " modules.");
            // Modules are shut down in load order; an ArgumentNullException from one module does
            // not stop the rest.
            List<IModule> toShutdown = new List<IModule>(Modules);
            Modules.Clear();
            foreach (IModule module in toShutdown)
            {
                try
                {
                    if (DebugMessages)
                    {
                        Debug.Log("Shutting down module: " + module.GetModuleInfo());
                    }
                    module.Shutdown();

                }
                catch (ArgumentNullException ex)
                {
                    LogError(TAG, "Error shutdown module", ex);
                    // This reports through FrameworkError, which calls Shutdown again on the
                    // already emptied list.
                    NotifyModuleError(ex);
                }
            }
        }

        public List<ModuleConfig> GetModuleConfigs()
        {
            return _modulesConfig;
        }

        /**
        * Returns all modules loaded in the framework.
        *
        * @return Modules loaded.
        */
        public List<IModule> GetAllModules()
        {
            // A copy is returned so callers cannot alter the live module list.
            return new List<IModule>(Modules);
        }

        /**
        * Notifies to all BraverexFramework listeners that the framework state has
        * changed.
        *
        * @param state New state
        */
        private void FrameworkStateChanged(BraverexManagerState state)
        {
            // The state is stored before listeners are called, so a listener that reads State()
            // sees the new value.
            _state = state;
            foreach (IBraverexManagerListener listener in _listeners)
            {
                listener.FrameworkStateChanged(state);
            }
        }

        /**
        * Returns the module that implements the class
        *
        * @param moduleClass Class of the module to be returned.
        * @return The module.
        * @throws Exception if the framework does not
        * contain a module implementing that Class.
        */
        public IModule GetModuleInstance(Type moduleClass)
        {
            if (moduleClass == null)
            {
                throw new NullReferenceException("The parameter moduleClass is required");
            }

            // The lookup goes through the framework GameObject's components, not the Modules list,
            // so it also finds modules added outside Startup.
            IModule m = _framework.GetComponent(moduleClass) as IModule;
            if (m == null)
            {
                throw new Exception("Module not found");
            }
            return m;
        }

        /**
        * Registers and adds a module @link IModule in the framework.
        *
        * @param strFullyQualifiedName Name of the module to add.
        * @return The module added
        * @throws NullReferenceException NullReferenceException
        */
        private IModule RegisterModule(String strFullyQualifiedName)
        {
            Type tipo = Type.GetType(String.Format(_moduleLoadPattern, strFullyQualifiedName));
            if (tipo == null)
            {
                throw new NullReferenceException("Type cannot be found");
            }

            // The module becomes a component of the framework GameObject; a type that does not
            // implement IModule yields null here.
            return _framework.gameObject.AddComponent(tipo) as IModule;
        }

        public bool IsStartedUp()
        {
            return _state == BraverexManagerState.RUNNING;
        }

        /**
        * Puts the framework in state ERROR notifying the defined @link IBraverexManagerListener.
        *
        * @param ex the ex
        */
        private void FrameworkError(Exception ex)
        {
            _exception = ex;
            try
            {
                Shutdown();
            }
            catch (Exception exShutDown)
            {
                LogError(TAG, "Error framework shutdown", exShutDown);
            }
            // ERROR is set after the shutdown attempt, so listeners get the state change first and
            // then FrameworkError.
            FrameworkStateChanged(BraverexManagerState.ERROR);
            foreach (IBraverexManagerListener listener in _listeners)
            {
                listener.FrameworkError(ex);
            }
        }

        /**
        * Change framework state to {@link BraverexManagerState#ERROR}.
        *
        * @param ex Error.
        */
        public void NotifyModuleError(Exception ex)
        {
            FrameworkError(ex);
        }

        /**
        * Notifies to all BraverexFramework listeners that the module is loading.
        *
        * @param module the module
        */
        private void NotifyLoadingModule(IModule module)
        {
            string info = module.GetModuleInfo();
            string version = module.GetModuleVersion();

            foreach (IBraverexManagerListener listener in _listeners)
            {
                listener.LoadingModule(info, version);
            }

            Log("BRAVEREX-MANAGER", "Loading module: " + info + " - " + version);
        }

        /**
        * Notifies to all BraverexFramework listeners that the module has been loaded.
        *
        * @param module Module loaded
        */
        private void NotifyModuleLoaded(IModule module)
        {
            string info = module.GetModuleInfo();
            string version = module.GetModuleVersion();
            foreach (IBraverexManagerListener listener in _listeners)
            {
                listener.ModuleLoaded(info, version);
            }
        }

        /**
        * Returns the BraverexFramework instance.
        *
        *
        * @return BraverexFramework
        */
        public BraverexFramework GetFramework()
        {
            return _framework;
        }

        /**
        * Add a @link IBraverexManagerListener to the framework.
        *
        * @param listener Listener to add.
        */
        public void AddFrameworkListener(IBraverexManagerListener listener)
        {
            _listeners.Add(listener);
        }

        /**
        * Remove a registered IBraverexManagerListener.
        *
        * @param listener Listener to remove.
        */
        public void RemoveFrameworkListener(IBraverexManagerListener listener)
        {
            _listeners.Remove(listener);
        }

        public void Log(string tag, string message)
        {
            Debug.Log(tag + ": " + message);
        }

        public void LogError(string tag, string message, Exception ex)
        {
            Debug.LogError(tag + ": " + message);
            Debug.LogException(ex);
        }

        public void Log(LogLvl logLevel, string tag, string message)
        {
            string msg = tag + ": " + message;
            switch (logLevel)
            {
                case LogLvl.DEBUG:
                    Debug.Log(msg);
                    break;
                case LogLvl.INFO:
                    Debug.Log(msg);
                    break;
                case LogLvl.WARNING:
                    Debug.LogWarning(msg);
                    break;
                case LogLvl.ERROR:
                    Debug.LogError(msg);
                    break;
                case LogLvl.TRACE:
                    Debug.Log(msg);
                    break;
                // Levels outside the listed ones are dropped without logging.
                default:
                    return;
            }

        }
    }
}
