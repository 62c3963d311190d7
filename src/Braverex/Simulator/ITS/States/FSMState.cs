/*
 * Contract for machine states: entered once, executed per update, exited on change.
 */
namespace Braverex.Simulator.ITS.States
{
    public abstract class FSMState<T>
    {
        public abstract void Enter(T entity);
        public abstract void Execute(T entity);
        public abstract void Exit(T entity);
    }
}
