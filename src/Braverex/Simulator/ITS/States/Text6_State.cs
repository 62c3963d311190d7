/*
 * Tutor state that shows the "Text6" text on entry and, once the text exit button flag is set,
 * changes the machine to Practice_World_State, joining the path that runs through Text4_State.
 */
using ITS;
using Braverex.Simulator.ITS.Tasks;
using JetBrains.Annotations;

namespace Braverex.Simulator.ITS.States
{
    [UsedImplicitly]
    public class Text6_State : FSMState<TaskManager>
    {
        private static readonly Text6_State instance = new Text6_State();
        public static Text6_State Instance => instance;

        #region FSMState implementation
        public override void Enter(TaskManager manager)
        {
            manager.showText(manager.texts.GetText("Text6"));
        }
        
        public override void Execute(TaskManager manager)
        {
            if (manager.textExitButtonFlag)
                manager.FSM.ChangeState(Practice_World_State.Instance);
        }
        
        public override void Exit(TaskManager manager)
        {
            // Reset so Practice_World_State does not leave at once on the same press.
            manager.textExitButtonFlag = false;
        }
        #endregion
    }
}
