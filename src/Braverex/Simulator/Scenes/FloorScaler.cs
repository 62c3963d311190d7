/*
 * Every frame, tiles the floor material to the floor's size, moves the four optional walls to the
 * floor's edges and applies the scale field to the floor. BoxesArUcosRandomScene reads the north
 * and south walls from it.
 */
using JetBrains.Annotations;
using UnityEngine;

namespace Braverex.Simulator.Scenes
{
    public class FloorScaler : MonoBehaviour
    {
        public GameObject NorthWall;
        public GameObject SouthWall;
        public GameObject EastWall;
        public GameObject WestWall;
        public GameObject Floor;
        public Material FloorMaterial;

        [CanBeNull] public GameObject TerrainGameObject;

        public Vector3 scale;
        
        
        private void Update()
        {

            FloorMaterial = Floor.GetComponent<MeshRenderer>().materials[0];
            FloorMaterial = Floor.GetComponent<MeshRenderer>().sharedMaterial;

            // Height over width of the texture, e.g. 0.5 for a texture 1024 wide and 512 high,
            // scales the tiling along x.
            float length = (float)FloorMaterial.mainTexture.height/FloorMaterial.mainTexture.width;

            Vector3 objectScale = transform.localScale;
            Vector3 floorScale = Floor.transform.localScale;

            Vector3 terrainScale = Vector3.one;
            if (TerrainGameObject != null)
            {
                terrainScale = TerrainGameObject.transform.localScale;
            }

            // One tile per 10 scale units, times the terrain's scale: floor x scale 20 with that
            // texture and terrain scale 1 gives 1 tile along x. Writing through sharedMaterial
            // changes it for every renderer sharing the material.
            FloorMaterial.mainTextureScale = new Vector2(length*floorScale.x / 10 * terrainScale.x, floorScale.z / 10 * terrainScale.z);
            
            // floorScale was read before this, so tiling and walls follow a new scale one frame
            // later.
            Floor.transform.localScale = scale;

            // North and south walls sit half the floor's z extent from the origin on x: floor z
            // scale 10 and this object's z scale 2 put north at x -10 and south at 10.
            if (NorthWall != null){
                NorthWall.transform.position = new Vector3(-1 * floorScale.z * objectScale.z / 2, NorthWall.transform.position.y, NorthWall.transform.position.z);
                NorthWall.transform.localScale = new Vector3(floorScale.x, NorthWall.transform.localScale.y, NorthWall.transform.localScale.z);
            }

            if (SouthWall != null){
                SouthWall.transform.position = new Vector3(floorScale.z * objectScale.z / 2, SouthWall.transform.position.y, SouthWall.transform.position.z);
                SouthWall.transform.localScale = new Vector3(floorScale.x, SouthWall.transform.localScale.y, SouthWall.transform.localScale.z);;
            }

            // East and west walls use the x extent on z and are sized to the floor's z scale.
            if (EastWall != null){
                EastWall.transform.position = new Vector3(EastWall.transform.position.x, EastWall.transform.position.y, floorScale.x * objectScale.x / 2);
                EastWall.transform.localScale = new Vector3(floorScale.z, EastWall.transform.localScale.y, EastWall.transform.localScale.z);;
            }

            if (WestWall != null){
                WestWall.transform.position = new Vector3(WestWall.transform.position.x, WestWall.transform.position.y, -1 * floorScale.x * objectScale.x / 2);
                WestWall.transform.localScale = new Vector3(floorScale.z, WestWall.transform.localScale.y, WestWall.transform.localScale.z);;
            }
        }
    }

}
