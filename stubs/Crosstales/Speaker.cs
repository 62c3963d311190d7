// Replacement for Crosstales RT-Voice (Speaker, Model.Voice, Singleton): speech by Debian's espeak-ng, written to a WAV and played through the AudioSource.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Crosstales.Common.Util
{
    public abstract class Singleton<T> : MonoBehaviour where T : Singleton<T>
    {
        private static T _instance;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType<T>();
                }
                if (_instance == null)
                {
                    var go = new GameObject(typeof(T).Name);
                    DontDestroyOnLoad(go);
                    _instance = go.AddComponent<T>();
                }
                return _instance;
            }
        }
    }
}

namespace Crosstales.RTVoice.Model
{
    public enum Gender
    {
        UNKNOWN = 0,
        MALE = 1,
        FEMALE = 2
    }

    [Serializable]
    public class Voice
    {
        public string Name;
        public string Description;
        public Gender Gender;
        public string Age;
        public string Identifier;
        public string Vendor;
        public string Version;
        public int SampleRate;
        public string Culture;

        public string SimplifiedCulture => string.IsNullOrEmpty(Culture) ? "" : Culture.Split('-')[0].ToLowerInvariant();

        public override string ToString()
        {
            return Name + " (" + Culture + ")";
        }
    }
}

namespace Crosstales.RTVoice
{
    using Crosstales.RTVoice.Model;

    public class Speaker : Crosstales.Common.Util.Singleton<Speaker>
    {
        private const string Program = "espeak-ng";
        private readonly object _lock = new object();
        private List<Voice> _voices;
        private int _nextId;

        public bool areVoicesReady
        {
            get
            {
                EnsureVoices();
                // This gives true once the espeak-ng listing has run, even when it failed or found
                // no voices, whereas RT-Voice reports whether voices are actually available.
                return true;
            }
        }

        public List<Voice> Voices
        {
            get
            {
                EnsureVoices();
                return _voices;
            }
        }

        public List<Voice> VoicesForCulture(string culture)
        {
            var result = new List<Voice>();
            if (string.IsNullOrEmpty(culture))
            {
                return result;
            }
            string c = culture.Replace('_', '-');
            foreach (Voice v in Voices)
            {
                if (string.Equals(v.Culture, c, StringComparison.OrdinalIgnoreCase))
                {
                    result.Add(v);
                }
            }
            if (result.Count == 0)
            {
                string lang = c.Split('-')[0];
                foreach (Voice v in Voices)
                {
                    if (string.Equals(v.SimplifiedCulture, lang, StringComparison.OrdinalIgnoreCase))
                    {
                        result.Add(v);
                    }
                }
            }
            return result;
        }

