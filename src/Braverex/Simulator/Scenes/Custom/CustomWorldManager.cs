/*
 * Reads a world description from a JSON file, builds it as scene objects on a Grid, and keeps that
 * JSON model and the scene matched while an editor changes it. Awake resolves the save folders and
 * builds name-to-prefab lookups. If the static context holds no world path, Awake first copies a
 * template into a new, uniquely named file and then calls LoadWorld. LoadWorld deserializes the
 * file, fills in defaults and moves spawner entries into their own list. It then runs SetupWorld,
 * BuildTerrain, PlaceObjects, PlaceRobotSpawners and PlaceSpecialZones in that order, all reading
 * CurrentCustomWorldData and CustomWorldGrid. Editor calls change the data entry found through the
 * GameObject-keyed dictionaries and push a cloned undo state, while Undo and Redo swap in a clone
 * and rebuild the scene.
 */
using System.Collections.Generic;
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;
using System;
using Unity.VisualScripting;
using System.IO;
using Newtonsoft.Json;
using System.Linq;

namespace Braverex.Simulator.Scenes.Custom
{
    /// <summary>
    /// SetupWorld fetches this Grid with GetComponent, and every later placement step converts
    /// cells through it, so the attribute guarantees it exists on the same GameObject.
    /// </summary>
    [RequireComponent(typeof(Grid))]
    public class CustomWorldManager : MonoBehaviour
    {
        /// <summary>
        /// Stamped onto the working model in LoadWorld and again in SaveWorld, so a saved file
        /// always carries this number whatever the file held before.
        /// </summary>
        public static int CURRENT_EDITOR_VERSION = 9;

        /// <summary>
        /// Set from the context at the end of Awake. LoadWorld reads this file and SaveWorld writes
        /// back to it, falling back to the temp file when it is null or empty.
        /// </summary>
        public string loadedWorldJSONPath;
        /// <summary>
        /// Holds the data exactly as deserialized. LoadWorld only clones it; all later reads and
        /// edits go to CurrentCustomWorldData.
        /// </summary>
        private WorldData CustomWorldBlueprint;
        /// <summary>
        /// Working model that every build step reads and every editor method changes. SaveWorld
        /// serializes it and the undo history stores clones of it.
        /// </summary>
        private WorldData CurrentCustomWorldData;

        /// <summary>
        /// Undo history with the newest state at index 0. CurrentStateIndex counts how many steps
        /// back the displayed state is, so 0 means nothing has been undone.
        /// </summary>
        private List<WorldData> CustomWorldStates = new List<WorldData>();
        /// <summary>
        /// Cap on the history length; SaveCurrentState drops the oldest state once this count is
        /// reached.
        /// </summary>
        private int MaxStates = 100;
        private int CurrentStateIndex;

        private Grid CustomWorldGrid;
        public bool EditMode;
        private bool UseContext = false;
        /// <summary>
        /// Computed once in Awake and handed to every object spawn zone as its RandomMode.
        /// </summary>
        private bool _toggleRandom;
        /// <summary>
        /// Only takes effect when running inside the Unity editor, as Awake combines it with
        /// Application.isEditor.
        /// </summary>
        public bool ToggleRandomEditor;
        //--PREFABS-------------------------------------
        public GameObject m_Floor;
        public GameObject m_BaseFloor;
        public GameObject m_TerrainElements;
        public GameObject m_InteractableElements;
        public GameObject m_SpecialZoneElements;
        public GameObject m_BraverexSpawnerElements;
        /// <summary>
        /// Pairs a lookup key with a material so the inspector lists below can be turned into
        /// string-keyed dictionaries in Awake.
        /// </summary>
        [System.Serializable]
        public struct MaterialPrefab
        {
            public string name;
            public Material prefab;
        }
        /// <summary>
        /// Each inspector list here is copied into the private dictionary beside it during Awake.
        /// Prefab lists are keyed by the CustomWorldObjectData.ObjectName on each prefab root, and
        /// material lists by the name field.
        /// </summary>
        public List<MaterialPrefab> m_FloorMaterialPrefabs;
        private Dictionary<string, Material> FloorMaterialPrefabs;
        public List<GameObject> m_TerrainPrefabs;
        private Dictionary<string, GameObject> TerrainPrefabs;
        public List<GameObject> m_WorldObjectPrefabs;
        private Dictionary<string, GameObject> WorldObjectPrefabs;
        public List<GameObject> m_RobotSpawnerPrefabs;
        private Dictionary<string, GameObject> RobotSpawnerPrefabs;
        public List<GameObject> m_SpecialZonePrefabs;
        private Dictionary<string, GameObject> SpecialZonePrefabs;
        public List<MaterialPrefab> m_MaterialPrefabs;
        private Dictionary<string, Material> MaterialPrefabs;
        //--END PREFABS---------------------------------

        //--Scene Objects-------------------------------
        //These dictionaries are used to keep track (bidirectionally) of the scene objects and their data classes
        private Dictionary<GameObject, Terrain> sceneTerrainElements = new Dictionary<GameObject, Terrain>();
        /// <summary>
        /// The values are the same instances held in CurrentCustomWorldData's lists, so editor
        /// methods that change a value through these lookups change the saved model too.
        /// </summary>
        private Dictionary<GameObject, WorldObject> sceneObjectElements = new Dictionary<GameObject, WorldObject>();
        private Dictionary<GameObject, RobotSpawner> sceneSpawnerElements = new Dictionary<GameObject, RobotSpawner>();
        private Dictionary<GameObject, SpecialZone> sceneZoneElements = new Dictionary<GameObject, SpecialZone>();
        //----------------------------------------------


        // Path variables
        string CustomWorldTemplatesResourcesPath;
        /// <summary>
        /// Absolute folder paths built in Awake under the user's Documents folder, each ending in a
        /// slash so file names can be appended directly.
        /// </summary>
        string CustomWorldsPath;
        string CustomTempWorldsPath;

        /// <summary>
        /// Read from CustomWorldObjectData.Type to choose which registry dictionary, parent
        /// container and data class an object uses.
        /// </summary>
        public enum ObjectType
        { TERRAIN, INTERACTABLE, SPAWNER, ZONE }

