/*
 * Tutor state that shows the "Text5" text on entry and, once the text exit button flag is set,
 * changes the machine to Text6_State; Text3_State enters it for levels other than 3.
 */
using ITS;
using Braverex.Simulator.ITS.Tasks;
using JetBrains.Annotations;

namespace Braverex.Simulator.ITS.States
{
    [UsedImplicitly]
    public class Text5_State : FSMState<TaskManager>
    {
        private static readonly Text5_State instance = new Text5_State();
        public static Text5_State Instance => instance;

        #region FSMState implementation
        public override void Enter(TaskManager manager)
        {
            manager.showText(manager.texts.GetText("Text5"));
        }
        
        public override void Execute(TaskManager manager)
        {
            if (manager.textExitButtonFlag)
                manager.FSM.ChangeState(Text6_State.Instance);
        }

        public override void Exit(TaskManager manager)
        {
            // Reset so the same press does not also skip Text6_State.
            manager.textExitButtonFlag = false;
        }
        #endregion
    }
}
