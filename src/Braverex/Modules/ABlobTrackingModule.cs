/*
 * Base class for blob-tracking sensors. Subclasses report found or lost blobs through
 * NotifyTrackingBlob and NotifyBlobDisappear. Each call passes the event to every subscribed
 * IBlobListener and, when rcModule is set, also posts a "BLOB" status to it. Tracking posts are
 * gated by the base sensing class's CanNotify, with the period taken from the remote module's
 * frequency mode on each tracking call. Disappearance posts are not gated.
 */
using System;
using System.Collections.Generic;
using Braverex.Modules.Commands;
using UnityEngine;

namespace Braverex.Modules
{
    public abstract class ABlobTrackingModule : ASensingModule, IBlobTrackingModule{
        private static long _SLOW_REMOTE_NOTIFICATION_PERIOD = 1000;
        private static long _MID_REMOTE_NOTIFICATION_PERIOD = 500;
        private static long _FAST_REMOTE_NOTIFICATION_PERIOD = 250;
        private static long _MAX_REMOTE_NOTIFICATION_PERIOD = 50;

        private HashSet<IBlobListener> _listeners = new HashSet<IBlobListener>();
        protected float resolutionX = 1.0f;
        protected float resolutionY = 1.0f;
        protected BlobColor RED_CAL = BlobColor.RED;
        protected BlobColor GREEN_CAL = BlobColor.GREEN;
        protected BlobColor BLUE_CAL = BlobColor.BLUE;
        protected BlobColor CUSTOM_CAL = BlobColor.CUSTOM;
        
        protected Braverex.Manager.BraverexManager m;
        protected IRemoteControlModule rcModule;
        
        public ABlobTrackingModule() : base(_MAX_REMOTE_NOTIFICATION_PERIOD)
        {
            // rcModule is still null while the constructor runs, so this call returns at once and
            // the period stays at the value given to the base constructor.
            UpdateNotificationPeriod();
        }
        
        public abstract void ConfigureDetection(bool detectRed, bool detectGreen, bool detectBlue, bool detectCustom);
        public abstract void SetThreshold(int th, int min_area);
        
        public abstract void Startup(Braverex.Manager.BraverexManager manager);
        public abstract void Shutdown();
        public abstract string GetModuleInfo();
        public abstract string GetModuleVersion();

        /// <summary>
        /// Method that modifies the sampling rate of remote command sending
        /// based on the current frequency mode selected by the user
        /// <see cref="IRemoteControlModule"/>    
        /// </summary>
        private void UpdateNotificationPeriod(){
            if (rcModule == null){
                return;
            }
            
            // Slower modes give longer periods: LOW 1000, NORMAL 500, HIGH 250, MAX 50. Any other
            // mode also falls back to 50.
            switch (rcModule.GetFrequencyMode()) {
                case FrequencyMode.LOW:
                    RemoteNotificationPeriod = _SLOW_REMOTE_NOTIFICATION_PERIOD;
                    break;
                case FrequencyMode.NORMAL:
                    RemoteNotificationPeriod = _MID_REMOTE_NOTIFICATION_PERIOD;
                    break;
                case FrequencyMode.HIGH:
                    RemoteNotificationPeriod = _FAST_REMOTE_NOTIFICATION_PERIOD;
                    break;
                case FrequencyMode.MAX:
                    RemoteNotificationPeriod = _MAX_REMOTE_NOTIFICATION_PERIOD;
                    break;
                default:
                    RemoteNotificationPeriod = _MAX_REMOTE_NOTIFICATION_PERIOD;
                    break;
            }
        }

        public void NotifyTrackingBlob(Blob blob){
            // The mode is read again on every blob, so a change on the remote module takes effect
            // with the next tracking call.
            UpdateNotificationPeriod();
            // Every blob reaches local listeners without throttling. A listener must not subscribe
            // or unsubscribe inside its callback, because that changes the set while it is being
            // enumerated.
            foreach (IBlobListener l in _listeners){
                l.OnTrackingBlob(blob);
            }
            if(rcModule != null && CanNotify()) {
                Status s = new Status("BLOB");
                s.PutContents("posx", "" + System.Math.Round((float)(blob.GetX())));
                s.PutContents("posy", "" + System.Math.Round((float)(blob.GetY())));
                s.PutContents("size", "" + blob.GetSize());
                s.PutContents("color", ColorToString(blob.GetColor()));
                s.PutContents("timestamp", "" + blob.GetFrameTimestamp());
                s.PutContents("frame_timestamp", "" + blob.GetFrameTimestamp());

                rcModule.PostStatus(s);
            }
        }

        public void NotifyBlobDisappear(BlobColor c){
            foreach (IBlobListener l in _listeners){
                l.OnBlobDisappear(c);
            }
            // This post skips CanNotify, so it is sent whenever rcModule is set. Position and size
            // are zeroed, and the colour is the colour's own name in lower case rather than the
            // ColorToString mapping.
            if(rcModule != null) {
                Status s = new Status("BLOB");
                s.PutContents("posx", "0");
                s.PutContents("posy", "0");
                s.PutContents("size", "0");
                s.PutContents("color", c.GetName().ToLower());

                // Ticks count 100 ns units, 10,000 per millisecond, so this is the local
                // wall-clock time in milliseconds.
                long nowMs = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;  
                s.PutContents("frame_timestamp", "" + nowMs);
                rcModule.PostStatus(s);
                UpdateLastNotificationTime();
            }
        }

        /// <summary>
        /// Checks run in the order blue, green, red against the calibration fields, which
        /// subclasses may reassign. If two fields hold the same colour the earlier check wins, and
        /// anything matching none yields "custom".
        /// </summary>
        private String ColorToString(BlobColor blobcolor) {
            if (blobcolor == BLUE_CAL) return "blue";
            else if (blobcolor == GREEN_CAL) return "green";
            else if (blobcolor == RED_CAL) return "red";
            else return "custom";
        }

        /// <summary>
        /// This logs through m, so m must be set before anyone subscribes. The set ignores a
        /// repeated listener.
        /// </summary>
        public void Suscribe(IBlobListener listener){
            m.Log("Blob_module", "Suscribed:" + listener.ToString());
            _listeners.Add(listener);
        }

        public void Unsuscribe(IBlobListener listener){
            _listeners.Remove(listener);
        }

    }
}
