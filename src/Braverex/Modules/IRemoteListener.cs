/*
 * Declares callbacks for Response objects, Status objects, and integer connection and
 * disconnection numbers.
 */
using Braverex.Modules.Commands;

namespace Braverex.Modules
{
    public interface IRemoteListener
    {
        void OnResponse(Response r);

        void OnStatus(Status s);

        void OnConnection(int connNumber);

        void OnDisconnection(int connNumber);
    }
}
