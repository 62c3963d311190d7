/*
 * Plays queued audio clips one at a time on a single AudioSource and shows their transcriptions in
 * a speech bubble; it can also speak text through a text-to-speech speaker. PlaySound adds a clip
 * and its text to two parallel queues. Update takes the next pair whenever the source is idle, and
 * a coroutine clears the bubble after the clip's length. Speak skips the queues and writes its
 * text at once, while Stop halts playback, empties both queues and clears the bubble. Whether text
 * is shown for clips depends on the VisualizeAudio preference read at Start.
 */
using System.Collections;
using System.Collections.Generic;
using Crosstales.RTVoice;
using Braverex.Modules;
using UnityEngine;

namespace Braverex
{
    public class SoundManager : MonoBehaviour
    {
        // START PRIVATE
        private Queue<AudioClip> _clipQueue = new();
        /// <summary>
        /// Kept in step with _clipQueue: every enqueue, dequeue and clear touches both queues, so
        /// each clip is paired with its transcription by position.
        /// </summary>
        private Queue<string> _messageQueue = new();
        private SpeechBubbleManager _speechBubbleManager;
        // END PRIVATE
        
        // START PUBLIC_INSPECTOR
        public AudioSource BraverexAudioSource;
        public Speaker RTSpeaker;
        public bool VisualizeAudio;
        // END PUBLIC_INSPECTOR
        
        
        // START INIT
        // Start is called before the first frame update
        void Start()
        {
            // Set the TTS AudioSource
            RTSpeaker = Speaker.Instance;
            
            _speechBubbleManager = GetComponent<SpeechBubbleManager>();
            
            // This only turns VisualizeAudio on; any other stored value leaves the inspector
            // setting as it is.
            if (PlayerPrefs.GetInt("VisualizeAudio") == 1)
            {
                VisualizeAudio = true;
            }
        }
        // END INIT

        // START DATA
        // Update is called once per frame
        void Update()
        {
            // Process the queues if there are audios waiting to be played and the AudioSource is free.
            if (!BraverexAudioSource.isPlaying && _clipQueue.Count > 0)
            {
                BraverexAudioSource.clip = _clipQueue.Dequeue();
                BraverexAudioSource.Play();
                // The wait is the clip's length in seconds, counted from the moment playback
                // starts.
                StartCoroutine(OnSoundFinished(BraverexAudioSource.clip.length));
                // The message is taken off its queue together with the clip, so the pairing holds
                // even when the bubble is not shown.
                _speechBubbleManager.CurrentMessage = _messageQueue.Dequeue();
                if (VisualizeAudio)
                {
                    _speechBubbleManager.WriteCurrentMessage();
                }
            }
        }

        private IEnumerator OnSoundFinished(float clipLength)
        {
            yield return new WaitForSeconds(clipLength);
            ClearBubble();
        }
        // END DATA

        // START API
        public void ClearBubble()
        {
            if (VisualizeAudio)
            {
                _speechBubbleManager.ClearBubble();
            }
        }
        
        public void Speak(string text, RTVoice voice, float rate = 1f, float pitch = 3.5f)
        {
            if (voice != null)
            {
                RTSpeaker.Speak(text, BraverexAudioSource, voice.RTVoiceModel, forceSSML:true, rate: rate, pitch: pitch);
            }
            
            _speechBubbleManager.CurrentMessage = text;
            // Without a voice nothing is spoken, so the text is always written to the bubble,
            // whatever VisualizeAudio says.
            if (VisualizeAudio || voice == null)
            {
                _speechBubbleManager.ClearBubble();
                _speechBubbleManager.WriteCurrentMessage();
            }
        }
        
        public void PlaySound(AudioClip clip)
        {
            // An empty transcription keeps the two queues in step for clips that have no text.
            PlaySound(clip, "");
        }
        
        public void PlaySound(AudioClip clip, string audioTranscription)
        {
            _clipQueue.Enqueue(clip);
            _messageQueue.Enqueue(audioTranscription);
        }

        public void Stop()
        {
            BraverexAudioSource.Stop();
            _speechBubbleManager.ClearBubble();
            
            _clipQueue.Clear();
            _messageQueue.Clear();
        }

        public float GetTypingSpeed()
        {
            return _speechBubbleManager.TypingSpeed;
        }
        // END API
    }
}
