using UnityEngine;

namespace Selvador.SmartProceduralIndicators.SmartArrowUtilities
{
    public class Utilities
    {
        public static float errorRate = 0.00001f;

        public static int worldPositionPrecision = 10000;

        public static Vector3 RoundVector(Vector3 position)
        {
            // Snaps each axis to steps of 1/worldPositionPrecision; with 10000, 1.234567 becomes
            // 1.2346.
            return new Vector3(Mathf.Round(position.x * worldPositionPrecision) / worldPositionPrecision,
                               Mathf.Round(position.y * worldPositionPrecision) / worldPositionPrecision,
                               Mathf.Round(position.z * worldPositionPrecision) / worldPositionPrecision);
        }

        /// <summary>
        /// Finds the points of intersection of the straight
        /// line defined by 2 points and a sphere.
        /// </summary>
        /// <param name="center">The center point of the sphere.</param>
        /// <param name="radius">The radius of the sphere.</param>
        /// <param name="lineStartPoint">A point defining the straight line.</param>
        /// <param name="lineEndPoint">A second point defining the straight line.</param>
        public static Vector3[] LineSphereIntersection(Vector3 center, float radius, Vector3 lineStartPoint, Vector3 lineEndPoint)
        {
            Vector3 lineDirection = lineEndPoint - lineStartPoint; // Direction vector of line
            Vector3 vectorToCenter = lineStartPoint - center; // Vector from startPoint of line to the center of the sphere

            // We need to solve the quadratic equation:
            // t^2 * ( line * line ) + 2t ( vecToCenter * line) + ( vecToCenter * vecToCenter ) - radKuad = 0
            float quaA = Vector3.Dot(lineDirection, lineDirection);
            float quaB = 2 * Vector3.Dot(vectorToCenter, lineDirection);
            // quaC is negative when lineStartPoint lies inside the sphere.
            float quaC = Vector3.Dot(vectorToCenter, vectorToCenter) - (radius * radius);

            // Next whe check if discriminant >=0 to see if we have solutions
            float discriminant = quaB * quaB - 4 * quaA * quaC;
            // A zero discriminant means the line only touches the sphere, so both roots are equal.
            if (discriminant >= 0)
            {
                discriminant = Mathf.Sqrt(discriminant);

                // The parameter t runs along the line: t = 0 is lineStartPoint and t = 1 is
                // lineEndPoint. While quaA is positive, t1 is never greater than t2.
                float t1 = (-quaB - discriminant) / (2 * quaA);
                float t2 = (-quaB + discriminant) / (2 * quaA);

                // if t1 is smaller than zero the intersection is on the inverse
                // part of the line so we ignore it
                if (t1 >= 0 && t2 >= 0)
                {
                    // The hits are ordered nearest to lineStartPoint first. A tangent line gives
                    // two equal points.
                    Vector3[] hits = new Vector3[2];
                    hits[0] = lineStartPoint + (lineDirection * t1);
                    hits[1] = lineStartPoint + (lineDirection * t2);
                    return hits;

                }
                else
                {
                    // With lineStartPoint inside the sphere, t1 < 0 <= t2, so only the exit point
                    // is kept.
                    Vector3[] hits = new Vector3[1];
                    if (t1 >= 0)
                    {
                        hits[0] = lineStartPoint + (lineDirection * t1);
                    }
                    else if (t2 >= 0)
                    {
                        hits[0] = lineStartPoint + (lineDirection * t2);
                    }
                    else
                    {
                        return null;
                    }

                    return hits;
                }
            }

            // The line does not intersect the sphere
            return null;
        }
    }
}
