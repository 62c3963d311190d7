/*
 * Adds a text id and a TextContainer to task-manager states.
 */
using Braverex.Simulator.ITS.Tasks;

namespace Braverex.Simulator.ITS.States
{
    public abstract class TextFSMState : FSMState<TaskManager>
    {
        public string textId;
        public TextContainer texts;
    }
}
