/*
 * Base class for speech-output components. It keeps the set of speech listeners and gives
 * subclasses NotifyEndOfSpeech, which tells every listener that speech has ended and, when a
 * remote control module is set, posts an "UNLOCK-TALK" status. Speaking, voice choice and locale
 * choice are left to subclasses.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Crosstales.RTVoice;
using Braverex.Manager;
using Braverex.Modules.Commands;
using UnityEngine;

namespace Braverex.Modules
{

    public abstract class ASpeechProductionModule : MonoBehaviour , ISpeechProductionModule
    {
        /// <summary>
        /// These are priority values for SayText; this base class attaches no behaviour to them.
        /// </summary>
        public static int PRIORITY_HIGH = 1;
        public static int PRIORITY_LOW = 0;
        protected static string BUNDLELANGKEY = "lang";

        private HashSet<ISpeechProductionListener> _listeners;
        protected BraverexManager _m;
        protected IRemoteControlModule remoteControlModule;

        public ASpeechProductionModule()
        {
            _listeners = new HashSet<ISpeechProductionListener>();
        }
	
        /// <summary>
        /// The set ignores a repeated listener. Listeners must not subscribe or unsubscribe while
        /// NotifyEndOfSpeech is enumerating the set.
        /// </summary>
        public void Suscribe(ISpeechProductionListener listener)
        {
            _listeners.Add(listener);
        }

        public void Unsuscribe(ISpeechProductionListener listener)
        {
            _listeners.Remove(listener);
        }

        protected void NotifyEndOfSpeech()
        {
            foreach (ISpeechProductionListener l in _listeners)
            {
                l.OnEndOfSpeech();
            }

            if (remoteControlModule != null)
            {
                Status s = new Status("UNLOCK-TALK");            
                remoteControlModule.PostStatus(s); 
            }        
        }

        public abstract void SayText(string text, int priority);

        public abstract void SetLocale(CultureInfo newloc);

        public abstract void SelectVoice(string name);
        public abstract void SelectTtsVoice(ITtsVoice voice);

        public abstract ICollection<ITtsVoice> GetVoices();
        public abstract ICollection<string> GetStringVoices();

        public abstract void Startup(BraverexManager manager);

        public abstract void Shutdown();


        public abstract string GetModuleInfo();
        public abstract string GetModuleVersion();
    }

}