        private void Awake()
        {
            // Random spawning is on when the stored preference equals 1, or when the inspector
            // flag is set and the game runs in the editor.
            _toggleRandom = PlayerPrefs.GetInt("RandomSceneBehaviour")==1 || (ToggleRandomEditor && Application.isEditor);
            //Path variables
            CustomWorldTemplatesResourcesPath = "CustomWorldTemplates/"; // name of the directory inside Unitys Resources folder that contains the templates, or the path to load them when editor

            // Make sure the directories exist
            string braverexSimFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // Paths use forward slashes appended to the Documents folder path.
            braverexSimFolderPath += "/BraverexSimPRO";
            CustomWorldsPath = braverexSimFolderPath + "/CustomWorlds/";
            CustomTempWorldsPath = braverexSimFolderPath + "/CustomWorlds/Temp/";
            // Created root first, then the worlds folder, then its Temp subfolder, so the later
            // file writes in Awake and SaveWorld have a target.
            if (!Directory.Exists(braverexSimFolderPath)) { Directory.CreateDirectory(braverexSimFolderPath); }
            if (!Directory.Exists(CustomWorldsPath)) { Directory.CreateDirectory(CustomWorldsPath); }
            if (!Directory.Exists(CustomTempWorldsPath)) { Directory.CreateDirectory(CustomTempWorldsPath); }

            //Build prefab dictionaries
            TerrainPrefabs = new Dictionary<string, GameObject>();
            // Each prefab needs a CustomWorldObjectData on its root, or the lookup is null. Two
            // prefabs with the same ObjectName make Dictionary.Add throw, which stops Awake before
            // any world loads.
            foreach (GameObject prefab in m_TerrainPrefabs)
            {
                CustomWorldObjectData wObjData = prefab.GetComponent<CustomWorldObjectData>();
                TerrainPrefabs.Add(wObjData.ObjectName, prefab);
            }
            WorldObjectPrefabs = new Dictionary<string, GameObject>();
            foreach (GameObject prefab in m_WorldObjectPrefabs)
            {
                CustomWorldObjectData wObjData = prefab.GetComponent<CustomWorldObjectData>();
                WorldObjectPrefabs.Add(wObjData.ObjectName, prefab);
            }
            RobotSpawnerPrefabs = new Dictionary<string, GameObject>();
            foreach (GameObject prefab in m_RobotSpawnerPrefabs)
            {
                CustomWorldObjectData wObjData = prefab.GetComponent<CustomWorldObjectData>();
                RobotSpawnerPrefabs.Add(wObjData.ObjectName, prefab);
            }
            SpecialZonePrefabs = new Dictionary<string, GameObject>();
            foreach (GameObject prefab in m_SpecialZonePrefabs)
            {
                CustomWorldObjectData wObjData = prefab.GetComponent<CustomWorldObjectData>();
                SpecialZonePrefabs.Add(wObjData.ObjectName, prefab);
            }
            MaterialPrefabs = new Dictionary<string, Material>();
            // Material keys come from the inspector name field; a duplicate name throws here as
            // well.
            foreach (MaterialPrefab mat in m_MaterialPrefabs) { MaterialPrefabs.Add(mat.name, mat.prefab); }
            FloorMaterialPrefabs = new Dictionary<string, Material>();
            foreach (MaterialPrefab mat in m_FloorMaterialPrefabs) { FloorMaterialPrefabs.Add(mat.name, mat.prefab); }

            // Loading a world for editing, check if there is a path in the context and load and if not build a file in the custom worlds directory
            UseContext = false;
            // A null or empty path means no world was chosen, so a new file is made from a
            // template; otherwise the given file is loaded as is.
            if (BraverexSimContext.LoadedCustomWorld == null || BraverexSimContext.LoadedCustomWorld == "")
            {
                // Build a new file in the custom worlds directory
                string newWorldFilePath = CustomWorldsPath + BraverexSimContext.EditorWorldName + ".json";

                // Example: if "World.json" exists, the loop tries "World_01.json", then
                // "World_02.json", and so on. The {1:00} format pads to two digits, so counts past
                // 99 simply print in full.
                int file_count = 0;
                string original_fileName = BraverexSimContext.EditorWorldName;
                string worldName = original_fileName;

                while (File.Exists(newWorldFilePath))
                {
                    file_count++;
                    worldName = string.Format("{0}_{1:00}", original_fileName, file_count);
                    newWorldFilePath = CustomWorldsPath + worldName + ".json";
                }

                //Update context world name
                BraverexSimContext.EditorWorldName = worldName;

                //Copy template file contents
                byte[] bytes = Resources.Load<TextAsset>(CustomWorldTemplatesResourcesPath + BraverexSimContext.EditorTemplate).bytes;
                File.WriteAllBytes(newWorldFilePath, bytes);

                //File copy done, set the path and start loading
                BraverexSimContext.LoadedCustomWorld = newWorldFilePath;
                UseContext = true;
            }

            // Either the path supplied through the context or the file just created from the
            // template.
            loadedWorldJSONPath = BraverexSimContext.LoadedCustomWorld;
            LoadWorld();
        }

        // Method for loading the world details from a WorldData into the scene
        public void LoadWorld()
        {
            // Read json and deserialize it into a WorldData object
            Debug.Log("LOADING WORLD " + loadedWorldJSONPath);
            // Reads the whole file at once. A missing file or malformed JSON throws here, before
            // any scene object is built.
            CustomWorldBlueprint = JsonConvert.DeserializeObject<WorldData>(File.ReadAllText(loadedWorldJSONPath));

            // Create a working copy of the deserialized world
            WorldData currentWorld = (WorldData)CustomWorldBlueprint.Clone();

            // Assign defaults
            currentWorld.Version = CURRENT_EDITOR_VERSION;
            // Null fields are filled from the editor context, and FloorSize is also replaced when
            // empty. Example: with no FloorSize in the file and a context size of 10 by 8,
            // FloorSize becomes [10, 8].
            currentWorld.Robots = currentWorld.Robots == null ? BraverexSimContext.EditorSelectedRobots : currentWorld.Robots;
            currentWorld.FloorType = currentWorld.FloorType == null ? BraverexSimContext.EditorFloorTemplate : currentWorld.FloorType;
            currentWorld.FloorSize = currentWorld.FloorSize == null || currentWorld.FloorSize.Count==0 ? new List<int> { BraverexSimContext.EditorFloorWidth, BraverexSimContext.EditorFloorHeight } : currentWorld.FloorSize;

            // Assign world start params to context
            BraverexSimContext.EditorSelectedRobots = currentWorld.Robots;
            BraverexSimContext.EditorFloorTemplate = currentWorld.FloorType;
            BraverexSimContext.EditorFloorWidth = currentWorld.FloorSize[0];
            BraverexSimContext.EditorFloorHeight = currentWorld.FloorSize[1];

            // Add robots spawners from the Objects to the Spawner array
            var robotSpawners = currentWorld.WorldObjectElements.Where(wobj => wobj.Id.Contains("SPAWNER"));
            foreach (var robotObject in robotSpawners)
            {
                RobotSpawner robotSpawner = new RobotSpawner();
                robotSpawner.Id = robotObject.Id;
                robotSpawner.Robot = null;
                robotSpawner.Modules = new List<BraverexSimContext.ModuleEnum>(); // empty modules
                robotSpawner.Coords = robotObject.Coords;
                robotSpawner.Tier = robotObject.Tier;
                robotSpawner.Rotation = robotObject.Rotation;
                currentWorld.SpawnerElements.Add(robotSpawner);
            }
            // Removes the same set that was just converted, so those entries are not also placed
            // as ordinary world objects.
            currentWorld.WorldObjectElements.RemoveAll(wobj => wobj.Id.Contains("SPAWNER"));

            CurrentCustomWorldData = currentWorld;

            // Build the world with the current working copy
            SetupWorld();
            BuildTerrain();
            PlaceObjects();
            PlaceRobotSpawners();
            PlaceSpecialZones();

            // Save world to disk
            SaveWorld();

            // Add an editor state if editing
            if (EditMode)
                SaveCurrentState();
        }

        // Method to save the current world on disk when loaded from a file, Save command on editor
        public void SaveWorld()
        {
            // Get json path or set it to the temp directory if file to save is not defined
            Debug.Log("SAVING WORLD");
            // With no loaded path, the world goes to a single temp.json, which each such save
            // overwrites.
            string saveToPath = loadedWorldJSONPath;
            CurrentCustomWorldData.Version = CURRENT_EDITOR_VERSION;
            if (saveToPath == null || saveToPath == "")
            {
                saveToPath = CustomTempWorldsPath + "temp.json";
            }

            File.WriteAllText(saveToPath, JsonConvert.SerializeObject(CurrentCustomWorldData, Formatting.Indented));
        }

        #region Editor Functions

