/*
 * Base class for touch input. Subclasses detect gestures and call the Notify methods, which pass
 * each gesture to every subscribed ITouchListener. For taps, long touches and flings, these
 * methods also post a status when rcmodule is set; caresses reach local listeners only. Subclasses
 * assign m and rcmodule in Startup.
 */
using System;
using System.Collections.Generic;
using Braverex.Manager;
using Braverex.Modules.Commands;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Braverex.Modules
{
    public abstract class ATouchModule : MonoBehaviour, ITouchModule
    {
        public HashSet<ITouchListener> _listeners;

        protected IRemoteControlModule rcmodule;
        protected BraverexManager m;

        private String TAG = "ATOUCHMODULE";
        
        public ATouchModule(){
            _listeners = new HashSet<ITouchListener>();
        }

        protected void NotifyTap(float x, float y){
            foreach (ITouchListener l in _listeners){
                l.OnTap(x, y);
            }

            if(rcmodule != null){
				Status s = new Status("TAP");
				// Coordinates are rounded to whole numbers. RoundToInt sends halves to the even
				// neighbour, so 12.5 posts "12" and 13.5 posts "14".
				s.PutContents("coordx", Mathf.RoundToInt(x).ToString());
				s.PutContents("coordy",  Mathf.RoundToInt(y).ToString());
				rcmodule.PostStatus(s);
	        }
        }

        protected void NotifyFling(TouchGestureDirection dir, double angle, long time, double distance){

            foreach (ITouchListener l in _listeners){
                l.OnFling(dir, angle, time, distance);
            }

            if(rcmodule != null){
                // The direction is not posted. Angle, time and distance use the invariant culture,
                // so decimals always use a point, for example "37.5" rather than "37,5".
                Status s = new Status("FLING");
                s.PutContents("angle", angle.ToString(System.Globalization.CultureInfo.InvariantCulture));
                s.PutContents("time", time.ToString(System.Globalization.CultureInfo.InvariantCulture));
                s.PutContents("distance", distance.ToString(System.Globalization.CultureInfo.InvariantCulture));

                Debug.Log(s.ToString());

                rcmodule.PostStatus(s);
	        }
        }
        /// <summary>
        /// A caress goes only to local listeners; no remote status is posted for it.
        /// </summary>
        protected void NotifyCaress(TouchGestureDirection dir){
            foreach (ITouchListener l in _listeners){
                l.OnCaress(dir);
            }
        }
        protected void NotifyTouch(float x, float y){
            foreach (ITouchListener l in _listeners){
               l.OnTouch(x, y);
            }

            if(rcmodule != null){
				// A long touch is posted under the same "TAP" name as a tap, but with coordinates
				// that are not rounded and that use the invariant culture's format.
				Status s = new Status("TAP");
				s.PutContents("coordx", x.ToString(System.Globalization.CultureInfo.InvariantCulture));
				s.PutContents("coordy", y.ToString(System.Globalization.CultureInfo.InvariantCulture));
				rcmodule.PostStatus(s);
	        }        
        }

        public void Suscribe(ITouchListener listener){
            // This logs through m, so Startup must have set it before anyone subscribes. The set
            // ignores a repeated listener.
            m.Log(TAG, "Suscribed:" + listener.ToString());
            _listeners.Add(listener);
        }

        public void Unsuscribe(ITouchListener listener){
            _listeners.Remove(listener);
        }

        public abstract void Startup(BraverexManager manager);
        public abstract void Shutdown();

        public abstract string GetModuleInfo();

        public abstract string GetModuleVersion();
    }
}
