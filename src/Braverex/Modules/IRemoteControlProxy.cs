/*
 * Declares a proxy contract with one Status notification and one Response notification.
 */
namespace Braverex.Modules
{
    public interface IRemoteControlProxy
    {
        void NotifyStatus(Commands.Status status);
        void NotifyReponse(Commands.Response response);
    }
}