        //Stores a copy of the current world as an undo state
        private void SaveCurrentState()
        {
            // Cloning keeps the stored state apart from the working model that later edits keep
            // changing.
            WorldData newState = (WorldData)CurrentCustomWorldData.Clone();

            // Remove states before the current state
            if (CurrentStateIndex > 0)
            {
                CustomWorldStates = CustomWorldStates.GetRange(CurrentStateIndex, CustomWorldStates.Count - CurrentStateIndex);
                CurrentStateIndex = 0;
            }

            // Remove first indexes if this list exceeds the max allowed states
            if (CurrentStateIndex == 0 && CustomWorldStates.Count == MaxStates)
                CustomWorldStates = CustomWorldStates.GetRange(0, CustomWorldStates.Count - 1);

            // The newest state always goes to the front, and the index is reset to point at it.
            CustomWorldStates.Insert(0, newState);
            CurrentStateIndex = 0;
        }

        /// <summary>
        /// Only stores the base64 text on the model; it reaches disk on the next SaveWorld.
        /// </summary>
        public void SetWorldScreenshot(string base64Screen)
        {
            CurrentCustomWorldData.Base64Thumbnail = base64Screen;
        }

        /// <summary>
        /// Applies the new floor size to the scene at once through SetupWorld. No undo state is
        /// pushed for this change.
        /// </summary>
        public void SetWorldDimensions(int width, int depth)
        {
            CurrentCustomWorldData.FloorSize = new List<int> { width, depth };
            SetupWorld();
        }

        public List<int> GetWorldDimensions()
        {
            return CurrentCustomWorldData.FloorSize;
        }

        /// <summary>
        /// Only the model changes here; no scene object is rebuilt.
        /// </summary>
        public void SetWorldRobots(List<string> robots)
        {
            CurrentCustomWorldData.Robots = robots;
        }

        public List<string> GetWorldRobots()
        {
            return CurrentCustomWorldData.Robots;
        }

        /// <summary>
        /// An unknown texture name is not rejected here; SetupWorld then falls back to the first
        /// floor material.
        /// </summary>
        public void SetWorldFloorTexture(string textureName)
        {
            CurrentCustomWorldData.FloorType = textureName;
            SetupWorld();
        }

        public string GetWorldFloorTexture()
        {
            return CurrentCustomWorldData.FloorType;
        }

        /// <summary>
        /// 0 is the newest state. Together with GetStateCount, this lets the caller tell whether
        /// further undo or redo is possible.
        /// </summary>
        public int GetCurrentStateIndex()
        {
            return CurrentStateIndex;
        }
        public int GetStateCount()
        {
            return CustomWorldStates.Count;
        }

        // Undo and Redo
        public void Undo()
        {
            // Steps one state older but stops at the oldest. Example: with 3 states at index 2, it
            // stays at 2. This needs at least one stored state, which LoadWorld adds when EditMode
            // is set.
            CurrentStateIndex = Math.Min(CurrentStateIndex + 1, CustomWorldStates.Count - 1);
            // The clone lets later edits change the working model without altering the state held
            // in history.
            CurrentCustomWorldData = (WorldData)CustomWorldStates[CurrentStateIndex].Clone();
            LoadCurrentState();
        }
        public void Redo()
        {
            // Steps one state newer but never below 0, the newest state.
            CurrentStateIndex = Math.Max(CurrentStateIndex - 1, 0);
            CurrentCustomWorldData = (WorldData)CustomWorldStates[CurrentStateIndex].Clone();
            LoadCurrentState();
        }

        /// <summary>
        /// Full rebuild: it clears the scene, then repeats LoadWorld's build order without saving
        /// to disk or pushing a new undo state.
        /// </summary>
        private void LoadCurrentState()
        {
            ResetWorld();
            SetupWorld();
            BuildTerrain();
            PlaceObjects();
            PlaceRobotSpawners();
            PlaceSpecialZones();
        }

        /// <summary>
        /// The registries are replaced first so no lookup can reach the objects about to go.
        /// Unity's Destroy is deferred to the end of the frame, which is why children can be
        /// destroyed while their transforms are being iterated.
        /// </summary>
        private void ResetWorld()
        {
            // Reset the object and its data dictionaries, since objects will be purged next
            sceneTerrainElements = new Dictionary<GameObject, Terrain>();
            sceneObjectElements = new Dictionary<GameObject, WorldObject>();
            sceneSpawnerElements = new Dictionary<GameObject, RobotSpawner>();
            sceneZoneElements = new Dictionary<GameObject, SpecialZone>();
            // Destroy all scene objects
            foreach (Transform child in m_TerrainElements.transform)
            {
                Destroy(child.gameObject);
            }
            foreach (Transform child in m_BraverexSpawnerElements.transform)
            {
                Destroy(child.gameObject);
            }
            foreach (Transform child in m_InteractableElements.transform)
            {
                Destroy(child.gameObject);
            }            
            foreach (Transform child in m_SpecialZoneElements.transform)
            {
                Destroy(child.gameObject);
            }
        }

        #endregion

        #region World Building Functions

        /// <summary>
        /// Applies the floor material and size and caches the Grid. Called on load, on rebuild and
        /// whenever the size or texture changes.
        /// </summary>
        private void SetupWorld()
        {
            //Scale floor
            FloorScaler floorScaler = m_Floor.GetComponent<FloorScaler>();

            //Set floor texture
            string floorType = CurrentCustomWorldData.FloorType;
            Material floorMaterial = null;
            // An unknown floor type uses the first entry of the inspector floor list, so that list
            // must not be empty.
            if (FloorMaterialPrefabs.ContainsKey(floorType)) { floorMaterial = FloorMaterialPrefabs[floorType]; } else { floorMaterial = m_FloorMaterialPrefabs[0].prefab; }

            // FloorSize[0] is the width along x and FloorSize[1] the depth along z, with a fixed
            // 0.1 thickness for the floor scale.
            Vector2Int worldSize = new Vector2Int(CurrentCustomWorldData.FloorSize[0], CurrentCustomWorldData.FloorSize[1]);

            m_Floor.GetComponentInChildren<Renderer>().material = floorMaterial;
            floorScaler.scale = new Vector3(worldSize.x, 0.1f, worldSize.y);

            // Get grid component for the world
            CustomWorldGrid = GetComponent<Grid>();
        }

