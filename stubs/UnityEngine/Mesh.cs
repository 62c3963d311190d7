// Stand-in for Unity's Mesh and MeshFilter: a mesh's bounds only; nothing is drawn.

namespace UnityEngine
{
    public class Mesh : Object
    {
        public Bounds bounds { get; set; }

        public Mesh()
        {
            name = "";
        }
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }
    }
}
