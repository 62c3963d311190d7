/*
 * A single shared state for the task manager's state machine. It logs on entry and on every
 * machine update while it is current, and leaving it does nothing.
 */
using UnityEngine;

namespace Braverex.Simulator.ITS.States
{
    public class ExitState : FSMState<Tasks.TaskManager>
    {
        private static readonly ExitState instance = new ExitState();

        public static ExitState Instance {
            get {
                return instance;
            }
        }
        
        
        public override void Enter(Tasks.TaskManager entity)
        {
            Debug.Log("ENTERING EXITSTATE");
        }

        public override void Execute(Tasks.TaskManager entity)
        {
            Debug.Log("EXECUTING EXITSTATE");

        }

        public override void Exit(Tasks.TaskManager entity)
        {
        }
    }
}