        /// <summary>
        /// Coords for terrain hold two opposite cell corners as [ax, ay, cx, cy]. PlaceObject and
        /// EditObject write them so that (Coords[2], Coords[1]) is the lowest corner, and that cell
        /// is used as the spawn position below.
        /// </summary>
        private void BuildTerrain()
        {
            foreach (Terrain terrain in CurrentCustomWorldData.TerrainElements)
            {
                // Create temporal vectors for scale calculations
                Vector2Int terrainAB = new Vector2Int(terrain.Coords[0], terrain.Coords[1]);
                Vector2Int terrainCD = new Vector2Int(terrain.Coords[2], terrain.Coords[3]);

                // Get World Coordinates of the Cell where the object is going to spawn and use pivot to spawn
                Vector3 worldPosition = CustomWorldGrid.CellToWorld(new Vector3Int(terrain.Coords[2], terrain.Coords[1], terrain.Tier));
                // Example with 1-unit cells: Coords [4, 2, 2, 5] and Height 1 give a scale of
                // (|2-4|+1, 1, |5-2|+1) = (3, 1, 4).
                Vector3 modelScale = TileAreaScale(terrainAB, terrainCD, terrain.Height);
                // Height is set from the tier times the grid's z cell size, replacing the y that
                // CellToWorld produced.
                worldPosition.y = terrain.Tier * CustomWorldGrid.cellSize.z;

                // Get terrain model prefab
                string terrainKey = terrain.Id;
                // The key is "Id" or "Id-Subtype", matching a prefab ObjectName. A key with no
                // prefab makes the dictionary lookup throw KeyNotFoundException.
                if (terrain.Subtype != null && terrain.Subtype != "") terrainKey += "-" + terrain.Subtype;

                // Spawns the object and refers to the parent object
                GameObject terrainObject = Instantiate(TerrainPrefabs[terrainKey], worldPosition, Quaternion.identity, m_TerrainElements.transform);
                CustomWorldObjectData terrainData = terrainObject.GetComponentInChildren<CustomWorldObjectData>();

                // Adjust the terrain scaling and position using the pivot
                Transform transformPivot = terrainObject.transform.Find("PositionPivot/RotationPivot/ScalePivot");
                transformPivot.localScale = modelScale;
                terrainObject.transform.Find("PositionPivot/RotationPivot").localEulerAngles = new Vector3(0, terrain.Rotation);
                // Compensates for the ScalePivot's local offset inside the prefab by moving the
                // root the opposite way.
                terrainObject.transform.position -= transformPivot.localPosition;

                // While editing, rigidbodies are made kinematic with no gravity. In play mode, a
                // FixedJoint ties the terrain to the floor's Rigidbody instead.
                if (EditMode)
                    ToggleRigidBodies(terrainObject, false);
                else
                    terrainObject.AddComponent<FixedJoint>().connectedBody = m_Floor.GetComponent<Rigidbody>();

                // Apply material override
                if (terrain.Material != null && terrainData.CanPaint)
                {
                    foreach (var mesh in terrainData.PaintableRenderers) { mesh.material = MaterialPrefabs[terrain.Material]; }
                }

                // Add the object to the element registry
                sceneTerrainElements.Add(terrainObject, terrain);
            }
        }

        /// <summary>
        /// Places point objects: Coords hold a single cell [x, y], and Tier is the grid's z cell.
        /// </summary>
        private void PlaceObjects()
        {
            foreach (WorldObject worldObject in CurrentCustomWorldData.WorldObjectElements)
            {
                // Get World Coordinates of the Cell where the object is going to spawn and use pivot to spawn
                Vector3 worldPosition = CustomWorldGrid.CellToWorld(new Vector3Int(worldObject.Coords[0], worldObject.Coords[1], worldObject.Tier));
                String objectKey = worldObject.Id;

                // Apply a default name if empty
                if (worldObject.Name == null || worldObject.Name == "")
                    worldObject.Name = worldObject.Id;

                // Get world object prefab
                if (worldObject.Subtype != null && worldObject.Subtype != "") objectKey += "-" + worldObject.Subtype;
                // Spawns the object
                GameObject objectGO = Instantiate(WorldObjectPrefabs[objectKey], worldPosition, Quaternion.identity, m_InteractableElements.transform);

                // Set Y rotation (old)
                objectGO.transform.Find("PositionPivot/RotationPivot").localEulerAngles = new Vector3(0, worldObject.Rotation);

                // Set custom name in instance and parent in game hierarchy
                objectGO.name = worldObject.Name;

                CustomWorldObjectData dataNode = objectGO.GetComponentInChildren<CustomWorldObjectData>();
                // Only interactables get the instance name on their data component; other types
                // keep only the GameObject name.
                if (dataNode.Type == ObjectType.INTERACTABLE) { dataNode.InstanceName = worldObject.Name; }

                // Apply special configurations for Braverex objects like signs
                // QR prefab
                if (worldObject.Id == "QR" || worldObject.Id == "SIGNQR")
                {
                    // A null property gives the ID string "QR".
                    objectGO.GetComponentInChildren<QRInfo>().IdString = worldObject.PropertyValue == null ? "QR" : worldObject.PropertyValue;
                }

                // TAG prefab
                if (worldObject.Id == "TAG" || worldObject.Id == "SIGNTAG")
                {
                    // A null property gives tag 0, and a non-numeric value makes int.Parse throw
                    // FormatException.
                    int itemTagId = worldObject.PropertyValue == null ? 0 : int.Parse(worldObject.PropertyValue);
                    objectGO.GetComponentInChildren<Tag>().SetId(itemTagId);
                }

                // Custom sign prefab
                //Custom Signs
                if (worldObject.Id.Contains("SIGN") && !worldObject.Id.Contains("QR") && !worldObject.Id.Contains("TAG"))
                {
                    // Set the sign code from the property value, EXAMPLE ("SignType_SignPlateType" => "AUDI_QR")
                    // Split at the last "_" only, since sign names such as CRUCE_DERECHA hold one.
                    string[] propParts = System.Text.RegularExpressions.Regex.Split(worldObject.PropertyValue!=null?worldObject.PropertyValue:"", "_(?=[^_]*$)");
                    // The plate type is applied after the plate, and QR and TAG each switch on
                    // their own marker.
                    objectGO.GetComponentInChildren<RoadSignData>().SetPlate((RoadSignData.SignType)Enum.Parse(typeof(RoadSignData.SignType),propParts[0]));
                    RoadSignData.SignPlateType plateType = (RoadSignData.SignPlateType)Enum.Parse(typeof(RoadSignData.SignPlateType),propParts[1]);
                    if (plateType==RoadSignData.SignPlateType.QR) { objectGO.GetComponentInChildren<RoadSignData>().ToggleQR(); }
                    if (plateType==RoadSignData.SignPlateType.TAG) { objectGO.GetComponentInChildren<RoadSignData>().ToggleTag(); }
                }

                // Apply parent depending on type
                if (dataNode.Type == ObjectType.INTERACTABLE) { objectGO.transform.parent = m_InteractableElements.transform; sceneObjectElements.Add(objectGO, worldObject); }

                // Apply material override
                if (worldObject.Material != null && dataNode.CanPaint)
                {
                    foreach (var mesh in dataNode.PaintableRenderers) { mesh.material = MaterialPrefabs[worldObject.Material]; }
                }

                // Disable gravity and kinematics if on edit mode
                if (EditMode) ToggleRigidBodies(objectGO, false);
            }
        }

