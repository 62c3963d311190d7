/*
 * Gives the simulator the same two notification signatures that IRemoteControlProxy declares.
 */
using Braverex.Modules.Commands;

namespace Braverex.Simulator
{
    public interface IRemoteSimProxy
    {
        void NotifyStatus(Status status);
        void NotifyReponse(Response response);
    }
}
