/*
 * Declares the handler signature, which receives a Command and an IRemoteControlModule.
 */
namespace Braverex.Modules.Commands
{
    public delegate void ExecuteCommand(Command c, IRemoteControlModule rcmodule);
}
