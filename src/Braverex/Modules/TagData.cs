/*
 * Holds one detected marker: the scene tag it came from, its image corners in pixels, and a pose
 * given as a translation and a rotation vector. Equality and hashing rest only on the tag's Aruco
 * id, or on both tags being null, so set operations such as Except compare detections from
 * different frames by marker identity rather than by object reference.
 */
using System;
using System.Collections.Generic;
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;

namespace Braverex.Modules
{
    public class TagData : IEquatable<TagData>
    {

        public Tag TagObject { get; set; }
        public List<Vector2> CornerPoints { get; set; }
        public Vector3 Translation { get; set; }
        public Vector3 Rotation { get; set; }
        
        public TagData()
        {
            TagObject = null;
            CornerPoints = new List<Vector2>();
            Translation = Vector3.zero;
            Rotation = Vector3.zero;
        }

        public TagData(Tag tag, List<Vector2> imageCorners, bool flipped, int imageWidth, Vector3 translation, Vector3 rotation)
        {
            TagObject = tag;

            CornerPoints = new List<Vector2>();
            foreach (Vector2 imageCorner in imageCorners)
            {
                var corner = new Vector2(imageCorner.x, imageCorner.y);
                if (flipped)
                {
                    // Mirrors x across the image width; with imageWidth 640, a corner at x 100
                    // becomes 540, while y is kept.
                    corner = new Vector2(imageWidth - corner.x, corner.y);
                }
                CornerPoints.Add(corner);
            }

            Translation = translation;
            Rotation = rotation;
        }

        /// <summary>
        /// Any index outside 0 to Count-1, including a negative one, yields Vector2.zero instead of
        /// throwing.
        /// </summary>
        public Vector2 GetCorner(int cornerId)
        {
            try
            {
                return CornerPoints[cornerId];
            }
            catch (ArgumentOutOfRangeException)
            {
                return Vector2.zero;
            }
        }

        /// <summary>
        /// Reads Rotation as Euler angles in degrees.
        /// </summary>
        public Quaternion GetQuaternion()
        {
            return Quaternion.Euler(Rotation);
        }

        public override string ToString()
        {
            var str = "";

            if (TagObject != null)
            {
                str += "ID: " + TagObject.GetId() + "\nCorners: ";
            }
            else
            {
                str += "ID: --\nCorners: ";
            }

            foreach (var corner in CornerPoints)
            {
                str += "(" + corner.x + ", " + corner.y + ") ";
            }

            str += string.Format("\nTranslation: <{0}, {1}, {2}>", Translation.x, Translation.y, Translation.z);
            str += string.Format("\nRotation: <{0}, {1}, {2}>", Rotation.x, Rotation.y, Rotation.z);

            return str;
        }

        public bool Equals(TagData other)
        {
            if (other == null) return false;
            // Two detections with no tag count as equal; one with a tag and one without never do.
            if (this.TagObject == null || other.TagObject == null) return this.TagObject == null && other.TagObject == null;
            return this.TagObject.GetArucoId().Equals(other.TagObject.GetArucoId());
        }

        public override bool Equals(object obj) => Equals(obj as TagData);

        /// <summary>
        /// Agrees with Equals: all tag-less data hash to 0, and equal Aruco ids give equal hashes.
        /// </summary>
        public override int GetHashCode() => TagObject == null ? 0 : TagObject.GetArucoId().GetHashCode();
    }
}
