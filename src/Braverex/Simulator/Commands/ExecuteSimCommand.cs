/*
 * Declares a delegate that takes a Command and a RemoteSimControl instance.
 */
using Braverex.Modules.Commands;

namespace Braverex.Simulator.Commands
{
    public delegate void ExecuteSimCommand(Command c, RemoteSimControl remoteSim);
}
