/*
 * Declares a speech-production module that takes text with an integer priority, a CultureInfo
 * locale, voice selection by name or by ITtsVoice, and ISpeechProductionListener objects.
 * ITtsVoice exposes a voice name and a CultureInfo language.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Braverex.Modules
{
    public interface ISpeechProductionListener
    {
        void OnEndOfSpeech();
    }

    public interface ISpeechProductionModule : IModule
    {
        void SayText(string text, int priority);

        void SetLocale(CultureInfo newloc);

        void SelectVoice(string name);

        void SelectTtsVoice(ITtsVoice voice);

        ICollection<ITtsVoice> GetVoices();

        ICollection<string> GetStringVoices();

        void Suscribe(ISpeechProductionListener listener);

        void Unsuscribe(ISpeechProductionListener listener);
    }

    public interface ITtsVoice
    {
        string GetVoiceName();
        CultureInfo GetVoiceLanguage();
    }
}
