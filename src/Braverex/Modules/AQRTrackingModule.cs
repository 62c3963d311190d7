/*
 * Sends QR events to the subscribed in-process listeners and, when a remote control module is set,
 * to that module as keyed Status messages. Subclasses call NotifyQR for each detection and
 * NotifyQRAppear or NotifyQRDisappear when a code enters or leaves view. Each call reaches the
 * listener set first and then builds a status for the remote module. Only per-detection posts are
 * rate limited: NotifyQR works out the notification period again from the remote module's
 * frequency mode on each call, and the base class's CanNotify decides whether the post happens.
 */
using Braverex.Modules.Commands;
using System.Collections.Generic;
using Braverex.Manager;
using System.Globalization;

namespace Braverex.Modules {
    /*
     * AQRTrackingModule abstract implementation for QR tracking module.
     */
    public abstract class AQRTrackingModule : ASensingModule, IQRTrackingModule {
        /// <summary>
        /// Period choices passed to the base class, from slowest to fastest; the unit is whatever
        /// ASensingModule uses for RemoteNotificationPeriod.
        /// </summary>
        private static long _SLOW_REMOTE_NOTIFICATION_PERIOD = 1000;
        private static long _MID_REMOTE_NOTIFICATION_PERIOD = 500;
        private static long _FAST_REMOTE_NOTIFICATION_PERIOD = 250;
        private static long _MAX_REMOTE_NOTIFICATION_PERIOD = 50;

        protected IRemoteControlModule rcModule;
        private string _ATAG;
        protected BraverexManager m;

        /// <summary>
        /// Starts at the fastest period; nothing in this constructor assigns rcModule, so the
        /// update call changes the period only if rcModule is already set.
        /// </summary>
        public AQRTrackingModule() : base(_MAX_REMOTE_NOTIFICATION_PERIOD) {
            UpdateNotificationPeriod();
        }

        /// <summary>
        /// Maps the remote module's frequency mode to a period, so NORMAL gives 500, and any mode
        /// not listed falls back to the fastest value, 50. With no remote module the current period
        /// is kept.
        /// </summary>
        private void UpdateNotificationPeriod() {
            if (rcModule != null) {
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
        }

        protected void NotifyQR(QRData qr, string frame_id) {
            // Refreshed on every detection, so a frequency mode change on the remote side applies
            // from the next detection on.
            UpdateNotificationPeriod();

            // Listeners get every detection without throttling; a listener that subscribes or
            // unsubscribes from inside its callback changes the set during enumeration, which
            // throws InvalidOperationException.
            foreach (IQRListener listener in this._listeners) {
                listener.OnQRDetected(qr);
            }


            // InvariantCulture keeps a dot as the decimal separator whatever the machine locale,
            // so a distance of 1.5 is sent as "1.5", not "1,5". The frame id is sent unchanged as
            // the timestamp.
            if (rcModule != null && CanNotify()) {
                Status QRStatus = new Status("QRCODE");
                QRStatus.PutContents("coordx", qr.Position.x.ToString(CultureInfo.InvariantCulture));
                QRStatus.PutContents("coordy", qr.Position.y.ToString(CultureInfo.InvariantCulture));
                QRStatus.PutContents("id", qr.IdString);
                QRStatus.PutContents("distance", qr.Distance.ToString(CultureInfo.InvariantCulture));
                QRStatus.PutContents("p1x", qr.ResultPosition1.x.ToString(CultureInfo.InvariantCulture));
                QRStatus.PutContents("p1y", qr.ResultPosition1.y.ToString(CultureInfo.InvariantCulture));
                QRStatus.PutContents("p2x", qr.ResultPosition2.x.ToString(CultureInfo.InvariantCulture));
                QRStatus.PutContents("p2y", qr.ResultPosition2.y.ToString(CultureInfo.InvariantCulture));
                QRStatus.PutContents("p3x", qr.ResultPosition3.x.ToString(CultureInfo.InvariantCulture));
                QRStatus.PutContents("p3y", qr.ResultPosition3.y.ToString(CultureInfo.InvariantCulture));
                QRStatus.PutContents("timestamp", frame_id);
                rcModule.PostStatus(QRStatus);
                UpdateLastNotificationTime();
            }
        }

        protected void NotifyQRAppear(QRData qr) {
            // m must be assigned before this runs, since Log is called on it. Appear and lost
            // statuses skip the CanNotify check, so these one-off transitions go to PostStatus
            // whenever rcModule is set.
            m.Log(_ATAG, "QR Appeared " + qr.IdString);

            foreach (IQRListener listener in this._listeners) {
                listener.OnQRAppears(qr);
            }

            if (rcModule != null) {
                Status QRStatus = new Status("QRCODEAPPEAR");
                QRStatus.PutContents("coordx", qr.Position.x.ToString(CultureInfo.InvariantCulture));
                QRStatus.PutContents("coordy", qr.Position.y.ToString(CultureInfo.InvariantCulture));
                QRStatus.PutContents("distance", qr.Distance.ToString(CultureInfo.InvariantCulture));
                QRStatus.PutContents("id", qr.IdString);
                rcModule.PostStatus(QRStatus);
                UpdateLastNotificationTime();
            }
        }

        protected void NotifyQRDisappear(QRData qr) {
            m.Log(_ATAG, "QR Disappeared " + qr.IdString);

            foreach (IQRListener listener in this._listeners) {
                listener.OnQRDisappears(qr);
            }

            if (rcModule != null) {
                Status QRStatus = new Status("QRCODELOST");
                // A lost code carries only its id.
                QRStatus.PutContents("id", qr.IdString);
                rcModule.PostStatus(QRStatus);
                UpdateLastNotificationTime();
            }
        }

        /// <summary>
        /// A set, so subscribing the same listener twice keeps one entry and it is notified once
        /// per event; the order in which listeners are called is not defined.
        /// </summary>
        HashSet<IQRListener> _listeners = new HashSet<IQRListener>();

        public void Suscribe(IQRListener listener) {
            // Logs before adding, so a null listener throws here on ToString and is never added; m
            // must already be set.
            m.Log("QR_module", "Suscribed:" + listener.ToString());
            this._listeners.Add(listener);
        }

        public void Unsuscribe(IQRListener listener) {
            // Removing a listener that was never subscribed leaves the set unchanged.
            this._listeners.Remove(listener);
        }

        public abstract void SetLostThreshold(int threshold);
        public abstract void Startup(BraverexManager manager);
        public abstract void Shutdown();
        public abstract string GetModuleInfo();
        public abstract string GetModuleVersion();
    }
}
