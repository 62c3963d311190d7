/*
 * Declares five parameterless callbacks: back, pause, resume, stop and reset.
 */
namespace Braverex.Simulator.UI
{
    public interface IUIListener
    {
        void OnBack();

        void OnPause();

        void OnResume();

        void OnStop();

        void OnReset();
    }
}