        // Accepts a culture code ("es-ES", "es") or a culture's display name ("Spanish (Spain)"); falls back to the first voice.
        public Voice VoiceForCulture(string culture)
        {
            List<Voice> found = VoicesForCulture(culture);
            if (found.Count == 0 && !string.IsNullOrEmpty(culture))
            {
                foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.AllCultures))
                {
                    if (!string.IsNullOrEmpty(ci.Name) && (ci.DisplayName == culture || ci.EnglishName == culture || ci.NativeName == culture))
                    {
                        found = VoicesForCulture(ci.Name);
                        break;
                    }
                }
            }
            if (found.Count > 0)
            {
                return found[0];
            }
            return Voices.Count > 0 ? Voices[0] : null;
        }

        // Synthesises the text with espeak-ng, puts the clip into the source and plays it; returns the id, or null when it cannot speak.
        public string Speak(string text, AudioSource source = null, Voice voice = null, bool speakImmediately = true,
            float rate = 1f, float pitch = 1f, float volume = 1f, string outputFile = "", bool forceSSML = true)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            // This stub ignores forceSSML and passes the text to espeak-ng as it stands, while
            // RT-Voice uses that flag to force SSML on platforms that support it. The rate, pitch
            // and volume are scaled onto espeak-ng's ranges: a rate of 2 gives -s 350, and a pitch
            // of 3 is clamped to -p 99.
            string wav = Path.Combine(Path.GetTempPath(), "rtvoice-" + Environment.ProcessId + "-" + Interlocked.Increment(ref _nextId) + ".wav");
            try
            {
                var psi = new ProcessStartInfo(Program)
                {
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false
                };
                if (voice != null && !string.IsNullOrEmpty(voice.Identifier))
                {
                    psi.ArgumentList.Add("-v");
                    psi.ArgumentList.Add(voice.Identifier);
                }
                psi.ArgumentList.Add("-s");
                psi.ArgumentList.Add(Mathf.RoundToInt(Mathf.Clamp(175f * rate, 80f, 450f)).ToString(CultureInfo.InvariantCulture));
                psi.ArgumentList.Add("-p");
                psi.ArgumentList.Add(Mathf.RoundToInt(Mathf.Clamp(50f * pitch, 0f, 99f)).ToString(CultureInfo.InvariantCulture));
                psi.ArgumentList.Add("-a");
                psi.ArgumentList.Add(Mathf.RoundToInt(Mathf.Clamp(100f * volume, 0f, 200f)).ToString(CultureInfo.InvariantCulture));
                psi.ArgumentList.Add("-w");
                psi.ArgumentList.Add(wav);
                // The text goes in on stdin, so nothing in it can be read as an option.
                psi.ArgumentList.Add("--stdin");
                using (Process p = Process.Start(psi))
                {
                    p.StandardInput.Write(text);
                    p.StandardInput.Close();
                    var output = p.StandardOutput.ReadToEndAsync();
                    string err = p.StandardError.ReadToEnd();
                    output.Wait();
                    p.WaitForExit();
                    if (p.ExitCode != 0 || !File.Exists(wav))
                    {
                        Debug.LogError("RTVoice: espeak-ng failed (" + p.ExitCode + "): " + err);
                        return null;
                    }
                }
                byte[] bytes = File.ReadAllBytes(wav);
                if (!string.IsNullOrEmpty(outputFile))
                {
                    File.WriteAllBytes(outputFile, bytes);
                }
                AudioClip clip = AudioClip.FromWav(bytes, text.Length > 32 ? text.Substring(0, 32) : text);
                if (clip == null)
                {
                    Debug.LogError("RTVoice: espeak-ng wrote no usable WAV");
                    return null;
                }
                if (source != null)
                {
                    source.clip = clip;
                    if (speakImmediately)
                    {
                        source.Play();
                    }
                }
                return Guid.NewGuid().ToString();
            }
            catch (Exception e)
            {
                Debug.LogError("RTVoice: cannot run " + Program + ": " + e.Message);
                return null;
            }
            finally
            {
                try
                {
                    File.Delete(wav);
                }
                catch (Exception)
                {
                }
            }
        }

        // Voices are listed once; the project polls areVoicesReady from worker threads too.
        private void EnsureVoices()
        {
            lock (_lock)
            {
                if (_voices == null)
                {
                    _voices = ListVoices();
                }
            }
        }

        private static List<Voice> ListVoices()
        {
            var voices = new List<Voice>();
            try
            {
                var psi = new ProcessStartInfo(Program) { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
                psi.ArgumentList.Add("--voices");
                using Process p = Process.Start(psi);
                var error = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                error.Wait();
                p.WaitForExit();
                foreach (string line in output.Split('\n'))
                {
                    Voice v = ParseVoiceLine(line);
                    if (v != null)
                    {
                        voices.Add(v);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError("RTVoice: cannot list voices with " + Program + ": " + e.Message);
            }
            return voices;
        }

        // "Pty Language Age/Gender VoiceName File Other Languages", e.g. " 5  es  --/M  Spanish_(Spain)  roa/es".
        private static Voice ParseVoiceLine(string line)
        {
            string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (f.Length < 5 || !int.TryParse(f[0], out _))
            {
                return null;
            }
            string culture = ValidCulture(f[1]);
            if (culture == null)
            {
                return null;
            }
            string[] ag = f[2].Split('/');
            Gender gender = ag.Length > 1 && ag[1] == "M" ? Gender.MALE : ag.Length > 1 && ag[1] == "F" ? Gender.FEMALE : Gender.UNKNOWN;
            return new Voice
            {
                Name = f[3].Replace('_', ' '),
                Identifier = f[1],
                Culture = culture,
                Gender = gender,
                Age = ag[0] == "--" ? "" : ag[0],
                Description = f[4],
                Vendor = Program,
                SampleRate = 22050
            };
        }

        private static string ValidCulture(string code)
        {
            string[] parts = code.Split('-');
            string[] tries = parts.Length > 1 ? new[] { parts[0] + "-" + parts[1].ToUpperInvariant(), parts[0] } : new[] { parts[0] };
            foreach (string c in tries)
            {
                try
                {
                    var ci = new CultureInfo(c, false);
                    return ci.Name;
                }
                catch (CultureNotFoundException)
                {
                }
            }
            return null;
        }
    }
}
