/*
 * RTVoice wraps an RT-Voice Voice model as an ITtsVoice. It copies the voice's name and builds a
 * CultureInfo from its culture string without user overrides; an unrecognised culture name makes
 * that constructor throw.
 */
using System.Globalization;
using Crosstales.RTVoice.Model;

namespace Braverex.Modules{
    public class RTVoice : ITtsVoice
    {
        public CultureInfo Language { get; set; }
        public string VoiceName { get; set; }

        public Voice RTVoiceModel { get; set; }

        public RTVoice(Voice voice){
            RTVoiceModel = voice;
            Language = new CultureInfo(voice.Culture, false);
            VoiceName = voice.Name;
        }
        public CultureInfo GetVoiceLanguage(){
            return Language;
        }
        public string GetVoiceName(){
            return VoiceName;
        }
    }
}