        /// <summary>
        /// Spawners are looked up by Id alone, with no subtype part, and are raised 0.1 above the
        /// cell so they sit over the ground.
        /// </summary>
        public void PlaceRobotSpawners()
        {
            foreach (RobotSpawner robotSpawner in CurrentCustomWorldData.SpawnerElements)
            {
                // Get World Coordinates of the Cell where the object is going to spawn
                Vector3 worldPosition = CustomWorldGrid.CellToWorld(new Vector3Int(robotSpawner.Coords[0], robotSpawner.Coords[1], robotSpawner.Tier));
                worldPosition.y += 0.1f; //raise spawners over the ground.
                String objectKey = robotSpawner.Id;
                // Spawns the object
                GameObject spawnerObject = Instantiate(RobotSpawnerPrefabs[objectKey], worldPosition, Quaternion.identity, m_InteractableElements.transform);

                // Set Y rotation (old)
                spawnerObject.transform.Find("PositionPivot/RotationPivot").localEulerAngles = new Vector3(0, robotSpawner.Rotation);

                // Add Element Instance to the world
                // Destroy the colliders and the rigid bodies so the robot doesnt interfere with elements
                CustomWorldObjectData spawnWorldData = spawnerObject.GetComponentInChildren<CustomWorldObjectData>();

                if (EditMode) ToggleRigidBodies(spawnerObject, false);

                // SpawnerOptions must be on the spawner root, since GetComponent does not search
                // children. The fixed robot is turned off first, so a spawner with no robot, or a
                // robot the type manager does not list, lets the robot be chosen elsewhere.
                SpawnerOptions robotConfig = spawnerObject.GetComponent<SpawnerOptions>();
                BraverexSimContext.RobotTypes selectedRobot = BraverexSimContext.RobotTypes.Default;
                robotConfig.UseFixedRobot = false;
                if (robotSpawner.Robot != null && robotSpawner.Robot != "")
                {
                    // An unknown robot name makes Enum.Parse throw.
                    selectedRobot = (BraverexSimContext.RobotTypes)Enum.Parse(typeof(BraverexSimContext.RobotTypes), robotSpawner.Robot);
                    if (RobotTypeManager.GetAllRobotTypes().FindIndex(r => r == selectedRobot) >= 0)
                    {
                        robotConfig.UseFixedRobot = true;
                        robotConfig.SelectedRobot = selectedRobot;
                    }
                }

                // Each listed module that matches an OptionalModules entry's moduleName is
                // replaced by a config with loadModule true. Unlisted entries are left unchanged,
                // and listed modules with no match are ignored.
                if (robotSpawner.Modules != null && robotSpawner.Modules.Count > 0)
                {
                    robotConfig.UseOptionalModules = true;
                    foreach (BraverexSimContext.ModuleEnum mod in robotSpawner.Modules)
                    {
                        int mIndex = robotConfig.OptionalModules.FindIndex(m => m.moduleName == mod);
                        if (mIndex >= 0)
                        {
                            robotConfig.OptionalModules[mIndex] = new ModuleConfig()
                            {
                                moduleName = mod,
                                loadModule = true,
                            };
                        }
                    }
                }

                // Robots are registered under the robot spawners objects, not as a scene object.
                spawnerObject.transform.parent = m_BraverexSpawnerElements.transform;

                sceneSpawnerElements.Add(spawnerObject, robotSpawner);
            }
        }

        /// <summary>
        /// Zones use the same corner coordinates and pivot handling as terrain, with the height
        /// fixed at one cell.
        /// </summary>
        public void PlaceSpecialZones()
        {
            foreach (SpecialZone specialZone in CurrentCustomWorldData.SpecialZoneElements)
            {
                // Create temporal vectors for scale calculations
                Vector2Int zoneAB = new Vector2Int(specialZone.Coords[0], specialZone.Coords[1]);
                Vector2Int zoneCD = new Vector2Int(specialZone.Coords[2], specialZone.Coords[3]);

                // Get World Coordinates of the Cell where the object is going to spawn and use pivot to spawn
                Vector3 worldPosition = CustomWorldGrid.CellToWorld(new Vector3Int(specialZone.Coords[2], specialZone.Coords[1], specialZone.Tier));
                Vector3 modelScale = TileAreaScale(zoneAB, zoneCD, 1);
                worldPosition.y = specialZone.Tier * CustomWorldGrid.cellSize.z;

                // Get terrain model prefab
                string zoneKey = specialZone.Id;
                if (specialZone.Subtype != null && specialZone.Subtype != "") zoneKey += "-" + specialZone.Subtype;

                // Spawns the object and refers to the parent object
                GameObject zoneObject = Instantiate(SpecialZonePrefabs[zoneKey], worldPosition, Quaternion.identity, m_SpecialZoneElements.transform);
                CustomWorldObjectData zoneData = zoneObject.GetComponentInChildren<CustomWorldObjectData>();

                // Adjust the terrain scaling and position using the pivot
                Transform transformPivot = zoneObject.transform.Find("PositionPivot/RotationPivot/ScalePivot");
                transformPivot.localScale = modelScale;
                zoneObject.transform.Find("PositionPivot/RotationPivot").localEulerAngles = new Vector3(0, specialZone.Rotation);
                zoneObject.transform.position -= transformPivot.localPosition;

                // Apply setting special data (zones and spawners)
                if (zoneObject.GetComponentInChildren<LoadUnloadZone>() != null) { zoneObject.GetComponentInChildren<LoadUnloadZone>().SetZoneType(
                    (LoadUnloadZone.LoadZoneType)Enum.Parse(typeof(LoadUnloadZone.LoadZoneType),specialZone.PropertyValue)); }
                if (zoneObject.GetComponentInChildren<FinalPositionZone>() != null) { zoneObject.GetComponentInChildren<FinalPositionZone>().SetZoneType(
                    (FinalPositionZone.FinalPositionZoneType)Enum.Parse(typeof(FinalPositionZone.FinalPositionZoneType),specialZone.PropertyValue)); }
                // Spawn zone configuration is "P1;P2|M1;M2": prefab keys before the bar and
                // material keys after it. Every prefab key must exist in WorldObjectPrefabs, empty
                // material entries are skipped, and with no materials the "DEFAULT" entry is used,
                // which must exist in MaterialPrefabs.
                if (zoneObject.GetComponentInChildren<ObjectSpawnZone>() != null) {
                    ObjectSpawnZone spawnZone = zoneObject.GetComponentInChildren<ObjectSpawnZone>();
                    // Apply spawner modes
                    spawnZone.EditMode = EditMode;
                    spawnZone.RandomMode = _toggleRandom;
                    // Apply spawn configurations
                    if (specialZone.PropertyValue != null && specialZone.PropertyValue != "") {
                        // Split prefabs and materials
                        string[] listConfig = specialZone.PropertyValue.Split("|");
                        if (listConfig.Length>0)
                        {
                            // Get listed prefabs, add to the set to spawn
                            string[] objectList = listConfig[0].Split(";");
                            for(int i=0;i<objectList.Length;i++)
                            {
                                spawnZone.CustomWorldObjectPrefabs.Add(WorldObjectPrefabs[objectList[i]]);
                            }
                            // Get listed materials, only if there are any listed, else use the default material
                            if (listConfig.Length>1)
                            {
                                string[] materialsList = listConfig[1].Split(";");
                                for(int i=0;i<materialsList.Length;i++)
                                {
                                    if (materialsList[i] != "") spawnZone.CustomWorldMaterials.Add(new MaterialPrefab() { name = materialsList[i], prefab = MaterialPrefabs[materialsList[i]] });
                                }
                            }
                            // Asign default material if the list is empty to avoid nulls
                            if (spawnZone.CustomWorldMaterials.Count == 0)
                            {
                                spawnZone.CustomWorldMaterials.Add(new MaterialPrefab() { name = "DEFAULT", prefab = MaterialPrefabs["DEFAULT"] });
                            }
                        }
                    }
                }

                // Add the object to the element registry
                sceneZoneElements.Add(zoneObject, specialZone);
                // In play mode the zone is jointed to the floor, the floor colliders are turned
                // off, and a spawn zone spawns its object under the interactable container.
                if (!EditMode)
                {
                    zoneObject.AddComponent<FixedJoint>().connectedBody = m_Floor.GetComponent<Rigidbody>();

                    // Deactivate the LoadUnloadZonecontroller and robot checker only when the game is playing
                    if (zoneObject.GetComponentInChildren<LoadUnloadZone>() != null) { zoneObject.GetComponentInChildren<LoadUnloadZone>().ToggleFloorCollider(false); }
                    if (zoneObject.GetComponentInChildren<FinalPositionZone>() != null) { zoneObject.GetComponentInChildren<FinalPositionZone>().ToggleFloorCollider(false); }
                    if (zoneObject.GetComponentInChildren<ObjectSpawnZone>() != null) { zoneObject.GetComponentInChildren<ObjectSpawnZone>().SpawnObject(false, m_InteractableElements.transform); }
                    zoneData.PreferredCollider.enabled = false; // Set the preferred (trigger) collider as disabled so the robot doesnt trigger things.

                }
                else
                {
                    // Deactivate the LoadUnloadZone collision in edit mode. Must be active to trigger and event so the loading zones are sure to cast.
                    if (zoneObject.GetComponentInChildren<LoadUnloadZone>() != null) { zoneObject.GetComponentInChildren<LoadUnloadZone>().ToggleZoneCollider(false); }
                    if (zoneObject.GetComponentInChildren<FinalPositionZone>() != null) { zoneObject.GetComponentInChildren<FinalPositionZone>().ToggleZoneCollider(false); }

                    // Toggle the simulation elements (rigidbodies, triggers...)
                    ToggleRigidBodies(zoneObject, false);
                    zoneData.PreferredCollider.enabled = true; // Enable the preferred (trigger) collider while editing.
                }

                // Hide element if not visible, only when playing
                if (!specialZone.Visible && !EditMode)
                {
                    foreach (var mesh in zoneData.PaintableRenderers) { mesh.enabled = false; }
                }
            }
        }

