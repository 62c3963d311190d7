using System;
using System.Collections.Generic;
using Braverex.Manager;
using Braverex.Modules.Commands;
using UnityEngine;

namespace Braverex.Modules
{
    public class NoteGeneratorModule : ANoteGeneratorModule
    {
        private readonly string _TAG = "NoteGeneratorModule";

        // Allow a maximum of 5 seconds, anything beyond that and there's something wrong
        private static int _MIN_DURATION = 50;
        private static int _MAX_DURATION = 5000;
        
        /// <summary>
        /// Notes are only appended here; nothing in this class reads or clears the sequence, so it
        /// grows with each call.
        /// </summary>
        private LinkedList<SeqNote> _sequence;
        private bool _isPlayingNote;

        private SoundManager _braverexAudioSource;

        // clip to play
        private AudioClip _lastTone;

        /// <summary>
        /// Sequence note to play
        /// </summary>
        private class SeqNote
        {
            private Note Note;
            private int TimeMs;
            
            public SeqNote(Note n, int time)
            {
                this.Note = n;
                TimeMs = time; 
            }
            
            public override string ToString()
            {
                return "SeqNote{" +
                       "note=" + Note +
                       ", timems=" + TimeMs +
                       '}';
            }
        }
        
        public void Start()
        {
            BraverexFramework fm = GetComponent<BraverexFramework>();
            Startup(fm.GetBraverexManager());
        }

        public override void Startup(BraverexManager manager) {
            _sequence = new LinkedList<SeqNote>();
            m = manager;
            var rcmodule = (IRemoteControlModule) m.GetModuleInstance(typeof(IRemoteControlModule));
            _braverexAudioSource = GetComponent<SoundManager>();

            rcmodule.RegisterCommand("PLAY-NOTE", delegate(Command c, IRemoteControlModule module)
            {
                // The packet index counts from octave 0 while the internal index is 0 at A4;
                // subtracting 57 maps packet 57 to A4. For example, packet 60 becomes 3, which is
                // C5.
                int index = Convert.ToInt32(c.Parameters["index"]) - 57; //El indice en el paquete contempla la octava, pero el calculo interno no
                int time = Convert.ToInt32(c.Parameters["time"]);
                PlayNoteByIndex(index, time);
            });
        }
        
        public override void Shutdown() {
        }

        public override void AddNoteToSequence(Note note, int timems) {
            _sequence.AddLast(new SeqNote(note, timems));
        }
        
        public override string GetModuleInfo() {
            return _TAG;
        }

        public override string GetModuleVersion() {
            return "v1.0.0";
        }

        public override void PlayNote(Note note, int timems) {
            m.Log(LogLvl.TRACE, _TAG, "Playing note: " + note.ToString());
        }
        
        private void PlayNoteByIndex(int index, int timems) {
            m.Log(LogLvl.TRACE, _TAG, "Playing note, index: " + index.ToString());

            // If there was a clip playing before, stop it
            if (_lastTone != null)
            {
                // The playing clip is stopped before a new one starts, so notes cut each other off
                // instead of overlapping. The stop happens even when the new duration is out of
                // range and no clip gets made.
                _braverexAudioSource.Stop();
            }

            AudioClip clip = GenerateTone(IndexToFreq(index), timems);
            if (clip != null)
            {
                // Adding the 57 back returns to the octave-counting index used for naming; for
                // example internal 0 becomes 57, which is "A (4)".
                _braverexAudioSource.PlaySound(clip,
                    "[NOTE: " + IndexToName(index + 57) + "]"); //Sumamos 57 para el calculo en letras porque empezamos en C3
                _lastTone = clip;
            }
        }

        public override void PlaySequence()
        {
        }
        
        /// <summary>
        ///     GENERATION OF TONES
        /// </summary>
        /// 
        private AudioClip GenerateTone(float freqHz, int durationMs)
        {
            AudioClip clip = null;
            
            if (durationMs >= _MIN_DURATION && durationMs <= _MAX_DURATION)
            {
                // The buffer is interleaved stereo at 44100 Hz, two floats per frame, and "& ~1"
                // forces an even count so the loop writes in pairs. For example, 100 ms gives 8820
                // floats.
                int samples = (int)(44100 * 2 * (durationMs / 1000.0)) & ~1;
                float[] pcm = new float[samples];
                for (int i = 0; i < samples; i += 2)
                {
                    // The phase is taken from i, which advances 2 per frame, so the produced pitch
                    // is twice freqHz. For that reason the 220 Hz base used for index 0 plays as
                    // 440 Hz.
                    var sampleL = Mathf.Sin(Mathf.PI * 2 * i / (44100.0f / freqHz));
                    pcm[i] = sampleL;
                    pcm[i + 1] = sampleL;
                }

                // AudioClip.Create takes the length in samples per channel.
                clip = AudioClip.Create("Generated Note", pcm.Length / 2, 2, 44100, false);
                clip.SetData(pcm, 0);
            }

            return clip;
        }
        
        /// <summary>
        /// Computes the frequency of the note based on its index in a scale
        /// </summary>
        /// <param name="note">Note to play</param>
        /// 
        ///  A4 ---> 220 Hz
        private float NoteToFreq(Note note)
        {
            var frequency = 220.0f * Mathf.Pow(2.0f, note.Index / 12f);
            m.Log(LogLvl.TRACE, _TAG, "Index =" +note.Index.ToString() + "Freq: " + frequency.ToString());
            return frequency;
        }
        
        // NoteToFreq without Note Index, just Frequency index...
        private float IndexToFreq(int index)
        {
            // Equal temperament with 220 Hz at index 0; for example index 12 gives 440 and index 3
            // gives about 261.6.
            var frequency = 220.0f * Mathf.Pow(2.0f, index / 12f);
            m.Log(LogLvl.TRACE, _TAG, "Index =" + index + "Freq: " + frequency);
            return frequency;
        }
        
        // Converts index into note name. ej: index 0 --> A (4)
        private string IndexToName(int index)
        {
            string[] noteNames = new string[] { "C", "C#", "D", "Eb", "E", "F", "F#", "G", "G#", "A", "Bb", "B" };

            // With a negative index, % and / round toward zero, which would give a negative array
            // index; callers pass index+57 to stay non-negative.
            int noteIndex = index % 12;
            int octave = index / 12;
            
            return noteNames[noteIndex] + " (" + octave + ")";
        }
    }
}
