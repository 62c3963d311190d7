/*
 * Tutor state that shows the "Text4" text on entry and, once the text exit button flag is set,
 * changes the machine to Practice_World_State.
 */
using ITS;
using Braverex.Simulator.ITS.Tasks;
using JetBrains.Annotations;

namespace Braverex.Simulator.ITS.States
{
    [UsedImplicitly]
    public class Text4_State : FSMState<TaskManager>
    {
        private static readonly Text4_State instance = new Text4_State();
        public static Text4_State Instance => instance;

        #region FSMState implementation
        public override void Enter(TaskManager manager)
        {
            manager.showText(manager.texts.GetText("Text4"));

        }
        
        public override void Execute(TaskManager manager)
        {
            if (manager.textExitButtonFlag)
                manager.FSM.ChangeState(Practice_World_State.Instance);
        }
        
        public override void Exit(TaskManager manager)
        {
            // Practice_World_State also leaves on this flag, so without the reset it would go
            // straight on to Trial_World_State.
            manager.textExitButtonFlag = false;
        }
        #endregion
    }
}