        #endregion

        #region Functions used on editor to build and rebuild the worlds on demand

        /// <summary>
        /// Instantiates a copy of the given object at its current position, then records a matching
        /// data entry by type. The name "A-B" gives Id A and Subtype B, and any part after a second
        /// "-" is dropped. Pivot transforms are read from the source object, which shares the
        /// copy's position.
        /// </summary>
        public void PlaceObject(string name, GameObject gobject)
        {
            Transform parent = this.gameObject.transform;
            GameObject newObject = Instantiate(gobject, gobject.transform.position, Quaternion.identity, parent);
            CustomWorldObjectData objectData = newObject.GetComponentInChildren<CustomWorldObjectData>();


            //Add the data class for this element to the list of elements in the world and set the element params based on the elements props
            if (objectData.Type == ObjectType.TERRAIN)
            {
                newObject.transform.parent = m_TerrainElements.transform;

                var placedTerrain = new Terrain();
                placedTerrain.Id = name.Split("-")[0];
                if (name.Split("-").Length > 1) placedTerrain.Subtype = name.Split("-")[1];

                Transform propPosition = gobject.transform.Find("PositionPivot");
                Transform propRotation = gobject.transform.Find("PositionPivot/RotationPivot");
                Transform propScale = gobject.transform.Find("PositionPivot/RotationPivot/ScalePivot");
                // The half-cell shift (-x, +y, -z) is applied before WorldToCell. Example: lowest
                // cell (3, 5) with a 2 by 4 cell scale gives Coords [4, 5, 3, 8], which
                // BuildTerrain reads back as corner (3, 5) and size 2 by 4.
                Vector3Int propWorldPlacement = CustomWorldGrid.WorldToCell(propPosition.position + Vector3.Scale((CustomWorldGrid.cellSize / 2), new Vector3(-1, 1, -1)));
                int tier = propWorldPlacement.z;
                // Multiplying by the inverse cell size turns the pivot's world scale into whole
                // cell counts, rounded to the nearest integer.
                Vector3Int propScaleSize = Vector3Int.RoundToInt(Vector3.Scale(propScale.localScale, GetInverseGridScale()));
                placedTerrain.Coords = new List<int> { propWorldPlacement.x + (propScaleSize.x - 1), propWorldPlacement.y, propWorldPlacement.x, propWorldPlacement.y + (propScaleSize.z - 1) };
                placedTerrain.Height = propScaleSize.y;
                placedTerrain.Tier = tier;
                placedTerrain.Rotation = Mathf.RoundToInt(propRotation.localEulerAngles.y);
                CurrentCustomWorldData.TerrainElements.Add(placedTerrain);

                sceneTerrainElements.Add(newObject, placedTerrain);
                // The material is read from the new copy's first paintable renderer, with
                // "DEFAULT" when none matches.
                placedTerrain.Material = GetObjectMaterialName(newObject);
            }

            //Add the data class for this element to the list of elements in the world and set the element params based on the elements props
            if (objectData.Type == ObjectType.ZONE)
            {
                newObject.transform.parent = m_SpecialZoneElements.transform;
                var placedZone = new SpecialZone();
                placedZone.Id = name.Split("-")[0];
                if (name.Split("-").Length > 1) placedZone.Subtype = name.Split("-")[1];

                Transform propPosition = gobject.transform.Find("PositionPivot");
                Transform propRotation = gobject.transform.Find("PositionPivot/RotationPivot");
                Transform propScale = gobject.transform.Find("PositionPivot/RotationPivot/ScalePivot");
                Vector3Int propWorldPlacement = CustomWorldGrid.WorldToCell(propPosition.position + Vector3.Scale((CustomWorldGrid.cellSize / 2), new Vector3(-1, 1, -1)));
                int tier = propWorldPlacement.z;
                Vector3Int propScaleSize = Vector3Int.RoundToInt(Vector3.Scale(propScale.localScale, GetInverseGridScale()));
                placedZone.Coords = new List<int> { propWorldPlacement.x + (propScaleSize.x - 1), propWorldPlacement.y, propWorldPlacement.x, propWorldPlacement.y + (propScaleSize.z - 1) };
                placedZone.Tier = tier;
                placedZone.Rotation = Mathf.RoundToInt(propRotation.localEulerAngles.y);
                // Each zone kind writes its current type or spawn configuration into
                // PropertyValue, in the same text form that PlaceSpecialZones parses on rebuild.
                if (newObject.GetComponentInChildren<LoadUnloadZone>() != null) {
					newObject.GetComponentInChildren<LoadUnloadZone>().SetZoneType();
					newObject.GetComponentInChildren<LoadUnloadZone>().ToggleZoneCollider(false);
					placedZone.PropertyValue = newObject.GetComponentInChildren<LoadUnloadZone>().GetZoneType();
				}
                else if (newObject.GetComponentInChildren<FinalPositionZone>() != null)
                {
                    newObject.GetComponentInChildren<FinalPositionZone>().SetZoneType();
                    newObject.GetComponentInChildren<FinalPositionZone>().ToggleZoneCollider(false);
					placedZone.PropertyValue = newObject.GetComponentInChildren<FinalPositionZone>().GetZoneType();
				}
                else if (newObject.GetComponentInChildren<ObjectSpawnZone>() != null) {

                    // Apply spawner modes
                    newObject.GetComponentInChildren<ObjectSpawnZone>().EditMode = EditMode;
                    newObject.GetComponentInChildren<ObjectSpawnZone>().RandomMode = _toggleRandom;
                    // Set the prop value with the custom configuration from the editor
                    placedZone.PropertyValue = newObject.GetComponentInChildren<ObjectSpawnZone>().GetPropertyValue();
                    // Reset the holograms with the updated configuration
					newObject.GetComponentInChildren<ObjectSpawnZone>().ResetHologram();
				}
                else {
					placedZone.PropertyValue = "";
				}
				// The prefab's VisibleOnPlay flag sets the zone's initial visibility, which
				// PlaceSpecialZones honours in play mode.
				placedZone.Visible = objectData.VisibleOnPlay; // Get default visible depending on prefab
				CurrentCustomWorldData.SpecialZoneElements.Add(placedZone);

                sceneZoneElements.Add(newObject, placedZone);
                if (EditMode)
                {
                    objectData.PreferredCollider.enabled = true; // Enable the preferred (trigger) collider while editing.
                    ToggleRigidBodies(newObject, false);
                }
                else
                {
                    objectData.PreferredCollider.enabled = false; // Set the preferred (trigger) collider as disabled so the robot doesnt trigger things.
                }

            }

            //Add the data class for this element to the list of elements in the world (as a function of the world editor, add it to the internal object data model)
            if (objectData.Type == ObjectType.INTERACTABLE)
            {
                WorldObject placedObject = new WorldObject();
                // Point objects take their cell straight from the root position, with no half-cell
                // shift as used for area objects.
                Vector3Int gridPosition = CustomWorldGrid.WorldToCell(newObject.transform.position);
                placedObject.Id = name.Split("-")[0];
                if (name.Split("-").Length > 1) placedObject.Subtype = name.Split("-")[1];
                Transform propRotation = gobject.transform.Find("PositionPivot/RotationPivot");
                placedObject.Rotation = Mathf.RoundToInt(propRotation.localEulerAngles.y);
                placedObject.Tier = gridPosition.z;
                placedObject.Coords = new List<int> { gridPosition.x, gridPosition.y };
                // QR, TAG and SPAWNER ids store no material; every other Id records the copy's
                // current material name.
                if (placedObject.Id != "QR" && placedObject.Id != "TAG" && placedObject.Id != "SPAWNER") { placedObject.Material = GetObjectMaterialName(newObject); }
                if (placedObject.Id == "QR" || placedObject.Id == "SIGNQR")
                {
                    placedObject.PropertyValue = newObject.GetComponentInChildren<QRInfo>().IdString;
                }
                if (placedObject.Id == "TAG" || placedObject.Id == "SIGNTAG")
                {
                    placedObject.PropertyValue = "" + newObject.GetComponentInChildren<Tag>().GetId();
                }
                if (placedObject.Id.Contains("SIGN") && !placedObject.Id.Contains("QR") && !placedObject.Id.Contains("TAG"))
                {
                    // Stored as "Plate_PlateType", the form PlaceObjects splits at its last
                    // underscore.
                    placedObject.PropertyValue = newObject.GetComponentInChildren<RoadSignData>().Plate.ToString() + "_" + newObject.GetComponentInChildren<RoadSignData>().PlateType.ToString();
                }
                CurrentCustomWorldData.WorldObjectElements.Add(placedObject);

                if (objectData.Type == ObjectType.INTERACTABLE) { newObject.transform.parent = m_InteractableElements.transform; sceneObjectElements.Add(newObject, placedObject); }

                //Disable gravity if on edit mode
                if (EditMode) ToggleRigidBodies(newObject, false);

            }

            //Add the data class for this element to the list of elements in the world (as a function of the world editor, add it to the internal object data model))
            if (objectData.Type == ObjectType.SPAWNER)
            {
                newObject.transform.parent = m_BraverexSpawnerElements.transform;
                RobotSpawner placedObject = new RobotSpawner();
                Vector3Int gridPosition = CustomWorldGrid.WorldToCell(newObject.transform.position);
                // The full name is kept as the Id, with no subtype split, matching how
                // PlaceRobotSpawners looks up spawner prefabs.
                placedObject.Id = name;
                Transform propRotation = gobject.transform.Find("PositionPivot/RotationPivot");
                placedObject.Rotation = Mathf.RoundToInt(propRotation.localEulerAngles.y);
                placedObject.Tier = gridPosition.z;
                placedObject.Coords = new List<int> { gridPosition.x, gridPosition.y };
                placedObject.Robot = null;
                placedObject.Modules = new List<BraverexSimContext.ModuleEnum>();
                CurrentCustomWorldData.SpawnerElements.Add(placedObject);

                sceneSpawnerElements.Add(newObject, placedObject);

                //Disable gravity if on edit mode
                if (EditMode) ToggleRigidBodies(newObject, false);

            }

            //Add Undo state
            SaveCurrentState();
        }

