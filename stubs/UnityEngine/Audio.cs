// Stand-in for Unity's audio (AudioClip, AudioSource, AudioListener): real sample buffers and WAV decoding; nothing is heard, playback time follows game time.
using System;
using System.Text;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        private float[] _data = new float[0];

        public int samples { get; private set; }
        public int channels { get; private set; }
        public int frequency { get; private set; }
        public float length => frequency > 0 ? (float)samples / frequency : 0f;

        private AudioClip()
        {
        }

        /// <summary>
        /// A negative length is clamped to 0 and channels to at least 1, while Unity rejects a
        /// non-positive length, channel count or frequency. stream is ignored, and there are no PCM
        /// reader callback overloads, which Unity uses to fill a streamed clip.
        /// </summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip
            {
                name = name,
                samples = Math.Max(0, lengthSamples),
                channels = Math.Max(1, channels),
                frequency = frequency,
                _data = new float[Math.Max(0, lengthSamples) * Math.Max(1, channels)]
            };
        }

        public bool GetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * channels;
            if (_data.Length == 0 || start < 0)
            {
                return false;
            }
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = _data[(start + i) % _data.Length];
            }
            return true;
        }

        public bool SetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * channels;
            if (_data.Length == 0 || start < 0)
            {
                return false;
            }
            // Unity wraps writes that run past the end back to the start of the clip.
            for (int i = 0; i < data.Length; i++)
            {
                _data[(start + i) % _data.Length] = data[i];
            }
            return true;
        }

        // Decodes a RIFF/WAVE file with 8/16/24/32-bit PCM or 32/64-bit float samples; null when it is not one.
        public static AudioClip FromWav(byte[] data, string name)
        {
            try
            {
                if (data == null || data.Length < 12 || Encoding.ASCII.GetString(data, 0, 4) != "RIFF" || Encoding.ASCII.GetString(data, 8, 4) != "WAVE")
                {
                    return null;
                }
                int pos = 12, format = 0, channels = 0, rate = 0, bits = 0, dataStart = -1, dataLength = 0;
                while (pos + 8 <= data.Length)
                {
                    string id = Encoding.ASCII.GetString(data, pos, 4);
                    int size = BitConverter.ToInt32(data, pos + 4);
                    int body = pos + 8;
                    if (id == "fmt ")
                    {
                        format = BitConverter.ToUInt16(data, body);
                        channels = BitConverter.ToUInt16(data, body + 2);
                        rate = BitConverter.ToInt32(data, body + 4);
                        bits = BitConverter.ToUInt16(data, body + 14);
                        if (format == 0xFFFE && size >= 26)
                        {
                            format = BitConverter.ToUInt16(data, body + 24);
                        }
                    }
                    else if (id == "data")
                    {
                        dataStart = body;
                        // Streamed writers may leave the size unset; take what is there.
                        dataLength = size < 0 || body + size > data.Length ? data.Length - body : size;
                        break;
                    }
                    pos = body + size + (size & 1);
                }
                if (dataStart < 0 || channels <= 0 || rate <= 0 || (format != 1 && format != 3))
                {
                    return null;
                }
                int bytesPer = bits / 8;
                if (bytesPer <= 0)
                {
                    return null;
                }
                int count = dataLength / bytesPer;
                var samples = new float[count - count % channels];
                for (int i = 0; i < samples.Length; i++)
                {
                    int o = dataStart + i * bytesPer;
                    samples[i] = format == 3
                        ? (bits == 64 ? (float)BitConverter.ToDouble(data, o) : BitConverter.ToSingle(data, o))
                        : bits switch
                        {
                            8 => (data[o] - 128) / 128f,
                            16 => BitConverter.ToInt16(data, o) / 32768f,
                            24 => ((data[o] | (data[o + 1] << 8) | (data[o + 2] << 16)) << 8 >> 8) / 8388608f,
                            32 => BitConverter.ToInt32(data, o) / 2147483648f,
                            _ => 0f
                        };
                }
                AudioClip clip = Create(name, samples.Length / channels, channels, rate, false);
                clip._data = samples;
                return clip;
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return null;
            }
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }

        // Playback is tracked in game time: position = (now - start) * |pitch|.
        private bool _playing;
        private bool _paused;
        private float _startTime;
        private float _pausedAt;
        private float _oneShotEnd = float.NegativeInfinity;

        /// <summary>
        /// Playback follows Time.time, so it halts while timeScale is 0. Unity's playback runs on
        /// the audio clock and ignores timeScale.
        /// </summary>
        private float Now => Time.time;
        /// <summary>
        /// A negative pitch still moves the position forward, while Unity plays the clip backwards.
        /// A zero pitch becomes a tiny positive rate, while Unity holds the position still.
        /// </summary>
        private float Rate => Mathf.Max(Mathf.Abs(pitch), 1e-6f);

        public bool isPlaying
        {
            get
            {
                if (Now < _oneShotEnd)
                {
                    return true;
                }
                if (!_playing || _paused || clip == null)
                {
                    return false;
                }
                if (loop)
                {
                    return true;
                }
                if (Now - _startTime >= 0 && (Now - _startTime) * Rate >= clip.length)
                {
                    _playing = false;
                    return false;
                }
                return true;
            }
        }

        public float time
        {
            get
            {
                if (clip == null || clip.length <= 0)
                {
                    return 0f;
                }
                float t = _paused ? _pausedAt : (_playing ? Mathf.Max(0f, (Now - _startTime) * Rate) : 0f);
                return loop ? t % clip.length : Mathf.Min(t, clip.length);
            }
            set
            {
                if (_paused)
                {
                    _pausedAt = value;
                }
                else
                {
                    _startTime = Now - value / Rate;
                }
            }
        }

        public void Play()
        {
            _playing = clip != null;
            _paused = false;
            _startTime = Now;
        }

        public void Stop()
        {
            _playing = false;
            _paused = false;
            _oneShotEnd = float.NegativeInfinity;
        }

        public void Pause()
        {
            if (_playing && !_paused)
            {
                _pausedAt = time;
                _paused = true;
            }
        }

    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        /// <summary>
        /// These values are only stored. Unity's pause halts every AudioSource, but isPlaying and
        /// time here never read it.
        /// </summary>
        public static bool pause { get; set; }
    }
}
