/*
 * Declares three parameterless callbacks, one for each named button.
 */
namespace Braverex.Simulator.ITS.UI
{
    public interface IITSUIListener
    {
        void OnTextExitBTN();
        void OnClueExitBTN();
        void OnStartEndTrialBTN();
    }
}
