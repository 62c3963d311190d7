/*
 * Plays a randomly chosen clip for an emotion sound, either directly through PlaySound or when the
 * remote control module delivers a PLAY-SOUND command. Start finds the framework on the same
 * GameObject and runs Startup. Startup fetches the remote control module and the SoundManager and
 * registers the command handler. PlaySound relies on those fields, so it must not run before
 * Startup. Each sound type maps to a file stem, a number of numbered variants and a caption that
 * is handed to the SoundManager together with the clip.
 */
using System;
using Braverex;
using Braverex.Manager;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Braverex.Modules
{
    public class EmotionSoundModule : MonoBehaviour, IEmotionSoundModule
    {
        private string _TAG = "EmotionSound";
        private string _VERSION = "v0.1";

        /// <summary>
        /// SoundManager on this GameObject that plays the clip and receives the caption.
        /// </summary>
        private SoundManager _braverexAudioSource;
        private BraverexManager _m;

        private IRemoteControlModule _rcmodule;
        public string GetModuleInfo()
        {
            return _TAG;
        }

        public string GetModuleVersion()
        {
            return _VERSION;
        }

        public void PlaySound(SoundType Sound)
        {
            AudioClip soundClip = null;

            int soundsCount;
            string soundName, transcription = "";
            const string format = "d2";

            // Each case fixes how many numbered clips are picked from for the type. Only indexes 1
            // to soundsCount are requested, and a pick with no matching asset plays nothing.
            switch (Sound)
            {
                case SoundType.ANGRY_SOUND: 
                    soundsCount = 3;
                    soundName = "angry";
                    transcription = "[ANGRY BRAVEREX NOISE]";
                    break;
                case SoundType.PURR_SOUND: 
                    soundsCount = 3;
                    soundName = "purring";
                    transcription = "[PURRING SOUND]";
                    break;
                case SoundType.APPROVE_SOUND:
                    soundsCount = 3;
                    soundName = "approve";
                    transcription = "[BRAVEREX APPROVAL SOUND]";
                    break;
                case SoundType.DISAPPROVE_SOUND:
                    soundsCount = 6;
                    soundName = "disapprove";
                    transcription = "[BRAVEREX DISAPPROVAL SOUND]";
                    break;
                case SoundType.DISCOMFORT_SOUND:
                    soundsCount = 2;
                    soundName = "discomfort";
                    transcription = "[BRAVEREX DISCOMFORT SOUND]";
                    break;
                case SoundType.DOUBTFUL_SOUND:
                    soundsCount = 2;
                    soundName = "doubtful";
                    transcription = "[BRAVEREX DOUBT SOUND]";
                    break;
                case SoundType.LAUGH_SOUND:
                    soundsCount = 8;
                    soundName = "laugh";
                    transcription = "[BRAVEREX LAUGHTER]";
                    break;
                case SoundType.MUMBLE_SOUND:
                    soundsCount = 7;
                    soundName = "mumble";
                    transcription = "[BRAVEREX MUMBLING]";
                    break;
                case SoundType.LIKES_SOUND:
                    soundsCount = 1;
                    soundName = "likes";
                    transcription = "[BRAVEREX LIKE SOUND]";
                    break;
                case SoundType.MOAN_SOUND:
                    soundsCount = 4;
                    soundName = "moan";
                    transcription = "[BRAVEREX PURR SOUND]";
                    break;
                case SoundType.OUCH_SOUND:
                    soundsCount = 4;
                    soundName = "ouch";
                    transcription = "[BRAVEREX OUCH SOUND]";
                    break;
                case SoundType.THINKING_SOUND:
                    soundsCount = 2;
                    soundName = "thinking";
                    transcription = "[AUDIBLE THINKING SOUND]";
                    break;
                case SoundType.VARIOUS_SOUND:
                    soundsCount = 2;
                    soundName = "various";
                    transcription = "[?????????????]";
                    break;
                // An unmapped type leaves the name empty and the count 0; the index clamp below
                // handles that case.
                default:
                    soundsCount = 0;
                    soundName = "";
                    break;
            }

            // Random.Range with ints excludes the upper bound, so this picks from 1 to
            // soundsCount; e.g. laugh's count of 8 gives 1 to 8.
            int soundIndex = Random.Range(1, soundsCount + 1);
            // Matters only when soundsCount is 0: Range(1, 1) returns 1, and the clamp then yields
            // 0.
            soundIndex = Mathf.Clamp(soundIndex, 1, soundsCount);
            
            // The d2 format pads the index to two digits; e.g. laugh index 3 loads
            // Sounds/SoundModule/laugh03_r01 from a Resources folder.
            soundClip = Resources.Load<AudioClip>("Sounds/SoundModule/" + soundName + soundIndex.ToString(format) + "_r01");
            

            // Resources.Load returns null for a missing asset, in which case nothing is logged or
            // played.
            if (soundClip != null)
            {
                _m.Log(_TAG, "PLAYING SOUND:" + soundClip);
                _braverexAudioSource.PlaySound(soundClip, transcription);
            }
        }

        public void Shutdown()
        {
            
        }

        public void Start()
        {
            // Needs a BraverexFramework on the same GameObject; without one, framework is null and
            // the next call fails.
            BraverexFramework framework = GetComponent<BraverexFramework>();
            Startup(framework.GetBraverexManager());
        }
        
        public void Startup(BraverexManager manager)
        {
            this._m = manager;
            _rcmodule = (IRemoteControlModule) _m.GetModuleInstance(typeof(IRemoteControlModule));
            
            // Taken from this GameObject. PlaySound calls it without a null check.
            _braverexAudioSource = GetComponent<SoundManager>();

            // The handler receives the command and the module and reads only the sound parameter.
            _rcmodule.RegisterCommand("PLAY-SOUND", (c, rcmodule) =>
            {
                _m.Log(_TAG, c.ToString());
                
                string sound = c.Parameters["sound"];

                // Names are matched case-sensitively, and an unknown name does nothing. They
                // mostly equal the file stems, except purr, which selects the purring clips.
                switch (sound)
                {
                    case "purr":
                        PlaySound(SoundType.PURR_SOUND);
                        break;
                    case "angry":
                        PlaySound(SoundType.ANGRY_SOUND);
                        break;
                    case "approve":
                        PlaySound(SoundType.APPROVE_SOUND);
                        break;
                    case "disapprove":
                        PlaySound(SoundType.DISAPPROVE_SOUND);
                        break;
                    case "discomfort":
                        PlaySound(SoundType.DISCOMFORT_SOUND);
                        break;
                    case "doubtful":
                        PlaySound(SoundType.DOUBTFUL_SOUND);
                        break;
                    case "laugh":
                        PlaySound(SoundType.LAUGH_SOUND);
                        break;
                    case "likes":
                        PlaySound(SoundType.LIKES_SOUND);
                        break;
                    case "moan":
                        PlaySound(SoundType.MOAN_SOUND);
                        break;
                    case "mumble":
                        PlaySound(SoundType.MUMBLE_SOUND);
                        break;
                    case "ouch":
                        PlaySound(SoundType.OUCH_SOUND);
                        break;
                    case "thinking":
                        PlaySound(SoundType.THINKING_SOUND);
                        break;
                    case "various":
                        PlaySound(SoundType.VARIOUS_SOUND);
                        break;
                }
            });
        }
    }
}
