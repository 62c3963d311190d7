/*
 * Tutor state that shows the "Text3" text on entry and, once the text exit button flag is set,
 * picks the next text by the user profile's ProgrammingLevel.
 */
using ITS;
using Braverex.Simulator.ITS.Tasks;
using JetBrains.Annotations;
using UnityEngine;

namespace Braverex.Simulator.ITS.States
{
    [UsedImplicitly]
    public class Text3_State : FSMState<TaskManager>
    { 
        private static readonly Text3_State instance = new Text3_State();
        public static Text3_State Instance => instance;
        
        #region FSMState implementation
        public override void Enter(TaskManager manager)
        {
            manager.showText(manager.texts.GetText("Text3"));
        }
        
        public override void Execute(TaskManager manager)
        {
            // Waits for the button; then level 3 goes to Text4_State, while any other level, such
            // as 2, goes to Text5_State.
            if (!manager.textExitButtonFlag) return;
            if (manager.userProfile.ProgrammingLevel == 3)
                manager.FSM.ChangeState(Text4_State.Instance);
            else 
                manager.FSM.ChangeState(Text5_State.Instance);
        }

        public override void Exit(TaskManager manager)
        {
            manager.textExitButtonFlag = false;
        }
        #endregion
    }
}
