using System.Collections.Concurrent;
using Braverex.Modules;
using Braverex.Simulator.Commands;
using Braverex.Simulator.UI;
using Braverex.Modules.Commands;
using UnityEngine;


namespace Braverex.Simulator
{
    /// <summary>
    /// The RESET-SIM executor is registered on the RemoteSimControl sharing this GameObject.
    /// </summary>
    [RequireComponent(typeof(RemoteSimControl))]
    public class SimControlModule : MonoBehaviour
    {
        RemoteSimControl _remoteSimControl;
        public UIController BraverexUIController;


        // Start is called before the first frame update.
        void Start()
        {
            Startup();
        }

        void Startup()
        {
            _remoteSimControl = GetComponent<RemoteSimControl>();
            if (BraverexUIController == null)
            {
                // Falls back to the scene object named "BraverexInterface" when nothing is set in
                // the inspector.
                BraverexUIController = GameObject.Find("BraverexInterface").GetComponent<UIController>();
            }
            _remoteSimControl.RegisterCommand(
                    "RESET-SIM",
                    (Command c, RemoteSimControl rcmodule) =>
                    {
                        BraverexUIController.ResetSimulation();
                        return;
                    }
                );            
        }  


        // Update is called once per frame.
        void Update()
        {
 
        }

        


    }
}
