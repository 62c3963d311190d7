/*
 * Tutor state that shows the "Text1" text on entry and, once TaskManager's text exit button flag
 * is set, changes the machine to Text2_State.
 */
using ITS;
using JetBrains.Annotations;
using Braverex.Simulator.ITS.Tasks;
using TMPro;

namespace Braverex.Simulator.ITS.States
{
    [UsedImplicitly]
    public class Text1_State : FSMState<TaskManager>
    {
        private static readonly Text1_State instance = new Text1_State();
        public static Text1_State Instance => instance;

        #region FSMState implementation

        public override void Enter(TaskManager manager)
        {
            manager.showText(manager.texts.GetText("Text1"));
        }

        public override void Execute(TaskManager manager)
        {
            if (manager.textExitButtonFlag)
                manager.FSM.ChangeState(Text2_State.Instance);
        }

        public override void Exit(TaskManager manager)
        {
            // Text2_State advances on the same flag, so without this reset one press would skip
            // straight past Text2.
            manager.textExitButtonFlag = false;
        }

        #endregion
    }
}
