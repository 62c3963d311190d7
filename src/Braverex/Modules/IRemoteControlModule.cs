/*
 * Declares the remote-control module contract. RegisterCommand pairs a command name string with an
 * ExecuteCommand delegate, and the other methods take Status, Response, Command, password strings,
 * connection numbers, listeners, proxies or a FrequencyMode.
 */
using Braverex.Modules.Commands;

namespace Braverex.Modules
{
    public interface IRemoteControlModule : IModule
    {
        /// <summary>
        /// Each registered delegate is handed an IRemoteControlModule, so a handler can post
        /// statuses or responses back through one.
        /// </summary>
        void RegisterCommand(string commandName, ExecuteCommand commandExecution);

        void PostStatus(Status status);

        void PostResponse(Response response);

        void SetPassword(string password);

        string GetPassword();

        void Suscribe(IRemoteListener listener);

        void Unsuscribe(IRemoteListener listener);

        void RegisterRemoteControlProxy(IRemoteControlProxy proxy);

        void UnregisterRemoteControlProxy(IRemoteControlProxy proxy);
        
        void QueueCommand(Command command);
        
        void NotifyConnection(int connNumber);
        
        void NotifyDisconnection(int connNumber);

        void SetFrequencyMode(FrequencyMode freq);

        FrequencyMode GetFrequencyMode();
    }
}
