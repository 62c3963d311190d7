/*
 * Sets up a robot when the scene starts. It adds a robot behaviour component chosen by RobotType,
 * reads the simpler-physics preference, builds the manager from modulesConfig and looks for a
 * scene UI controller. It then switches the physics-based and non-physics wheel and body
 * components to match the physics mode, and only after that starts the manager. Other code reaches
 * the manager, robot behaviour and UI controller through the getters, and IsModuleEnabled answers
 * from the same module list. Both OnDestroy and OnApplicationQuit call Shutdown, so on quit the
 * manager can be asked to shut down twice.
 */
using System.Collections.Generic;
using System.Linq;
using NWH.NPhysics;
using NWH.WheelController3D;
using Braverex.Manager;
using Braverex.Simulator.UI;
using UnityEngine;
using CenterOfMass = NWH.WheelController3D.CenterOfMass;

namespace Braverex
{
    public class BraverexFramework : MonoBehaviour
    {
        // START #PUBLIC
        public List<ModuleConfig> modulesConfig = new();
        // END #PUBLIC
        // START #PRIVATE
        private BraverexManager _manager;
        /// <summary>
        /// Added at runtime in Start, so it stays null until Start has run.
        /// </summary>
        private IRob _iRob;
        // END #PRIVATE
        // START #PUBLIC_INSPECTOR
        public string BraverexID;
        public int BraverexIDX;
        public UIController BraverexSimUIController;
        public Braverex.Simulator.BraverexSimContext.RobotTypes RobotType;
        public GameObject smartphone;
        public bool SimplerPhysics;

        // END #PUBLIC_INSPECTOR
        // START #INIT
        private void Start()
        {
            // Only the AGV type gets AGVRob; every other robot type falls back to DefaultRob.
            if(RobotType == Braverex.Simulator.BraverexSimContext.RobotTypes.AGV)
                _iRob = gameObject.AddComponent<AGVRob>();
            else
                _iRob = gameObject.AddComponent<DefaultRob>();
            
            // Only a stored value of exactly 1 enables simpler physics, and a missing key reads as
            // 0, so the inspector value is overwritten in every case.
            SimplerPhysics = PlayerPrefs.GetInt("SimplerRobotPhysics")==1;
            _iRob.SetSimplerPhysics(SimplerPhysics);
            
            // The manager is built once the robot behaviour exists and the physics mode is known,
            // but it is started only at the end of Start, after the component toggles below.
            _manager = BraverexManager.Instantiate(modulesConfig, this);
            
            UIController mainUIController = null;
            // A UI controller on a scene object named BraverexInterface replaces the inspector
            // assignment; if no such object or component is found, the inspector value is kept.
            if(GameObject.Find("BraverexInterface") != null)
                mainUIController = GameObject.Find("BraverexInterface").gameObject.GetComponent<UIController>();
            if (mainUIController != null)
                BraverexSimUIController = mainUIController;

            // Each toggle runs only if that component is on this object: physics wheels, rigidbody
            // and centre of mass are on in full physics mode, and the non-physics wheel controller
            // is on only in simpler mode.
            if(gameObject.GetComponent<WheelColliderController>() != null)
                gameObject.GetComponent<WheelColliderController>().enabled = !SimplerPhysics;
            if(gameObject.GetComponent<WheelNonPhysicsController>() != null)
                gameObject.GetComponent<WheelNonPhysicsController>().enabled = SimplerPhysics;
            if (gameObject.GetComponent<NRigidbody>() != null)
                gameObject.GetComponent<NRigidbody>().enabled = !SimplerPhysics;
            if (gameObject.GetComponent<CenterOfMass>() != null)
                gameObject.GetComponent<CenterOfMass>().enabled = !SimplerPhysics;

            // In simpler mode, a robot with no WheelNonPhysicsController turns its physics
            // components back on, so it is not left with every drive and body component disabled.
            if (SimplerPhysics)
            {
                if (gameObject.GetComponent<WheelColliderController>() != null
                    && gameObject.GetComponent<WheelNonPhysicsController>() == null)
                    gameObject.GetComponent<WheelColliderController>().enabled = true;
                if (gameObject.GetComponent<NRigidbody>() != null && gameObject.GetComponent<WheelNonPhysicsController>() == null)
                    gameObject.GetComponent<NRigidbody>().enabled = true;
                if (gameObject.GetComponent<CenterOfMass>() != null && gameObject.GetComponent<WheelNonPhysicsController>() == null)
                    gameObject.GetComponent<CenterOfMass>().enabled = true;
            }
                                                               
            
            _manager.Startup();
        }
        // END #INIT

        // START #DATA_IN
        private void FixedUpdate()
        {
        }
        // END #DATA_IN

        // START #API
        public BraverexManager GetBraverexManager()
        {
            return _manager;
        }

        public IRob GetIRob()
        {
            return _iRob;
        }

        public UIController GetUIController()
        {
            return BraverexSimUIController;
        }
        // END #API
        
        // START #SHUTDOWN
        private void OnDestroy()
        {
            Debug.Log("Destroyed Braverex Framework. Shutting Down Manager.");
            _manager.Shutdown();
        }
        
        private void OnApplicationQuit()
        {
            Debug.Log("Quitting App. Shutting Down Manager.");
            _manager.Shutdown();
        }
        // END #SHUTDOWN
        
        // START #UTILS
        public bool IsModuleEnabled(Braverex.Simulator.BraverexSimContext.ModuleEnum module)
        {
            // Only the first config entry with a matching module name counts, and no entry means
            // not enabled. For example, if two entries name the same module and the first has
            // loadModule false, the result is false.
            var moduleList = modulesConfig.Where(m => m.moduleName == module).ToList();
            return moduleList.Count > 0 && moduleList.First().loadModule;
        }
        // END #UTILS
    }
}
