/*
 * Declares a subtask contract made of one parameterless void method.
 */
namespace Braverex.Simulator.ITS.Tasks
{
    public interface ISubtask
    {
        void foo();
    }
}
