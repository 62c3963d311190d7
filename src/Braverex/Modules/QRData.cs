/*
 * Carries one QR detection from a tracking module: the scene object, id string, position, three
 * result points, size and distance. AQRTrackingModule copies the position, id, distance and result
 * points into remote status messages. Two static helpers compute a midpoint and a straight-line
 * distance between integer points.
 */
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;

namespace Braverex.Modules {
    /*
     * Data class holding information about the codes found by a QR tracking module.
     */
    public class QRData {
        public Vector2Int Position { get; set; }
        public QRInfo QRObject { get; set; }
        public string IdString { get; set; }

        public Vector2Int ResultPosition1 { get; set; }
        public Vector2Int ResultPosition2 { get; set; }
        public Vector2Int ResultPosition3 { get; set; }


        public float Size { get; set; }
        public float Distance {
            get; set;
        }


        /// <summary>
        /// Empty detection, with no scene object, an empty id, and every coordinate and measure at
        /// zero.
        /// </summary>
        public QRData() {
            this.QRObject = null;
            this.IdString = "";
            this.Position = new Vector2Int(0, 0);
            this.Size = 0;
            this.Distance = 0;
            this.ResultPosition1 = new Vector2Int(0, 0);
            this.ResultPosition2 = new Vector2Int(0, 0);
            this.ResultPosition3 = new Vector2Int(0, 0);
        }

        public QRData(QRInfo qrObject, string idString, Vector2Int position, Vector2Int resultPosition1, Vector2Int resultPosition2, Vector2Int resultPosition3, float size, float distance) {
            this.QRObject = qrObject;
            this.IdString = idString;
            this.Position = position;
            this.ResultPosition1 = resultPosition1;
            this.ResultPosition2 = resultPosition2;
            this.ResultPosition3 = resultPosition3;
            this.Size = size;
            this.Distance = distance;
        }

        public static Vector2 MidPoint(Vector2Int p1, Vector2Int p2) {
            // The sums are divided as ints before widening to float, so halves are truncated:
            // (1,2) and (2,5) give (1,3), not (1.5,3.5).
            return new Vector2((p1.x + p2.x) / 2, (p1.y + p2.y) / 2);
        }

        public static float DistanceBetweenPoints(Vector2Int p1, Vector2Int p2) {
            // Euclidean distance: (0,0) to (3,4) gives sqrt(9 + 16) = 5.
            return Mathf.Sqrt(Mathf.Pow(p2.x - p1.x, 2) + Mathf.Pow(p2.y - p1.y, 2));
        }
    }
}
