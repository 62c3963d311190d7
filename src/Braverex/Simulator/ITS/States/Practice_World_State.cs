/*
 * Tutor state that shows the "Text4" text on entry, then on each Execute checks TaskManager's text
 * exit button flag and changes the machine to Trial_World_State once it is set.
 */
using ITS;
using Braverex.Simulator.ITS.Tasks;
using UnityEngine;

namespace Braverex.Simulator.ITS.States
{
    public class Practice_World_State : FSMState<TaskManager>
    {
        private static readonly Practice_World_State instance = new Practice_World_State();
        
        public static Practice_World_State Instance => instance;
        
        #region FSMState implementation
        public override void Enter(TaskManager manager)
        {
            manager.showText(manager.texts.GetText("Text4"));
        }
        
        public override void Execute(TaskManager manager)
        {
            if (manager.textExitButtonFlag)
                manager.FSM.ChangeState(Trial_World_State.Instance);
        }
        
        public override void Exit(TaskManager manager)
        {
            // Clears the button press so a later state does not read it again.
            manager.textExitButtonFlag = false;
        }
        #endregion
    }
}