        /// <summary>
        /// Re-reads a moved, rotated or scaled object's transform into its existing data entry,
        /// using the same formulas as PlaceObject. The object must be registered, or the dictionary
        /// lookup throws KeyNotFoundException.
        /// </summary>
        public void EditObject(GameObject gobject)
        {
            Vector3Int gridPosition = Vector3Int.zero;
            Vector3Int gridScale = Vector3Int.zero;

            switch (GetSceneObjectType(gobject))
            {
                case ObjectType.TERRAIN:
                    // Variables declared in this case are reused by the later cases, since a C#
                    // switch shares one scope.
                    Transform propPosition = gobject.transform.Find("PositionPivot");
                    Transform propRotation = gobject.transform.Find("PositionPivot/RotationPivot");
                    Transform propScale = gobject.transform.Find("PositionPivot/RotationPivot/ScalePivot");
                    Terrain t = sceneTerrainElements[gobject];
                    gridPosition = CustomWorldGrid.WorldToCell(propPosition.position + Vector3.Scale((CustomWorldGrid.cellSize / 2), new Vector3(-1, 1, -1)));
                    int tier = gridPosition.z;
                    gridScale = Vector3Int.RoundToInt(Vector3.Scale(propScale.localScale, GetInverseGridScale()));
                    t.Coords = new List<int> { gridPosition.x + (gridScale.x - 1), gridPosition.y, gridPosition.x, gridPosition.y + (gridScale.z - 1) };
                    t.Height = gridScale.y;
                    t.Tier = tier;
                    t.Rotation = Mathf.RoundToInt(propRotation.localEulerAngles.y);
                    break;
                case ObjectType.ZONE:
                    propPosition = gobject.transform.Find("PositionPivot");
                    propRotation = gobject.transform.Find("PositionPivot/RotationPivot");
                    propScale = gobject.transform.Find("PositionPivot/RotationPivot/ScalePivot");
                    SpecialZone z = sceneZoneElements[gobject];
                    gridPosition = CustomWorldGrid.WorldToCell(propPosition.position + Vector3.Scale((CustomWorldGrid.cellSize / 2), new Vector3(-1, 1, -1)));
                    tier = gridPosition.z;
                    gridScale = Vector3Int.RoundToInt(Vector3.Scale(propScale.localScale, GetInverseGridScale()));
                    z.Coords = new List<int> { gridPosition.x + (gridScale.x - 1), gridPosition.y, gridPosition.x, gridPosition.y + (gridScale.z - 1) };
                    z.Tier = tier;
                    z.Rotation = Mathf.RoundToInt(propRotation.localEulerAngles.y);
                    break;
                case ObjectType.INTERACTABLE:
                    propRotation = gobject.transform.Find("PositionPivot/RotationPivot");
                    WorldObject i = sceneObjectElements[gobject];
                    gridPosition = CustomWorldGrid.WorldToCell(gobject.transform.position);
                    i.Coords = new List<int> { gridPosition.x, gridPosition.y };
                    i.Tier = gridPosition.z;
                    i.Rotation = Mathf.RoundToInt(propRotation.localEulerAngles.y);
                    break;
                case ObjectType.SPAWNER:
                    propRotation = gobject.transform.Find("PositionPivot/RotationPivot");
                    RobotSpawner s = sceneSpawnerElements[gobject];
                    gridPosition = CustomWorldGrid.WorldToCell(gobject.transform.position);
                    s.Coords = new List<int> { gridPosition.x, gridPosition.y };
                    s.Tier = gridPosition.z;
                    s.Rotation = Mathf.RoundToInt(propRotation.localEulerAngles.y);
                    break;
            }

            SaveCurrentState();
        }
        /// <summary>
        /// Only the stored name changes; the renderers in the scene are not repainted here. Zones
        /// and spawners are ignored, though an undo state is still pushed.
        /// </summary>
        public void ChangeObjectMaterial(GameObject gobject, MaterialPrefab materialPrefab)
        {
            switch (GetSceneObjectType(gobject))
            {
                case ObjectType.TERRAIN:
                    sceneTerrainElements[gobject].Material = materialPrefab.name;
                    break;
                case ObjectType.INTERACTABLE:
                    sceneObjectElements[gobject].Material = materialPrefab.name;
                    break;
            }
            SaveCurrentState();
        }
        /// <summary>
        /// The new value is read on the next rebuild by PlaceObjects or PlaceSpecialZones, and must
        /// match the formats they parse.
        /// </summary>
        public void ChangeObjectProperty(GameObject gobject, string property)
        {
            switch (GetSceneObjectType(gobject))
            {
                case ObjectType.INTERACTABLE:
                    sceneObjectElements[gobject].PropertyValue = property;
                    break;
                case ObjectType.ZONE:
                    sceneZoneElements[gobject].PropertyValue = property;
                    break;
            }
            SaveCurrentState();
        }
        /// <summary>
        /// Only interactables store a name. The GameObject's own name in the scene is not changed
        /// here.
        /// </summary>
        public void ChangeObjectName(GameObject gobject, string name)
        {
            if (GetSceneObjectType(gobject) == ObjectType.INTERACTABLE)
            {
                sceneObjectElements[gobject].Name = name;
            }
            SaveCurrentState();
        }

