/*
 * Base for note players. Subclasses implement playing single notes and sequences, then call
 * NotifyNotePlayEnd or NotifySequenceEnd when playback finishes; these fan out to the subscribed
 * listeners.
 */
using System.Collections.Generic;
using Braverex.Manager;
using UnityEngine;

namespace Braverex.Modules
{
    public abstract class ANoteGeneratorModule : MonoBehaviour, INoteGeneratorModule
    {
        protected BraverexManager m;
        
        /// <summary>
        /// Public and a HashSet, so a listener added twice is called once.
        /// </summary>
        public HashSet<INotePlayListener> Listeners = new HashSet<INotePlayListener>();
        
        public abstract void AddNoteToSequence(Note note, int timems);
        public abstract string GetModuleInfo();
        public abstract string GetModuleVersion();
        public abstract void PlayNote(Note note, int timems);
        public abstract void PlaySequence();
        public abstract void Shutdown();
        public abstract void Startup(BraverexManager manager);

        public void Suscribe(INotePlayListener listener)
        {
            Listeners.Add(listener);
        }

       
        public void Unsubscribe(INotePlayListener listener)
        {
            Listeners.Remove(listener);
        }

        /// <summary>
        /// Subclasses call this when a single note ends. A whole sequence ending goes through
        /// NotifySequenceEnd.
        /// </summary>
        protected void NotifyNotePlayEnd()
        {
            foreach(INotePlayListener listener in Listeners)
                listener.OnNotePlayEnd();
        }

        protected void NotifySequenceEnd()
        {
            foreach (INotePlayListener listener in Listeners)
                listener.OnSequencePlayEnd();
        }
    }
}
