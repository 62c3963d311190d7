/*
 * Tests that start the simulator, send commands to the robot through a Client and check the
 * robot's AudioSource, speech bubble and EmotionModule as frames run. Played watches the source
 * frame by frame and records each clip as it starts, with its game time and the bubble's message,
 * so that order, spacing and transcriptions can be compared. Frequency estimates a generated
 * tone's pitch from its samples. Every test calls Sim.Start before it opens its Client, so each
 * one begins on a freshly started robot.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Braverex.Modules;
using Braverex.Simulator.Scenes.Objects;
using Crosstales.RTVoice;
using TMPro;
using UnityEngine;
using Xunit;

namespace Braverex.Tests
{
    /// <summary>
    /// The robot's sounds, notes, speech and emotion, driven over its WebSocket.
    /// </summary>
    public class SoundTests
    {
        /// <summary>
        /// The order matters: the PLAY-SOUND test sends these names in this order and expects the
        /// clips to play in the same order.
        /// </summary>
        private static readonly string[] Names = { "purr", "angry", "approve", "disapprove", "discomfort", "doubtful", "laugh", "likes", "moan", "mumble", "ouch", "thinking", "various" };

        /// <summary>
        /// Looked up again on every access, so it always reads the robot of the current Sim.Start.
        /// </summary>
        private static AudioSource Source => Sim.Robot().GetComponent<SoundManager>().BraverexAudioSource;

        /// <summary>
        /// Runs frames for the given time, noting each clip the robot starts with the game time it
        /// started at and its transcription.
        /// </summary>
        private static List<(string Name, float Time, string Message)> Played(float seconds)
        {
            var played = new List<(string, float, string)>();
            AudioClip last = null;
            Sim.RunUntil(() =>
            {
                // A clip is recorded once, when it differs from the last recorded one and is
                // playing; the same clip played twice in a row is recorded only once.
                if (Source.clip != last && Source.isPlaying)
                {
                    last = Source.clip;
                    played.Add((last.name, Time.time, Sim.Robot().GetComponent<SpeechBubbleManager>().CurrentMessage));
                }
                // Never stops early, so RunUntil runs for the whole given time.
                return false;
            }, seconds);
            return played;
        }

        /// <summary>
        /// Hz from upward zero crossings of the first channel divided by the clip's length in
        /// seconds; a 0.5 s clip with 220 rises gives 220 / 0.5 = 440.
        /// </summary>
        private static float Frequency(AudioClip clip)
        {
            float[] data = new float[clip.samples * clip.channels];
            clip.GetData(data, 0);
            int rises = 0;
            for (int i = clip.channels; i < data.Length; i += clip.channels)
            {
                // A rise is a sample below zero followed, one frame later, by a sample at or above
                // zero.
                rises += data[i - clip.channels] < 0 && data[i] >= 0 ? 1 : 0;
            }
            return rises / clip.length;
        }

        [Fact]
        public void PlaySoundPlaysEachNamedClipForItsLengthAndIgnoresUnknownNames()
        {
            Sim.Start();
            using Client client = new Client();
            client.Send("PLAY-SOUND", new { sound = "bark" });
            Sim.RunFor(0.3f);
            // The unknown name leaves the source without any clip.
            Assert.Null(Source.clip);

            foreach (string name in Names)
            {
                client.Send("PLAY-SOUND", new { sound = name });
            }
            var played = Played(3f);
            // The purr sound's clip name begins with "purring", not "purr".
            string[] expected = Names.Select(n => n == "purr" ? "purring" : n).ToArray();
            // Drops the last six characters of each clip name, so "likes01_r01" becomes "likes".
            Assert.Equal(expected, played.Select(p => p.Name.Substring(0, p.Name.Length - 6)).ToArray());
            for (int i = 1; i < played.Count; i++)
            {
                // Each queued clip starts between 0.099 and 0.35 s after the one before it.
                Assert.InRange(played[i].Time - played[i - 1].Time, 0.099f, 0.35f);
            }
        }

        [Fact]
        public void PlayNotePlaysTheNotesToneForItsTime()
        {
            Sim.Start();
            using Client client = new Client();
            client.Send("PLAY-NOTE", new { index = 57, time = 500 });
            Assert.Single(Played(1f));
            AudioClip tone = Source.clip;
            // The 500 ms note gives a clip 0.5 s long to three decimals.
            Assert.Equal(0.5f, tone.length, 3);
            // Index 57 is the note the queue test transcribes as "[NOTE: A (4)]".
            Assert.InRange(Frequency(tone), 438, 442);
            Assert.False(Source.isPlaying);
        }

        [Fact]
        public void TalkSpeaksWithTheSelectedVoiceTypesTheBubbleThenUnlocks()
        {
            int voice = Speaker.Instance.Voices.FindIndex(v => v.Identifier == "en-us");
            // Integer settings turn on VisualizeAudio and select the voice; the float setting
            // types one letter every 0.05 s.
            Sim.Start(new Dictionary<string, int> { { "VisualizeAudio", 1 }, { "SelectedTTSVoice", voice } }, null,
                new Dictionary<string, float> { { "AudioTextSpeed", 0.05f } });
            using Client client = new Client();
            TextMeshProUGUI text = Sim.Robot().GetComponent<SpeechBubbleManager>().SpeechText;
            client.Send("TALK", new { text = "hello robot" });
            Assert.True(Sim.RunUntil(() => text.text.Length > 0));
            float typingStart = Time.time;
            Assert.True(Source.isPlaying);
            // What espeak-ng says for the voice at that index, at the rate 0.05 s a letter selects.
            AudioSource expected = new GameObject("expected").AddComponent<AudioSource>();
            Speaker.Instance.Speak("hello robot", expected, Speaker.Instance.Voices[voice], rate: 1.5f, pitch: 3.5f);
            // Equal sample counts show that the robot used the same voice, rate and pitch.
            Assert.Equal(expected.clip.samples, Source.clip.samples);

            Assert.True(Sim.RunUntil(() => text.text == "hello robot"));
            // "hello robot" has 11 characters; at 0.05 s each, typing takes about 0.55 s.
            Assert.InRange(Time.time - typingStart, 0.45f, 1f);
            Assert.True(text.gameObject.activeInHierarchy);
            // The bubble stays visible until UNLOCK-TALK arrives and is hidden after it.
            Assert.NotNull(client.WaitFor("UNLOCK-TALK"));
            Assert.False(text.gameObject.activeInHierarchy);

            // A text that comes while another is typed replaces it.
            client.Send("TALK", new { text = "first words" });
            Sim.RunFor(0.2f);
            client.Send("TALK", new { text = "second" });
            Assert.True(Sim.RunUntil(() => text.text == "second", 2));
        }

        [Fact]
        public void EmotionRevertsAfterATemporalOneAndRespawnRestoresTheDefault()
        {
            Sim.Start();
            EmotionModule emotion = Sim.Robot().GetComponent<EmotionModule>();
            Assert.Equal(Emotion.NORMAL, emotion.GetCurrentEmotion());
            // HAPPY for 300, after which it turns to SAD.
            emotion.SetTemporalEmotion(Emotion.HAPPY, 300, Emotion.SAD);
            Sim.RunFor(0.2f);
            Assert.Equal(Emotion.HAPPY, emotion.GetCurrentEmotion());
            Assert.True(Sim.RunUntil(() => emotion.GetCurrentEmotion() == Emotion.SAD, 3));

            // A newer emotion cancels the pending return.
            emotion.SetTemporalEmotion(Emotion.SURPRISED, 200, Emotion.SAD);
            // Set right after the temporal emotion, it must still hold 0.4 s later, after the 200
            // has passed.
            emotion.SetCurrentEmotion(Emotion.ANGRY);
            Sim.RunFor(0.4f);
            Assert.Equal(Emotion.ANGRY, emotion.GetCurrentEmotion());
            // Respawns through the spawner whose robot carries this EmotionModule; the same module
            // reads NORMAL straight after the call.
            UnityEngine.Object.FindObjectsOfType<BraverexSpawner>().First(s => s.SpawnedRobot == emotion.gameObject).RespawnRobot();
            Assert.Equal(Emotion.NORMAL, emotion.GetCurrentEmotion());
        }

        [Fact]
        public void QueuedSoundsPlayInOrderWithTheirTranscriptionsAndASecondNoteDropsThem()
        {
            Sim.Start();
            using Client client = new Client();
            client.Send("PLAY-SOUND", new { sound = "likes" });
            client.Send("PLAY-NOTE", new { index = 57, time = 200 });
            client.Send("PLAY-SOUND", new { sound = "ouch" });
            var played = Played(1f);
            // The order is likes, note, ouch; only the start of the ouch clip's name is compared.
            Assert.Equal(new[] { "likes01_r01", "Generated Note", "ouch" }, played.Select(p => p.Name.StartsWith("ouch") ? "ouch" : p.Name));
            Assert.Equal(new[] { "[BRAVEREX LIKE SOUND]", "[NOTE: A (4)]", "[BRAVEREX OUCH SOUND]" }, played.Select(p => p.Message));

            // The first note queued; a later one stops the source and empties the queue.
            client.Send("PLAY-NOTE", new { index = 57, time = 1000 });
            client.Send("PLAY-SOUND", new { sound = "laugh" });
            client.Send("PLAY-SOUND", new { sound = "ouch" });
            client.Send("PLAY-NOTE", new { index = 69, time = 200 });
            played = Played(1.5f);
            // The laugh and ouch sounds queued between the two notes never start.
            Assert.Equal(new[] { "[NOTE: A (4)]", "[NOTE: A (5)]" }, played.Select(p => p.Message));
        }

        [Fact]
        public void UnlockTalkComesAfterTheTextsTypingTimeAndHalfASecond()
        {
            // "twelve chars" has 12 characters; 12 × 0.08 s = 0.96 s, plus 0.5 s, is 1460 ms, with
            // up to 700 ms of slack.
            Sim.Start(null, null, new Dictionary<string, float> { { "AudioTextSpeed", 0.08f } });
            using Client client = new Client();
            // Wall-clock time, because UNLOCK-TALK is awaited on the client, not in game time.
            Stopwatch watch = Stopwatch.StartNew();
            client.Send("TALK", new { text = "twelve chars" });
            Assert.NotNull(client.WaitFor("UNLOCK-TALK"));
            Assert.InRange(watch.ElapsedMilliseconds, 1460, 1460 + 700);
        }
    }
}
