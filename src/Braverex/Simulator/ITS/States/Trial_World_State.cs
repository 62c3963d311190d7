/*
 * Tutor state reached from Practice_World_State: on entry it logs a message and hides the text
 * canvas via disableTextCanvas; Execute and Exit are empty, so nothing here changes state again.
 */
using ITS;
using Braverex.Simulator.ITS.Tasks;
using UnityEngine;

namespace Braverex.Simulator.ITS.States
{
    public class Trial_World_State : FSMState<TaskManager>
    {
        private static readonly Trial_World_State instance = new Trial_World_State();
        public static Trial_World_State Instance => instance;
        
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