        /// <summary>
        /// The subtype is part of the prefab key, so the next rebuild may load a different prefab;
        /// that key must exist by then.
        /// </summary>
        public void ChangeObjectSubtype(GameObject gobject, string subtype)
        {
            switch (GetSceneObjectType(gobject))
            {
                case ObjectType.TERRAIN:
                    sceneTerrainElements[gobject].Subtype = subtype;
                    break;
                case ObjectType.INTERACTABLE:
                    sceneObjectElements[gobject].Subtype = subtype;
                    break;
                case ObjectType.ZONE:
                    sceneZoneElements[gobject].Subtype = subtype;
                    break;
            }
            SaveCurrentState();
        }

        /// <summary>
        /// Copies the spawner's options into the model: no fixed robot clears Robot, and no
        /// optional modules clears Modules to an empty list.
        /// </summary>
        public void ChangeSpawnerData(GameObject spwnObject)
        {
            RobotSpawner spawner = sceneSpawnerElements[spwnObject];
            SpawnerOptions s = spwnObject.GetComponentInChildren<SpawnerOptions>();
            if (!s.UseFixedRobot)
            {
                spawner.Robot = null;
            }
            else
            {
                spawner.Robot = s.SelectedRobot.ToString();
            }
            if (!s.UseOptionalModules)
            {
                spawner.Modules = new List<BraverexSimContext.ModuleEnum>();
            }
            else
            {
                spawner.Modules = s.GetAllActiveModules();
            }
            SaveCurrentState();
        }

        /// <summary>
        /// Removes the data entry and its registry record only. Destroying the GameObject is left
        /// to the caller.
        /// </summary>
        public void DeleteObject(GameObject gobject)
        {
            switch (GetSceneObjectType(gobject))
            {
                case ObjectType.TERRAIN:
                    Terrain t = sceneTerrainElements[gobject];
                    CurrentCustomWorldData.TerrainElements.Remove(t);
                    sceneTerrainElements.Remove(gobject);
                    break;
                case ObjectType.INTERACTABLE:
                    WorldObject i = sceneObjectElements[gobject];
                    CurrentCustomWorldData.WorldObjectElements.Remove(i);
                    sceneObjectElements.Remove(gobject);
                    break;
                case ObjectType.SPAWNER:
                    RobotSpawner s = sceneSpawnerElements[gobject];
                    CurrentCustomWorldData.SpawnerElements.Remove(s);
                    sceneSpawnerElements.Remove(gobject);
                    break;
                case ObjectType.ZONE:
                    SpecialZone z = sceneZoneElements[gobject];
                    CurrentCustomWorldData.SpecialZoneElements.Remove(z);
                    sceneZoneElements.Remove(gobject);
                    break;
            }
            SaveCurrentState();
        }


        // Get the object type from the data class of the element
        private ObjectType GetSceneObjectType(GameObject gobject)
        {
            return gobject.GetComponent<CustomWorldObjectData>().Type;
        }

        /// <summary>
        /// Looks at the first paintable renderer only. Example: a shared material named "Red
        /// (Instance)" is matched against the asset named "Red".
        /// </summary>
        private string GetObjectMaterialName(GameObject gobject)
        {
            CustomWorldObjectData cwod = gobject.GetComponentInChildren<CustomWorldObjectData>();
            if (cwod.PaintableRenderers.Count > 0)
            {
                Material mat = cwod.PaintableRenderers[0].sharedMaterial;
                // Materials are matched by reference or by asset name, since a renderer may hold
                // an instance copy of the stored asset. With no match "DEFAULT" is used.
                string matName = mat != null ? mat.name.Replace(" (Instance)", "") : null;
                // When nothing matches, FirstOrDefault returns a default pair whose Key is null,
                // which leads to the fallback below.
                string matKey = MaterialPrefabs.FirstOrDefault(x => x.Value == mat || (x.Value != null && x.Value.name == matName)).Key;
                if (matKey != null)
                {
                    return matKey;
                }
            }

            return "DEFAULT";
        }
        /// <summary>
        /// Matches by reference only, so a renamed or instanced copy of a material gives null.
        /// </summary>
        public string GetMaterialName(Material mat)
        {
            if (MaterialPrefabs.ContainsValue(mat))
            {
                return MaterialPrefabs.FirstOrDefault(x => x.Value == mat).Key;
            }

            return null;
        }
        /// <summary>
        /// Searches world object prefabs only, returning null rather than throwing for an unknown
        /// name.
        /// </summary>
        public GameObject GetPrefabByName(String prefabName)
        {
            if (WorldObjectPrefabs.ContainsKey(prefabName)) { return WorldObjectPrefabs[prefabName]; } else { return null; }
        }

        public Material GetMaterialByName(String materialName)
        {
            if (MaterialPrefabs.ContainsKey(materialName)) { return MaterialPrefabs[materialName]; } else { return null; }
        }
        #endregion

        /// <summary>
        /// Returns a world-unit size covering both corner cells. Abs makes the corner order
        /// irrelevant: from (4, 2) to (2, 5) with 1-unit cells gives 3 by 4.
        /// </summary>
        private Vector3 TileAreaScale(Vector2Int tileAB, Vector2Int tileCD, int height)
        {
            Vector3 cellSizes = CustomWorldGrid.cellSize;
            return new Vector3((Mathf.Abs(tileCD.x - tileAB.x) + 1) * (cellSizes.x), height * (cellSizes.y), (Mathf.Abs(tileCD.y - tileAB.y) + 1) * cellSizes.z);
        }

        /// <summary>
        /// false freezes every rigidbody under the object (kinematic, no gravity); true restores
        /// simulation with gravity.
        /// </summary>
        public void ToggleRigidBodies(GameObject gobject, bool status)
        {
            var rigidbodies = gobject.GetComponentsInChildren<Rigidbody>();
            for (int i = 0; i < rigidbodies.Length; i++)
            {
                rigidbodies[i].isKinematic = !status;
                rigidbodies[i].useGravity = status;
            }
        }

        /// <summary>
        /// Reciprocal of each cell dimension, used to turn world scales into cell counts; a zero
        /// cell size gives infinity.
        /// </summary>
        public Vector3 GetInverseGridScale()
        {
            return new Vector3(1 / CustomWorldGrid.cellSize.x, 1 / CustomWorldGrid.cellSize.y, 1 / CustomWorldGrid.cellSize.z);
        }
    }

}
