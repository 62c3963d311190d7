/*
 * Abstract base for camera streaming modules. It is a MonoBehaviour that holds the camera to
 * stream and a manager reference, which subclasses assign in Startup; frame-rate and sync-id
 * handling are left to subclasses.
 */
using UnityEngine;

namespace Braverex.Modules
{
    public abstract class ACameraStreamModule : MonoBehaviour, ICameraStreamModule, IModule
    {
        public Camera smartphoneCamera;

        protected Braverex.Manager.BraverexManager _manager;

        public abstract string GetModuleInfo();
        public abstract string GetModuleVersion();
        public abstract void SetFps(int fps);
        public abstract void SetSyncId(int id);
        public abstract void Shutdown();
        public abstract void Startup(Braverex.Manager.BraverexManager manager);
    }
}
