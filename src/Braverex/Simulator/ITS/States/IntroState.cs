/*
 * State for the TaskManager machine whose Enter, Execute and Exit all do nothing, so while it is
 * current nothing is shown and Execute never changes state.
 */
using ITS;
using Braverex.Simulator.ITS.Tasks;

namespace Braverex.Simulator.ITS.States
{
    public class IntroState : FSMState<TaskManager>
    {
        private static readonly IntroState instance = new IntroState();
        
        public static IntroState Instance => instance;
        
        #region FSMState implementation
        
        public override void Enter(TaskManager entity)
        {
            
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
