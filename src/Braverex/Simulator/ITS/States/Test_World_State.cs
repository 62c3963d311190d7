/*
 * Tutor state that logs a message and hides the text canvas through TaskManager.disableTextCanvas
 * on entry; its Execute and Exit are empty, so nothing here moves the machine on to another state.
 */
using ITS;
using Braverex.Simulator.ITS.Tasks;
using UnityEngine;

namespace Braverex.Simulator.ITS.States
{
    public class Test_World_State : FSMState<TaskManager>
    {
        private static readonly Test_World_State instance = new Test_World_State();
        public static Test_World_State Instance => instance;
        
        #region FSMState implementation
        public override void Enter(TaskManager entity)
        {
            Debug.Log("Entering TextWorldState");
            entity.disableTextCanvas();
        }

        public override void Execute(TaskManager entity)
        {
        }
        
        public override void Exit(TaskManager entity)
        {
        }
        #endregion
    }
}
