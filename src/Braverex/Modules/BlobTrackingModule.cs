/*
 * Simulates color blob tracking by casting a grid of rays from the smartphone camera. Each hit on
 * an Interactable object with a Renderer is matched against the color presets, and its viewport
 * position, scaled to 0-100, is collected per color. UpdateScan then reduces each color's points
 * to a bounding box and writes size and centre into the matching shared Blob field, which is
 * reused across scans. A tracking notification is sent while a blob has size, and a single
 * disappear notification when a previously visible blob loses all hits. Startup must run before
 * UpdateScan, because visibleBlob is seeded there and indexed without checks.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace Braverex.Modules {

    public class BlobTrackingModule : ABlobTrackingModule {
        public Blob redBlob = new Blob(BlobColor.RED, new Vector2(0,0), 0, true, false, 0);
        public Blob greenBlob = new Blob(BlobColor.GREEN, new Vector2(0, 0), 0, true, false, 0);
        public Blob blueBlob = new Blob(BlobColor.BLUE, new Vector2(0, 0), 0, true, false, 0);
        public Blob customBlob = new Blob(BlobColor.CUSTOM, new Vector2(0, 0), 0, true, false, 0);

        /// <summary>
        /// Whether each blob was visible after the previous scan, so that a disappearance is
        /// reported only on the visible-to-hidden transition.
        /// </summary>
        private Dictionary<Blob, bool> visibleBlob = new Dictionary<Blob, bool>();

        public LayerMask IgnoredLayers;

        public int distThresh = 1;
        public bool detectRed = true;
        public bool detectGreen = true;
        public bool detectBlue = true;
        public bool detectCustom = true;

        /// <summary>
        /// Rays per axis. Only res - res/5 of them are cast, starting at half the angle and
        /// stepping by FOV/(res-1), so 50 yields 40 rays per axis.
        /// </summary>
        [Range(1, 100)]
        public int xScanRes = 50;
        [Range(1, 100)]
        public int yScanRes = 50;

        public Camera SmartphoneCamera;
        public bool debugRaycasts = false;
        public bool FlipPhoneCamera = false;

        public override void ConfigureDetection(bool detectRed, bool detectGreen, bool detectBlue, bool detectCustom)
        {
            this.detectRed = detectRed;
            this.detectGreen = detectGreen;
            this.detectBlue = detectBlue;
            this.detectCustom = detectCustom;
        }

        public override string GetModuleInfo()
        {
            return "Unity Blob Tracking Module";
        }

        public override string GetModuleVersion()
        {
            return "1.0.0";
        }

        public override void SetThreshold(int th, int min_area)
        {
        }

        public override void Shutdown() { }

        /// <summary>
        /// Fetches the remote module and seeds visibleBlob. A second Startup call would add
        /// duplicate keys and throw.
        /// </summary>
        public override void Startup(Manager.BraverexManager manager)
        {
            m = manager;
            this.rcModule = (IRemoteControlModule)m.GetModuleInstance(typeof(IRemoteControlModule));
            this.visibleBlob.Add(redBlob, false);
            this.visibleBlob.Add(blueBlob, false);
            this.visibleBlob.Add(greenBlob, false);
            this.visibleBlob.Add(customBlob, false);
        }

        public void UpdateScan()
        {
            RaycastHit foundHit;

            float rayIncrementX = 0;
            float rayIncrementY = 0;

            float totalAngleX = 0;
            float totalAngleY = 0;

            // Horizontal angle comes from vertical FOV and aspect, but the step uses the vertical
            // FOV. For example, fov 60 and aspect 0.75 give hFov of about 46.8, a start yaw of
            // 23.4 and a step of about 1.22, so 40 rays end near -24.4.
            if (xScanRes >= 1)
            {
                //Conversion from vertical FOV to horizontal FOV https://www.flir.co.uk/support/products/a320/#Optics%20Field%20of%20View
                float vFov = SmartphoneCamera.fieldOfView * Mathf.Deg2Rad;
                float hFov = 2f * Mathf.Atan(Mathf.Tan(vFov / 2f) * SmartphoneCamera.aspect);
                totalAngleX = Mathf.Rad2Deg * hFov;
                rayIncrementX = SmartphoneCamera.fieldOfView / (xScanRes - 1);
            }

            if (yScanRes >= 1)
            {
                // Pitch starts at half the vertical FOV. With fov 60 and res 50 the 40 rows run
                // from 30 down to about -17.8.
                totalAngleY = SmartphoneCamera.fieldOfView;
                rayIncrementY = SmartphoneCamera.fieldOfView / (yScanRes - 1);
            }

            Dictionary<Blob, List<Vector2>> positions = new Dictionary<Blob, List<Vector2>>
            {
                { redBlob, new List<Vector2>() },
                { blueBlob, new List<Vector2>() },
                { greenBlob, new List<Vector2>() },
                { customBlob, new List<Vector2>() }
            };

            for (int i = 0; i < Mathf.Max(1, xScanRes - xScanRes / 5); i++)
            {
                for (int j = 0; j < Mathf.Max(1, yScanRes - yScanRes / 5); j++)
                {
                    // Rotates the camera's forward vector by the yaw about its up axis and the
                    // pitch about its right axis, giving each ray's direction.
                    Vector3 rayPos = (Quaternion.AngleAxis(totalAngleX / 2 - rayIncrementX * i, SmartphoneCamera.transform.up) *
                                                  Quaternion.AngleAxis(totalAngleY / 2 - rayIncrementY * j, SmartphoneCamera.transform.right)) *
                                        SmartphoneCamera.transform.forward;

                    // A hit counts only within the far clip plane, outside IgnoredLayers, on an
                    // object tagged Interactable that has a Renderer.
                    if (Physics.Raycast(SmartphoneCamera.transform.position, rayPos, out foundHit, SmartphoneCamera.farClipPlane, ~IgnoredLayers)
                        && foundHit.transform.gameObject.tag == "Interactable"
                        && foundHit.transform.gameObject.GetComponent<Renderer>() != null)
                    {
                        // The viewport point is clamped to 0-1, y is inverted so 0 is the top, and
                        // both axes are scaled to 0-100. Viewport (0.25, 0.8) becomes (25, 20),
                        // and with FlipPhoneCamera x becomes 75.
                        var relScreenPos = SmartphoneCamera.WorldToViewportPoint(foundHit.point);
                        var scaleRelScreenPos = new Vector2(Mathf.Clamp(relScreenPos.x, 0, 1) * 100f,
                                                            Mathf.Clamp(1 - relScreenPos.y, 0, 1) * 100f);

                        if (FlipPhoneCamera)
                        {
                            scaleRelScreenPos.x = 100 - scaleRelScreenPos.x;
                        }

                        Color objectColor = foundHit.transform.gameObject.GetComponent<Renderer>().material.GetColor("_Color");

                        // The four color checks are independent, so one hit can feed several blobs
                        // if their ranges overlap. A disabled color ignores matches.
                        if (BlobColor.RED.IsInColorRange(objectColor) && detectRed)
                        {
                            _ = positions.TryGetValue(redBlob, out List<Vector2> currentPos);
                            currentPos.Add(scaleRelScreenPos);
                            if (this.debugRaycasts)
                            {
                                Debug.DrawLine(SmartphoneCamera.transform.position, foundHit.point, objectColor);
                            }
                        }
                        if (BlobColor.BLUE.IsInColorRange(objectColor) && detectBlue)
                        {
                            _ = positions.TryGetValue(blueBlob, out List<Vector2> currentPos);
                            currentPos.Add(scaleRelScreenPos);
                            if (this.debugRaycasts)
                            {
                                Debug.DrawLine(SmartphoneCamera.transform.position, foundHit.point, objectColor);
                            }
                        }
                        if (BlobColor.GREEN.IsInColorRange(objectColor) && detectGreen)
                        {
                            _ = positions.TryGetValue(greenBlob, out List<Vector2> currentPos);
                            currentPos.Add(scaleRelScreenPos);
                            if (this.debugRaycasts)
                            {
                                Debug.DrawLine(SmartphoneCamera.transform.position, foundHit.point, objectColor);
                            }
                        }
                        if (BlobColor.CUSTOM.IsInColorRange(objectColor) && detectCustom)
                        {
                            _ = positions.TryGetValue(customBlob, out List<Vector2> currentPos);
                            currentPos.Add(scaleRelScreenPos);
                            if (this.debugRaycasts)
                            {
                                Debug.DrawLine(SmartphoneCamera.transform.position, foundHit.point, objectColor);
                            }
                        }
                    }

                }
            }

            bool notification = false;

            foreach (Blob blob in positions.Keys)
            {
                Vector2 maxPos = Vector2.negativeInfinity;
                Vector2 minPos = Vector2.positiveInfinity;

                _ = positions.TryGetValue(blob, out List<Vector2> blobPos);
                _ = new Blob(blob.GetColor(), blob.GetPosition(), blob.GetSize(),
                    blob.IsBall(), blob.IsSquare(), blob.GetFrameTimestamp());

                // The bounding box of all hit points defines the blob. Width and height are at
                // least 1, so a single hit still gives a non-empty blob.
                if (blobPos.Count > 0)
                {
                    foreach (Vector2 pos in blobPos)
                    {
                        minPos = Vector2.Min(pos, minPos);
                        maxPos = Vector2.Max(pos, maxPos);
                    }

                    Vector4 dimensions = new Vector4(minPos.x, minPos.y, maxPos.x, maxPos.y);
                    float width = Mathf.Max(1, maxPos.x - minPos.x);
                    float height = Mathf.Max(1, maxPos.y - minPos.y);

                    blob.SetSizeFromDimensions(width, height);
                    // The centre is min plus half the extent. Hits spanning x 20-40 and y 10-30
                    // give size from 20x20 and centre (30, 20).
                    blob.SetX(Mathf.RoundToInt(width / 2 + dimensions.x));
                    blob.SetY(Mathf.RoundToInt(height / 2 + dimensions.y));
                }
                else
                {
                    // With no hits the blob is reset to zero size at (0, 0).
                    blob.SetSizeFromDimensions(0, 0);
                    blob.SetX(0);
                    blob.SetY(0);
                }

                // A visible blob is reported on every scan. Only CanNotify decides whether this
                // scan refreshes the notification time.
                if (blob.GetSize() > 0)
                {
                    
                    if (!this.visibleBlob[blob])
                    {
                        this.visibleBlob[blob] = true;
                    }
                    this.NotifyTrackingBlob(blob);

                    if (this.CanNotify())
                        notification = true;
                }
                else if (this.visibleBlob[blob])
                {
                    this.visibleBlob[blob] = false;
                    blob.SetSizeFromDimensions(0, 0);
                    blob.SetX(0);
                    blob.SetY(0);
                    this.NotifyBlobDisappear(blob.GetColor());

                    notification = true;
                }
            }

            // The notification time is updated at most once per scan.
            if (notification)
                UpdateLastNotificationTime();
        }
    }
}
