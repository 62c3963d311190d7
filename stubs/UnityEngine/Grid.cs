// Stand-in for Unity's Grid/GridLayout: cell <-> world conversion with cell size, gap and swizzle.
namespace UnityEngine
{
    public class GridLayout : Behaviour
    {
        public enum CellLayout
        {
            Rectangle = 0,
            Hexagon = 1,
            Isometric = 2,
            IsometricZAsY = 3
        }

        public enum CellSwizzle
        {
            XYZ = 0,
            XZY = 1,
            YXZ = 2,
            YZX = 3,
            ZXY = 4,
            ZYX = 5
        }

        /// <summary>
        /// Unity's GridLayout exposes these three as read-only, and only Grid can set them. Here
        /// they are settable on GridLayout, and Grid adds nothing.
        /// </summary>
        public virtual Vector3 cellSize { get; set; } = Vector3.one;
        public virtual Vector3 cellGap { get; set; } = Vector3.zero;
        public virtual CellSwizzle cellSwizzle { get; set; } = CellSwizzle.XYZ;

        // Maps grid axes to local axes (and back when inverse is set).
        private Vector3 Swizzle(Vector3 v, bool inverse)
        {
            switch (cellSwizzle)
            {
                case CellSwizzle.XZY: return new Vector3(v.x, v.z, v.y);
                case CellSwizzle.YXZ: return new Vector3(v.y, v.x, v.z);
                case CellSwizzle.ZYX: return new Vector3(v.z, v.y, v.x);
                case CellSwizzle.YZX: return inverse ? new Vector3(v.z, v.x, v.y) : new Vector3(v.y, v.z, v.x);
                case CellSwizzle.ZXY: return inverse ? new Vector3(v.y, v.z, v.x) : new Vector3(v.z, v.x, v.y);
                default: return v;
            }
        }

        private Vector3 Pitch => cellSize + cellGap;

        /// <summary>
        /// Only a rectangle layout is computed: each index is multiplied by cellSize plus cellGap,
        /// then swizzled. Unity's hexagon and isometric layouts have no counterpart, because no
        /// cellLayout is kept.
        /// </summary>
        public Vector3 CellToLocal(Vector3Int cellPosition)
        {
            Vector3 p = Pitch;
            return Swizzle(new Vector3(cellPosition.x * p.x, cellPosition.y * p.y, cellPosition.z * p.z), false);
        }

        public Vector3 CellToLocalInterpolated(Vector3 cellPosition)
        {
            Vector3 p = Pitch;
            return Swizzle(new Vector3(cellPosition.x * p.x, cellPosition.y * p.y, cellPosition.z * p.z), false);
        }

        public Vector3Int LocalToCell(Vector3 localPosition)
        {
            Vector3 g = Swizzle(localPosition, true);
            Vector3 p = Pitch;
            return new Vector3Int(
                p.x != 0 ? (int)System.Math.Floor(g.x / p.x) : 0,
                p.y != 0 ? (int)System.Math.Floor(g.y / p.y) : 0,
                p.z != 0 ? (int)System.Math.Floor(g.z / p.z) : 0);
        }

        public Vector3 CellToWorld(Vector3Int cellPosition) => transform.TransformPoint(CellToLocal(cellPosition));
        public Vector3Int WorldToCell(Vector3 worldPosition) => LocalToCell(transform.InverseTransformPoint(worldPosition));

        public Vector3 GetCellCenterLocal(Vector3Int position)
        {
            return CellToLocalInterpolated(new Vector3(position.x + 0.5f, position.y + 0.5f, position.z + 0.5f));
        }

        public Vector3 GetCellCenterWorld(Vector3Int position) => transform.TransformPoint(GetCellCenterLocal(position));
    }

    public class Grid : GridLayout
    {
    }
}
