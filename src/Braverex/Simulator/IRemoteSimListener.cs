/*
 * Gives the simulator the same four callback signatures that IRemoteListener declares.
 */
using Braverex.Modules.Commands;

namespace Braverex.Simulator
{
    public interface IRemoteSimListener
    {
        void OnResponse(Response r);

        void OnStatus(Status s);

        void OnConnection(int connNumber);

        void OnDisconnection(int connNumber);
    }
}
