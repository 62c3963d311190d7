/*
 * Pairs a QR listener that has three QRData callbacks with a tracking module that takes those
 * listeners and an integer lost threshold.
 */
using UnityEngine;

namespace Braverex.Modules
{
    public interface IQRListener
    {
        void OnQRDetected(QRData qr);
        void OnQRAppears(QRData qr);
        void OnQRDisappears(QRData qr);
    }
    
    public interface IQRTrackingModule : IModule
    {
        void Suscribe(IQRListener listener);

        void Unsuscribe(IQRListener listener);

        void SetLostThreshold(int threshold);
    }
}
