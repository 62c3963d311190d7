/*
 * Tutor state that shows the "Text2" text on entry and, once the text exit button flag is set,
 * changes the machine to Text3_State.
 */
using ITS;
using Braverex.Simulator.ITS.Tasks;
using JetBrains.Annotations;

namespace Braverex.Simulator.ITS.States
{
    [UsedImplicitly]
    public class Text2_State : FSMState<TaskManager>
    {
        private static readonly Text2_State instance = new Text2_State();
        public static Text2_State Instance => instance;
        
        #region FSMState implementation
        public override void Enter(TaskManager manager)
        {
            manager.showText(manager.texts.GetText("Text2"));
        }
        
        public override void Execute(TaskManager manager)
        {
            if (manager.textExitButtonFlag)
                manager.FSM.ChangeState(Text3_State.Instance);
        }

        public override void Exit(TaskManager manager)
        {
            // Text3_State also acts on this flag, so leaving it set would let one press skip past
            // Text3 too.
            manager.textExitButtonFlag = false;
        }
        #endregion
    }
}
