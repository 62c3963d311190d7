using System.Collections.Generic;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    /// <summary>
    /// An ArUco marker on a world object. Its id picks the face material; the four corners of the
    /// square face are given in the object's local space.
    /// </summary>
    public class Tag : MonoBehaviour
    {
        /// <summary>
        /// Marker ids of the 4x4 ArUco dictionary, 0 to 249.
        /// </summary>
        public enum TagId
        {
            MIN_ID = 0,
            MAX_ID = 249
        }

        public TagId ArucoId;
        public Renderer FaceRenderer;
        public List<Material> FaceMaterials = new List<Material>();
        public float FaceSize = 1f;

        public int GetId()
        {
            return (int)ArucoId;
        }

        public TagId GetArucoId()
        {
            return ArucoId;
        }

        public void SetId(int id)
        {
            SetArucoId((TagId)id);
        }

        public void SetArucoId(TagId id)
        {
            ArucoId = id;
            if (FaceRenderer != null && GetFaceMaterial() != null)
            {
                FaceRenderer.material = GetFaceMaterial();
            }
        }

        public int GetTotalArucoIds()
        {
            return (int)TagId.MAX_ID + 1;
        }

        public Material GetFaceMaterial()
        {
            int id = GetId();
            if (id < FaceMaterials.Count)
            {
                return FaceMaterials[id];
            }
            return FaceRenderer != null ? FaceRenderer.sharedMaterial : null;
        }

        /// <summary>
        /// The face corners in world space: top left, top right, bottom right, bottom left, as
        /// seen from in front of the tag (against its forward axis).
        /// </summary>
        public List<Vector3> GetWorldCorners()
        {
            float h = FaceSize / 2f;
            return new List<Vector3>
            {
                transform.TransformPoint(new Vector3(h, h, 0)),
                transform.TransformPoint(new Vector3(-h, h, 0)),
                transform.TransformPoint(new Vector3(-h, -h, 0)),
                transform.TransformPoint(new Vector3(h, -h, 0))
            };
        }
    }
}
