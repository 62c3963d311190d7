/*
 * Speaks text through the SoundManager's RT-Voice speaker. Startup fetches the remote control
 * module and SoundManager, maps a saved text speed to a speech rate, starts a background wait that
 * picks the locale and voice once voices load, and registers the "TALK" command. SayText starts a
 * timer sized by text length, which later clears the bubble and posts "UNLOCK-TALK", and then
 * speaks at once.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Crosstales.RTVoice.Model;
using UnityEngine;
using UnityEngine.Localization.Tables;
using Braverex.Manager;
using Braverex.Modules.Commands;


namespace Braverex.Modules
{
	
	public class SpeechProductionModule : ASpeechProductionModule
	{
        private static string _TAG = "Speech production Module";				
		
		[Range(0.1f,3f)]
		public float SpeechRate = 1f;

		[Range(0.1f,5f)]
		public float SpeechPitch = 3.5f;

		public string LocaleCode = "es-ES";
        
        // For audio output
        private SoundManager _braverexAudioSource;
        
		private RTVoice _selectedVoice;

		private CultureInfo _selectedLocale;

		public bool SystemHasVoices = false;

		public override string GetModuleInfo()
		{
			return _TAG;
		}

		public override string GetModuleVersion()
		{
			return "v1.0.0";
		}

		public override ICollection<string> GetStringVoices()
		{
			HashSet<string> ret = new HashSet<string>();

			foreach (Voice v in _braverexAudioSource.RTSpeaker.Voices)
			{
				ret.Add(new RTVoice(v).GetVoiceName());
			}

			return ret;
		}

		public override ICollection<ITtsVoice> GetVoices()
		{
			HashSet<ITtsVoice> ret = new HashSet<ITtsVoice>();

			foreach (Voice v in _braverexAudioSource.RTSpeaker.Voices)
			{
				ret.Add(new RTVoice(v));
			}

			return ret;
		}

		public override void SayText(string text, int priority)
		{
			//Unlock TALK in AI

			async void UnlockText()
			{
				// The delay in ms is length × 1000 × typing speed + 500; for example, 20
				// characters at 0.05 give 1500. It comes from the text length, not from when the
				// audio ends, and it runs alongside Speak.
				await Task.Delay(Mathf.RoundToInt(text.Length * 1000 * _braverexAudioSource.GetTypingSpeed() + 500f));
				_braverexAudioSource.ClearBubble();
				Status s = new Status("UNLOCK-TALK");
				// This is posted directly rather than through NotifyEndOfSpeech, so subscribed
				// speech listeners are not called.
				remoteControlModule.PostStatus(s);
				_m.Log(LogLvl.TRACE,_TAG, "UNLOCK-TALK message");
			};
			
			UnlockText();
			
			_braverexAudioSource.Speak(text, _selectedVoice, SpeechRate, SpeechPitch);
		}

		public override void SelectTtsVoice(ITtsVoice voice)
		{
			// Any ITtsVoice other than RTVoice fails this cast; null passes.
			_selectedVoice = (RTVoice)voice;
		}

		public override void SelectVoice(string name)
		{
			
			RTVoice r = null;
			
			// The loop has no break, so if several voices share the name, the last one wins. If
			// none match, _selectedLocale must already be set, because its display name picks the
			// fallback voice.
			foreach (RTVoice v in GetVoices())
			{
				if (v.VoiceName == name)
				{
					r = v;
				}
			}

			if (r != null)
			{
				_selectedVoice = r;
			}
			else
			{
				_selectedVoice = new RTVoice(_braverexAudioSource.RTSpeaker.VoiceForCulture(_selectedLocale.DisplayName));
			}
		}

		public override void SetLocale(CultureInfo newloc)
		{
			_selectedLocale = newloc;
		}
		
		public override void Shutdown()
		{
		}
        
        public void Start()
        {
            BraverexFramework fm = GetComponent<BraverexFramework>();
            Startup(fm.GetBraverexManager());
        }
		
		/// <summary>
		/// Initializes speech production module
		/// <param name="manager">BraverexFramework Manager object</param>>
		/// </summary>
		public override void Startup(BraverexManager manager)
		{
			
			_m = manager;
			remoteControlModule = (IRemoteControlModule) _m.GetModuleInstance(typeof(IRemoteControlModule)); 
			_braverexAudioSource = GetComponent<SoundManager>();

			// Configure options in code
			float audiotextspeed = PlayerPrefs.GetFloat("AudioTextSpeed");
			int voiceTypePreference = PlayerPrefs.GetInt("SelectedTTSVoice");
			
			// These are exact float comparisons, so only these three saved speeds change the rate.
			// Any other value, including the 0 returned when nothing is saved, keeps the inspector
			// value.
			if(audiotextspeed == 0.05f) SpeechRate = 1.5f;
			if(audiotextspeed == 0.08f) SpeechRate = 1f;
			if(audiotextspeed == 0.15f) SpeechRate = 0.5f;
			
			async void ConfigureVoice()
			{
				while (!_braverexAudioSource.RTSpeaker.areVoicesReady)
				{
					await Task.Delay(250);
				}
				
				// Set codes/language (default Spanish)
				SetLocale(new CultureInfo(LocaleCode, false)); 

				// Set the preferred voice
				if (_braverexAudioSource.RTSpeaker.Voices.Count > 0)
				{
					SystemHasVoices = true;

					// The saved index is 0 when unset and must be below Voices.Count.
					SelectTtsVoice(new RTVoice(_braverexAudioSource.RTSpeaker.Voices[voiceTypePreference]));
					
				}
				else {
					SystemHasVoices = false;
					SelectTtsVoice(null);
				}
			}
			
			// ConfigureVoice is not awaited, so TALK is registered at once. A TALK that arrives
			// earlier speaks with _selectedVoice still null.
			ConfigureVoice();
		
			// We register the command to execute a speech production
			remoteControlModule.RegisterCommand("TALK", delegate (Command c, IRemoteControlModule rcmodule) {
				string text = c.Parameters["text"];
				SayText(text, PRIORITY_HIGH);
			});
					
		}
	}
}
