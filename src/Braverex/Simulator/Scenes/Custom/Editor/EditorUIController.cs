/*
 * Runs the custom world editor's UI. Start fills an object palette and a material palette from the
 * world manager's prefab lists, and Update reads the mouse and keyboard each frame to move between
 * the IDLE, PLACING and EDITING states. A palette button hands a prefab to the placer cursor. A
 * left click on a scene object selects it through the edit cursor and builds a properties panel
 * from the components that object carries. Each property handler writes its change to the selected
 * object, reports it to the world manager and sets PendingSaveChanges, which keeps the save button
 * enabled until a save clears it. The class subscribes to the edit cursor so that moves and scales
 * refresh the transform fields.
 */
using System;
using System.Collections.Generic;
using Braverex.Simulator.Scenes.Objects;
using Braverex.Simulator.UI;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static Braverex.Simulator.Scenes.Objects.LoadUnloadZone;
using System.Linq;
using System.Globalization;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    /// <summary>
    /// Each property handler reads EditCursor.SelectedObject without a null check, so it needs an
    /// object to be selected when it runs.
    /// </summary>
    public class EditorUIController : MonoBehaviour, ICursorListener
    {
        /// <summary>
        /// Set by the first controller to run Awake; any later controller destroys its own
        /// GameObject.
        /// </summary>
        public static EditorUIController instance;
        
        // Dependencies
        public CustomWorldManager WorldManager;
        /// <summary>
        /// Supplies the selected object, its cell position and scale, and the edit, stop and delete
        /// actions the state machine uses.
        /// </summary>
        public ObjectEditCursor EditCursor;
        /// <summary>
        /// Holds a grabbed prefab while the state is PLACING; Update places it with a left click or
        /// drops it with a right click.
        /// </summary>
        public ObjectPlacerCursor ObjectCursor;
        /// <summary>
        /// These four lists are not set in the inspector: PopulateObjectPalette points them at the
        /// world manager's lists on every rebuild.
        /// </summary>
        private List<GameObject> TerrainPrefabs;
        private List<GameObject> SpawnerPrefabs;
        private List<GameObject> ZonePrefabs;
        private List<GameObject> ObjectPrefabs;
        /// <summary>
        /// Filled from the world manager in PopulateMaterialsPalette and shown as the material
        /// buttons in the properties panel.
        /// </summary>
        private List<CustomWorldManager.MaterialPrefab> MaterialPrefabs;
        public GameObject ObjectPalette;
        public GameObject ObjectProperties;
        public GameObject SpawnerZoneProperties;
        public GameObject ButtonsLayout;
        public TextMeshProUGUI CurrentWorldName;

        /// <summary>
        /// IDLE means nothing is grabbed or selected, PLACING means the placer cursor holds a
        /// prefab, and EDITING means the edit cursor has a selection.
        /// </summary>
        public enum EditorUIState
        {
            IDLE, PLACING, EDITING
        }

        public EditorUIState CurrentUIState = EditorUIState.IDLE;

        /// <summary>
        /// No shown code reads this field.
        /// </summary>
        private float leftDownTime = 0;
        /// <summary>
        /// Time of the last right-button press, used to tell a short click from a hold; it is reset
        /// to 0 after each release.
        /// </summary>
        private float rightDownTime = 0;

        /// <summary>
        /// Set to true by every edit handler and by undo and redo, and set to false by the save
        /// methods; UpdateUIButtonsStatus copies it to the save button each frame.
        /// </summary>
        public bool PendingSaveChanges = false;

        private void Awake()
        {
            // Singleton setup, only one instance should ever exist in the game
            if (instance != null && instance != this)
            {
                // Destroys the whole duplicate GameObject, not only this component, so the first
                // controller stays the instance.
                Destroy(gameObject);
            }
            else
            {
                instance = this;
            }
        }

        /// <summary>
        /// The state is reset here, so a controller that was left PLACING or EDITING starts the
        /// scene idle.
        /// </summary>
        private void Start()
        {
            // Correct ui state must be set in each start to avoid problems when loading different scenes
            CurrentUIState = EditorUIState.IDLE;
            
            // Builds the object palette first, then the material buttons, which sit under the
            // properties panel that is hidden just below.
            PopulateObjectPalette();
            PopulateMaterialsPalette();
            
            CurrentWorldName.text = BraverexSimContext.EditorWorldName;
            ObjectProperties.SetActive(false);
            
            // Registers this controller for the cursor's callbacks; OnObjectMoved and
            // OnObjectScaled below refresh the transform fields.
            EditCursor.Subscribe(this);
            // The spawner-zone panel controller is found under SpawnerZoneProperties and set up
            // once per scene here.
            SpawnerZoneProperties.GetComponentInChildren<SpawnerZoneUIController>().Initialize();
        }

        /// <summary>
        /// Rebuilds only the object palette from the world manager's current lists. The material
        /// palette is not touched.
        /// </summary>
        public void ReloadObjectPalette()
        {
            PopulateObjectPalette();
        }
        
        /// <summary>
        /// Clones a SectionTemplate child twice: a "Terrain" section gets the terrain and zone
        /// prefabs, and an "Objects" section gets the spawner and world-object prefabs. Terrain,
        /// zone and object prefabs are filtered by robot type; spawners are always listed.
        /// </summary>
        private void PopulateObjectPalette()
        {
            // The preview generator's settings are static and shared, so each palette method sets
            // its own before it renders. The material palette uses a padding of 0 instead of .1.
            RuntimePreviewGenerator.OrthographicMode = true;
            RuntimePreviewGenerator.Padding = .1f;
            RuntimePreviewGenerator.BackgroundColor = new Color(1, 1, 1, 0);
            RuntimePreviewGenerator.RenderSupersampling = 2;
            
            GameObject sectionTemplate = ObjectPalette.transform.Find("SectionTemplate").gameObject;
            // The template is switched on so that its copies start active; it is switched off
            // again at the end.
            sectionTemplate.SetActive(true);
            
            // Sections from an earlier build are named "SectionTemplate(Clone)", so only the
            // template survives. Destroy takes effect at the end of the frame, so changing the
            // children while looping over them here is fine.
            foreach (Transform child in ObjectPalette.transform)
            {
                if (child.gameObject.name != sectionTemplate.name)
                {
                    Destroy(child.gameObject);
                }
            }
            
            // These fields take the manager's list references, not copies, so they always reflect
            // the manager's current contents.
            TerrainPrefabs = WorldManager.m_TerrainPrefabs;
            SpawnerPrefabs = WorldManager.m_RobotSpawnerPrefabs;
            ZonePrefabs = WorldManager.m_SpecialZonePrefabs;
            ObjectPrefabs = WorldManager.m_WorldObjectPrefabs;
            
            // Populate Terrain Layout
            GameObject newSection = Instantiate(sectionTemplate, ObjectPalette.transform);
            newSection.transform.Find("SectionTitle").gameObject.GetComponent<TextMeshProUGUI>().text = "Terrain";
            var sectionObjectTray = newSection.transform.Find("Objects").gameObject;
            
            // This ObjectTemplate is the one inside the new section copy, not the one inside
            // sectionTemplate. It stays active while the terrain and zone buttons are cloned.
            var objTemplate = sectionObjectTray.transform.Find("ObjectTemplate").gameObject;

            // World robots are stored as strings and parsed to the enum. Enum.Parse throws for a
            // name that is not a member of the enum.
            List<BraverexSimContext.RobotTypes> enumRobots =
                WorldManager.GetWorldRobots().Select(x => (BraverexSimContext.RobotTypes)Enum.Parse(typeof(BraverexSimContext.RobotTypes), x)).ToList();

            List<BraverexSimContext.RobotTypes> allRobots = RobotTypeManager.GetAllRobotTypes();

            // A world that lists no robots counts as allowing every robot type, so the filter
            // below then uses the full list.
            if (enumRobots.Count == 0)
            {
                enumRobots = allRobots;
            }
            
            if (TerrainPrefabs.Count > 0)
            {
                foreach (GameObject terrainPrefab in TerrainPrefabs)
                {
                    var objData = terrainPrefab.GetComponent<CustomWorldObjectData>();
                    // A prefab is shown when it names no robot types, since that means it is open
                    // to all. Otherwise it is shown only when it shares at least one type with the
                    // world. A prefab limited to two types appears when the world uses either of
                    // them and is hidden when the world uses neither.
                    if (objData.RobotsAvailableTo.Count == 0 || objData.RobotsAvailableTo.Intersect(enumRobots).Count() > 0)
                    {
                        var objHolder = Instantiate(objTemplate, sectionObjectTray.transform);
                        var objectIMG = objHolder.transform.Find("Texture").gameObject.GetComponent<Image>();
                        // Renders a 40 by 40 preview of the prefab. Sprite.Create wraps the whole
                        // texture with a centred pivot at 100 pixels per unit.
                        Texture2D icon = RuntimePreviewGenerator.GenerateModelPreview(terrainPrefab.transform, 40, 40);
                        Sprite spriteIcon = Sprite.Create(icon, new Rect(0, 0, icon.width, icon.height), new Vector2(0.5f, 0.5f), 100);
                        objectIMG.sprite = spriteIcon;

                        // Binds this prefab to the button, so a click calls GrabObject with it.
                        objHolder.GetComponent<Button>().AddEventListener(terrainPrefab, GrabObject);
                        // The tooltip shows the editor name from the prefab's
                        // CustomWorldObjectData.
                        objHolder.GetComponent<ButtonTooltip>().TextContent = objData.EditorName;
                    }
                }

            }
            // END Terrain
            
            // Populate Special Zones Layout
            if (ZonePrefabs.Count > 0)
            {
                foreach (GameObject objPrefab in ZonePrefabs)
                {
                    var objData = objPrefab.GetComponent<CustomWorldObjectData>();
                    if (objData.RobotsAvailableTo.Count == 0 || objData.RobotsAvailableTo.Intersect(enumRobots).Count() > 0)
                    {
                        var objHolder = Instantiate(objTemplate, sectionObjectTray.transform);
                        var objectIMG = objHolder.transform.Find("Texture").gameObject.GetComponent<Image>();
                        Texture2D icon = RuntimePreviewGenerator.GenerateModelPreview(objPrefab.transform, 40, 40);
                        Sprite spriteIcon = Sprite.Create(icon, new Rect(0, 0, icon.width, icon.height), new Vector2(0.5f, 0.5f), 100);
                        objectIMG.sprite = spriteIcon;

                        objHolder.GetComponent<Button>().AddEventListener(objPrefab, GrabObject);
                        objHolder.GetComponent<ButtonTooltip>().TextContent = objData.EditorName;
                    }
                }
            }
            // END Special Zones

            objTemplate.SetActive(false);

            // Populate Objects Layout
            newSection = Instantiate(sectionTemplate, ObjectPalette.transform);
            // The second section is cloned from the same template. Its own ObjectTemplate is
            // switched on so the clones below start active.
            newSection.transform.Find("SectionTitle").gameObject.GetComponent<TextMeshProUGUI>().text = "Objects";
            sectionObjectTray = newSection.transform.Find("Objects").gameObject;
            
            objTemplate = sectionObjectTray.transform.Find("ObjectTemplate").gameObject;
            objTemplate.SetActive(true);
            
            // Populate Spawner Layout
            if (SpawnerPrefabs.Count > 0)
            {
                // Spawner prefabs skip the robot filter. Their CustomWorldObjectData is read only
                // for the tooltip text.
                foreach (GameObject objPrefab in SpawnerPrefabs)
                {
                    var objHolder = Instantiate(objTemplate, sectionObjectTray.transform);
                    var objectIMG = objHolder.transform.Find("Texture").gameObject.GetComponent<Image>();
                    Texture2D icon = RuntimePreviewGenerator.GenerateModelPreview(objPrefab.transform, 40, 40);
                    Sprite spriteIcon = Sprite.Create(icon, new Rect(0, 0, icon.width, icon.height), new Vector2(0.5f, 0.5f), 100);
                    objectIMG.sprite = spriteIcon;

                    objHolder.GetComponent<Button>().AddEventListener(objPrefab, GrabObject);
                    var objData = objPrefab.GetComponent<CustomWorldObjectData>();
                    objHolder.GetComponent<ButtonTooltip>().TextContent = objData.EditorName;
                }
            }
            // END Spawner
            
            // Populate Objects Layout
            if (ObjectPrefabs.Count > 0)
            {
                foreach (GameObject objPrefab in ObjectPrefabs)
                {
                    var objData = objPrefab.GetComponent<CustomWorldObjectData>();
                    if (objData.RobotsAvailableTo.Count == 0 || objData.RobotsAvailableTo.Intersect(enumRobots).Count() > 0)
                    {
                        var objHolder = Instantiate(objTemplate, sectionObjectTray.transform);
                        var objectIMG = objHolder.transform.Find("Texture").gameObject.GetComponent<Image>();
                        Texture2D icon = RuntimePreviewGenerator.GenerateModelPreview(objPrefab.transform, 40, 40);
                        Sprite spriteIcon = Sprite.Create(icon, new Rect(0, 0, icon.width, icon.height), new Vector2(0.5f, 0.5f), 100);
                        objectIMG.sprite = spriteIcon;

                        objHolder.GetComponent<Button>().AddEventListener(objPrefab, GrabObject);

                        objHolder.GetComponent<ButtonTooltip>().TextContent = objData.EditorName;
                    }
                }
            }
            // END Objects
            
            objTemplate.SetActive(false);
            // Hiding the template and moving it to the end leaves the generated sections first
            // among the palette's children.
            sectionTemplate.SetActive(false);
            
            sectionTemplate.transform.SetAsLastSibling();
            // Forcing the canvas update and toggling the parent HorizontalLayoutGroup off and on
            // makes the layout recompute with the new buttons.
            Canvas.ForceUpdateCanvases();
            ObjectPalette.transform.parent.GetComponent<HorizontalLayoutGroup>().enabled = false;
            ObjectPalette.transform.parent.GetComponent<HorizontalLayoutGroup>().enabled = true;
        }

        /// <summary>
        /// Adds one button per material to the MaterialData tray. The tray's ObjectTemplate is
        /// destroyed after cloning, so this runs once per scene. With an empty material list, the
        /// template is left in place.
        /// </summary>
        private void PopulateMaterialsPalette()
        {
            RuntimePreviewGenerator.OrthographicMode = true;
            RuntimePreviewGenerator.Padding = 0;
            RuntimePreviewGenerator.BackgroundColor = new Color(1, 1, 1, 0);
            RuntimePreviewGenerator.RenderSupersampling = 2;
            
            var matLayout = ObjectProperties.transform.Find("MaterialData").gameObject;
            
            
            MaterialPrefabs = WorldManager.m_MaterialPrefabs;
            if (MaterialPrefabs.Count > 0)
            {
                var matTray = matLayout.transform.Find("Materials").gameObject;
                var matTemplate = matTray.transform.Find("ObjectTemplate").gameObject;
                foreach (CustomWorldManager.MaterialPrefab matPrefab in MaterialPrefabs)
                {
                    var matHolder = Instantiate(matTemplate, matTray.transform);
                    var objectIMG = matHolder.transform.Find("Texture").gameObject.GetComponent<Image>();
                    // Each material is previewed on a sphere primitive at 40 by 40.
                    Texture2D icon = RuntimePreviewGenerator.GenerateMaterialPreview(matPrefab.prefab, PrimitiveType.Sphere, 40, 40);
                    Sprite spriteIcon = Sprite.Create(icon, new Rect(0, 0, icon.width, icon.height), new Vector2(0.5f, 0.5f), 100);
                    objectIMG.sprite = spriteIcon;

                    // A click passes this MaterialPrefab to SetObjectMaterial, which changes only
                    // a paintable selection.
                    matHolder.GetComponent<Button>().AddEventListener(matPrefab, SetObjectMaterial);

                    matHolder.GetComponent<ButtonTooltip>().TextContent = matPrefab.name;
                }
                
                Destroy(matTemplate);
            }
        }

        /// <summary>
        /// Each frame runs in this order: classify the right-button release, refresh the toolbar
        /// buttons, handle the Ctrl shortcuts, then act on the current state.
        /// </summary>
        void Update()
        {
            bool rightClick = false;
            bool rightHold = false;
            if (Input.GetMouseButtonDown(1))
            {
                // The press time is kept until the release frame; the two checks below compare
                // against it.
                rightDownTime = Time.time;
            }

            // A right-button release under 0.2 s after its press counts as a click (cancels
            // placing or editing); a longer hold sets rightHold instead, so dragging the right
            // button does not cancel.
            if (Input.GetMouseButtonUp(1) && (Time.time - rightDownTime < 0.2))
            {
                rightClick = true;
                rightDownTime = 0;
            }
            if (Input.GetMouseButtonUp(1) && (Time.time - rightDownTime >= 0.2))
            {
                rightHold = true;
                rightDownTime = 0;
            }

            // Running this every frame keeps undo, redo and save enabled in step with changes made
            // from any path.
            UpdateUIButtonsStatus();
            
            // Undo
            if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
            {
                // With either Control key held, Z undoes, Y redoes and S saves, whatever the
                // state. Undo and redo clear the grab and selection themselves.
                if (Input.GetKeyDown(KeyCode.Z))
                {
                    Undo();
                }
            }
            // Redo
            if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
            {
                if (Input.GetKeyDown(KeyCode.Y))
                {
                    Redo();
                }
            }
            // Save
            if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
            {
                if (Input.GetKeyDown(KeyCode.S))
                {
                    SaveWorld();
                }
            }
            
            // In each state, a left press over a UI element is ignored, so clicks on panels never
            // reach the scene.
            switch (CurrentUIState)
            {
                case EditorUIState.IDLE:
                    // Check Clicked objects on scene
                    if (Input.GetMouseButtonDown(0) && !EventSystem.current.IsPointerOverGameObject() &&
                        SelectObject())
                    {
                        // SelectObject has already started editing the hit object and shown its
                        // panel; only the state is switched here.
                        ChangeState(EditorUIState.EDITING);
                    }
                    break;
                case EditorUIState.PLACING:
                    if (Input.GetMouseButtonDown(0) && !EventSystem.current.IsPointerOverGameObject())
                    {
                        // Each grab places one object, after which the editor returns to idle.
                        ObjectCursor.PlaceObject();
                        ChangeState(EditorUIState.IDLE);
                    }

                    // Cancel Placement
                    if (rightClick)
                    {
                        // A right click releases the grabbed prefab without placing it.
                        ObjectCursor.UngrabObject();
                        ChangeState(EditorUIState.IDLE);
                    }
                    break;
                case EditorUIState.EDITING:
                    // Clicking a different object switches the selection. SelectObject returns
                    // false for the object already selected, so clicking it again does nothing.
                    if (Input.GetMouseButtonDown(0) && !EventSystem.current.IsPointerOverGameObject() &&
                        SelectObject())
                    {
                        ChangeState(EditorUIState.EDITING);
                    }

                    // Move object
                    if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
                    {
                        // Ctrl+D picks up the selected scene object itself rather than a palette
                        // prefab. GrabObject still sees the EDITING state, so it also stops
                        // editing and drops to IDLE before grabbing, which leaves the state at
                        // PLACING.
                        if (Input.GetKeyDown(KeyCode.D))
                        {
                            var prefab = EditCursor.SelectedObject;
                            EditCursor.StopEditObject();
                            HideObjectProperties();
                            GrabObject(prefab);
                            ChangeState(EditorUIState.PLACING);
                        }
                    }
                        
                    // Stop Editing
                    if (rightClick && !EventSystem.current.IsPointerOverGameObject())
                    {
                        // A right click over a panel does not end editing; elsewhere it clears the
                        // selection and hides the panel.
                        EditCursor.StopEditObject();
                        HideObjectProperties();
                        ChangeState(EditorUIState.IDLE);
                    }
                    
                    // Delete Object
                    if (Input.GetKeyDown(KeyCode.Delete))
                    {
                        // The Delete key removes the selected object through the edit cursor and
                        // returns to idle.
                        EditCursor.DeleteObject();
                        HideObjectProperties();
                        ChangeState(EditorUIState.IDLE);
                    }
                    break;
            }
        }
        
        public void Undo()
        {

            // Undo is allowed while the current index is below the oldest state, and redo while it
            // is above zero, so undo moves the index up and redo moves it down; with 5 states,
            // undo works at indexes 0 to 3 and redo at 1 to 4.
            if (WorldManager.GetCurrentStateIndex() < WorldManager.GetStateCount() - 1)
            {
                // Any grab and selection are dropped and the panel is hidden before the world
                // manager restores a state. CurrentUIState itself is not changed here.
                ObjectCursor.UngrabObject();
                EditCursor.StopEditObject();
                HideObjectProperties();
                WorldManager.Undo();
                PendingSaveChanges = true;
            }
        }

        public void Redo()
        {
            // Index 0 is the newest state, so redo is possible only above it; with 5 states, redo
            // works at indexes 1 to 4.
            if (WorldManager.GetCurrentStateIndex() > 0)
            {
                ObjectCursor.UngrabObject();
                EditCursor.StopEditObject();
                HideObjectProperties();
                WorldManager.Redo();
                PendingSaveChanges = true;
            }
        }

        /// <summary>
        /// Looks the three buttons up by name on every call. Redo is off at index 0 and undo is off
        /// at the last index. With 5 states, index 0 enables only undo and index 4 enables only
        /// redo; with a single state, both are off.
        /// </summary>
        public void UpdateUIButtonsStatus()
        {
            var redoBtn = ButtonsLayout.transform.Find("RedoBtn").gameObject.GetComponent<Button>();
            var undoBtn = ButtonsLayout.transform.Find("UndoBtn").gameObject.GetComponent<Button>();
            var saveBtn = ButtonsLayout.transform.Find("SaveBtn").gameObject.GetComponent<Button>();
            
            if (WorldManager.GetCurrentStateIndex() == 0)
            {
                redoBtn.interactable=false;
            }
            else
            {
                redoBtn.interactable = true;
            }
            
            if (WorldManager.GetCurrentStateIndex() == WorldManager.GetStateCount() - 1)
            {
                undoBtn.interactable=false;
            }
            else
            {
                undoBtn.interactable = true;
            }

            saveBtn.interactable = PendingSaveChanges;
        }
        
        /// <summary>
        /// Only records the new state. Callers stop editing, ungrab or hide panels themselves
        /// before calling it.
        /// </summary>
        public void ChangeState(EditorUIState state)
        {
            CurrentUIState = state;
        }

        /// <summary>
        /// Casts a ray from the main camera through the mouse onto the Default and
        /// WheelControllerIgnore layers, skipping trigger colliders. The hit collider must carry a
        /// ColliderRootReference, whose RootObject becomes the selection. Returns true only when a
        /// different object gets selected.
        /// </summary>
        public bool SelectObject()
        {
            bool result = false;
            // Move Mouse
            Ray cameraPointRay = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            // A layer index n becomes the bit 1 << n, and the two bits are OR-ed so that the ray
            // can hit either layer.
            int defaultLayerBit = 1 << LayerMask.NameToLayer("Default");
            int ignoreLayerBit = 1 << LayerMask.NameToLayer("WheelControllerIgnore");

            if (Physics.Raycast(cameraPointRay, out hit, Mathf.Infinity, defaultLayerBit | ignoreLayerBit, QueryTriggerInteraction.Ignore))
            {
                var rootRef = hit.collider.gameObject.GetComponent<ColliderRootReference>();
                // A collider without a root reference, or one belonging to the current selection,
                // leaves everything unchanged and returns false.
                if (rootRef != null && EditCursor.SelectedObject != rootRef.RootObject)
                {
                    // The previous selection is released before the new one is handed to the
                    // cursor and shown in the panel.
                    EditCursor.StopEditObject();
                    var selectedObject = rootRef.RootObject;
                    EditCursor.EditObject(selectedObject);
                    ShowObjectProperties(selectedObject);
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Called by palette buttons and by Ctrl+D. From EDITING it first ends editing and falls to
        /// IDLE so that the grab below runs. In PLACING it does nothing, so clicking another
        /// palette button keeps the prefab already held.
        /// </summary>
        public void GrabObject(GameObject prefab)
        {
            if (CurrentUIState == EditorUIState.EDITING)
            {
                EditCursor.StopEditObject();
                HideObjectProperties();
                ChangeState(EditorUIState.IDLE);
            }
                
            if (CurrentUIState == EditorUIState.IDLE)
            {
                var data = prefab.GetComponent<CustomWorldObjectData>();
                // The placer cursor gets the data's ObjectName along with the prefab.
                ObjectCursor.GrabObject(data.ObjectName, prefab);
                ChangeState(EditorUIState.PLACING);
            }
        }

        public void HideObjectProperties()
        {
            ObjectProperties.SetActive(false);
        }

        /// <summary>
        /// Fills the six transform fields from the edit cursor's cell position and scale. The
        /// invariant culture writes 1.5 as "1.5" on every system, which is the form
        /// ChangePositionData and ChangeScaleData parse back.
        /// </summary>
        private void UpdateTransformProperties()
        {
            // Position Inputs
            var transformData = ObjectProperties.transform.Find("TransformData").gameObject; 
            var posData = transformData.transform.Find("TransformInput/Position").gameObject;
            var scaleData = transformData.transform.Find("TransformInput/Scale").gameObject;
            
            // Position Text Fields
            var posXField = posData.transform.Find("PositionInputs/PosX").GetComponent<TMP_InputField>();
            var posYField = posData.transform.Find("PositionInputs/PosY").GetComponent<TMP_InputField>();
            var posZField = posData.transform.Find("PositionInputs/PosZ").GetComponent<TMP_InputField>();
            Vector3 curPos = EditCursor.GetSelectedCellPosition();
            posXField.text = curPos.x.ToString(CultureInfo.InvariantCulture);
            posYField.text = curPos.y.ToString(CultureInfo.InvariantCulture);
            posZField.text = curPos.z.ToString(CultureInfo.InvariantCulture);
            
            // Scale Text Fields
            var scaleXField = scaleData.transform.Find("ScaleInputs/ScaleX").GetComponent<TMP_InputField>();
            var scaleYField = scaleData.transform.Find("ScaleInputs/ScaleY").GetComponent<TMP_InputField>();
            var scaleZField = scaleData.transform.Find("ScaleInputs/ScaleZ").GetComponent<TMP_InputField>();
            Vector3 curScale = EditCursor.GetSelectedScale();
            scaleXField.text = curScale.x.ToString(CultureInfo.InvariantCulture);
            scaleYField.text = curScale.y.ToString(CultureInfo.InvariantCulture);
            scaleZField.text = curScale.z.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Hides every subpanel, then turns on one for each feature the object has, and shows the
        /// panel only if some section set hasProperties. GetComponentInChildren also checks the
        /// object itself.
        /// </summary>
        public void ShowObjectProperties(GameObject gobject)
        {
            ObjectProperties.SetActive(true);
            var objData = gobject.GetComponentInChildren<CustomWorldObjectData>();
            var nameData = ObjectProperties.transform.Find("NameData").gameObject;
            var qrData = ObjectProperties.transform.Find("QRData").gameObject;
            var tagData = ObjectProperties.transform.Find("TagData").gameObject;
            var matData = ObjectProperties.transform.Find("MaterialData").gameObject;
            var signData = ObjectProperties.transform.Find("SignData").gameObject;
            var loadZoneData = ObjectProperties.transform.Find("LoadZoneData").gameObject;
            var finalPosData = ObjectProperties.transform.Find("FinalPositionData").gameObject;
            var spawnZoneData = ObjectProperties.transform.Find("SpawnerZoneData").gameObject;
            var transformData = ObjectProperties.transform.Find("TransformData").gameObject;
            var spawnerData = ObjectProperties.transform.Find("SpawnerData").gameObject;
            var posData = transformData.transform.Find("TransformInput/Position").gameObject;
            var scaleData = transformData.transform.Find("TransformInput/Scale").gameObject;
            var pedestrianData = ObjectProperties.transform.Find("PedestrianData").gameObject;
            
            
            // Hide all fields
            nameData.SetActive(false);
            // Every section starts hidden, so nothing carries over from the previously selected
            // object.
            matData.SetActive(false);
            qrData.SetActive(false);
            tagData.SetActive(false);
            signData.SetActive(false);
            loadZoneData.SetActive(false);
            finalPosData.SetActive(false);
            spawnZoneData.SetActive(false);
            transformData.SetActive(false);
            spawnerData.SetActive(false);
            posData.SetActive(false);
            pedestrianData.SetActive(false);
            scaleData.SetActive(false);

            // Terrain tagged "CustomWorldTerrain" always shows the material section; CanPaint can
            // also show it below.
            if (gobject.tag == "CustomWorldTerrain")
            {
                matData.SetActive(true);
            }
            
            // Collect object type data
            bool qr = gobject.GetComponentInChildren<QRInfo>() != null;
            // These flags look anywhere under the object, except for the sign check, which needs
            // RoadSignData on the root itself.
            bool tag = gobject.GetComponentInChildren<Tag>() != null;
            bool sign = gobject.GetComponent<RoadSignData>() != null;
            bool loadZone = gobject.GetComponentInChildren<LoadUnloadZone>() != null;
            bool finalPos = gobject.GetComponentInChildren<FinalPositionZone>() != null;
            bool spawnZone = gobject.GetComponentInChildren<ObjectSpawnZone>() != null;
            bool spawner = gobject.GetComponentInChildren<BraverexSpawner>() != null;
            bool hasProperties = false;
            
            // Interactable objects get a name field showing InstanceName when it is set, and
            // ObjectName otherwise.
            if (objData.Type == CustomWorldManager.ObjectType.INTERACTABLE)
            {
                nameData.SetActive(true);
                var textBox = nameData.transform.Find("NameInput/Name/Name").GetComponent<TMP_InputField>();
                var instanceName = objData.ObjectName;
                if(objData.InstanceName != null && objData.InstanceName != "")
                    instanceName = objData.InstanceName;
                textBox.text = instanceName;
                hasProperties = true;
            }

            // The transform section appears if either flag is set; the position and scale rows are
            // then shown one by one.
            if (objData.CanMove || objData.CanScale)
            {
                transformData.SetActive(true);
                UpdateTransformProperties();

                if (objData.CanMove)
                {
                    posData.SetActive(true);
                }

                if (objData.CanScale)
                {
                    scaleData.SetActive(true);
                }
                hasProperties = true;
            }

            if (objData.CanPaint)
            {
                matData.SetActive(true);
                hasProperties = true;
            }

            // Signs carry QR and tag parts but use the sign section's plate toggle, so the
            // separate QR and tag sections are skipped for them.
            if (qr && !sign)
            {
                qrData.SetActive(true);
                var text = qrData.transform.Find("QRTextInput/Input/QRText").GetComponent<TMP_InputField>();
                text.text = gobject.GetComponentInChildren<QRInfo>().IdString;

                // The old listeners are removed first so that repeated selections do not stack
                // handlers. SetQRData then runs once per end-edit or deselect and writes to
                // whatever is selected at that moment.
                text.onEndEdit.RemoveAllListeners();
                text.onDeselect.RemoveAllListeners();
                text.onEndEdit.AddListener(SetQRData);
                text.onDeselect.AddListener(SetQRData);
                hasProperties = true;
            }

            if (tag && !sign)
            {
                tagData.SetActive(true);

                Tag tagCom = gobject.GetComponentInChildren<Tag>();
                var id = tagCom.GetId();
                var tagDisplay = tagData.transform.Find("ValueSelect/IdSelector/SelectedTag").gameObject;
                var tagTexture = tagDisplay.transform.Find("IDTexture").gameObject.GetComponent<RawImage>();

                // Shows the current ArUco id and the texture of the tag's face material;
                // ChangeArucoValue redraws these after each step.
                tagDisplay.transform.Find("IDText").gameObject.GetComponent<TextMeshProUGUI>().text = $"ID: {id}";
                tagTexture.texture = tagCom.GetFaceMaterial().mainTexture;
                hasProperties = true;
            }

            if (sign)
            {
                signData.SetActive(true);

                // For the "SIGNWARNING" object, the plate buttons are turned 180 degrees.
                var rotate = objData.ObjectName == "SIGNWARNING";
                PopulateSignsPalette(rotate);

                var road = gobject.GetComponentInChildren<RoadSignData>();
                var toggleQR = signData.transform.Find("PlateTypeToggle/QRToggle").gameObject.GetComponent<Toggle>();
                var toggleTag = signData.transform.Find("PlateTypeToggle/TagToggle").gameObject.GetComponent<Toggle>();

                // The toggle matching the sign's plate type is switched on. ChangeSignPlateType
                // then applies the toggles and records the property, so selecting a sign already
                // sets PendingSaveChanges.
                if (road.PlateType == RoadSignData.SignPlateType.QR)
                {
                    toggleQR.isOn = true;
                }

                if (road.PlateType == RoadSignData.SignPlateType.TAG)
                {
                    toggleTag.isOn = true;
                }

                ChangeSignPlateType();
                hasProperties = true;
            }

            if (loadZone)
            {
                loadZoneData.SetActive(true);
                var zone = gobject.GetComponentInChildren<LoadUnloadZone>();
                
                var toggleLoad = loadZoneData.transform.Find("LoadZoneToggles/LoadToggle").gameObject.GetComponent<Toggle>();
                var toggleUnload = loadZoneData.transform.Find("LoadZoneToggles/UnloadToggle").gameObject.GetComponent<Toggle>();
                // SetIsOnWithoutNotify shows the zone's flags without firing the toggles'
                // callbacks, which would write them back and mark the world changed.
                toggleLoad.SetIsOnWithoutNotify(zone.LoadZone);
                toggleUnload.SetIsOnWithoutNotify(zone.UnloadZone);
                hasProperties = true;
            }

            if (finalPos)
            {
                finalPosData.SetActive(true);
                var zone = gobject.GetComponentInChildren<FinalPositionZone>();
                hasProperties = true;
            }
            
            if (spawnZone)
            {
                spawnZoneData.SetActive(true);
                var zone = gobject.GetComponentInChildren<ObjectSpawnZone>();
                // The spawn zone is handed to the UI controller on this subpanel, which handles
                // its fields. This section and the spawner section do not set hasProperties.
                var spawnerScript = spawnZoneData.GetComponent<SpawnerZoneUIController>();
                spawnerScript.SetSpawnZoneController(zone);
            }

            if (spawner)
            {
                spawnerData.SetActive(true);
                
                var spawnerCom = gobject.GetComponentInChildren<BraverexSpawner>();
                var spawnerOptions = gobject.GetComponent<SpawnerOptions>();
                // The dropdown is rebuilt each time. Option 0 is "Default Robot", followed by the
                // base name of each world robot, or of every robot type when the world lists none.
                var dropdown = spawnerData.transform.Find("RobotSelector/RobotDropdown").gameObject.GetComponent<TMP_Dropdown>();
                dropdown.ClearOptions();
                List<String> allOptions = new List<String>{
                    "Default Robot"
                };
                if(WorldManager.GetWorldRobots().Count > 0){
                    foreach (string enumRobot in WorldManager.GetWorldRobots())
                    {

                        RobotTypePreferences robotPreferences = RobotTypeManager.GetRobotPreferences(Enum.Parse<BraverexSimContext.RobotTypes>(enumRobot));
                        allOptions.Add(robotPreferences.RobotBaseName);
                    }
                }
                else{
                    foreach (BraverexSimContext.RobotTypes robot in RobotTypeManager.GetAllRobotTypes())
                    {
                        RobotTypePreferences robotPreferences = RobotTypeManager.GetRobotPreferences(robot);
                        allOptions.Add(robotPreferences.RobotBaseName);
                    }
                }
                
                dropdown.AddOptions(allOptions);
                
                // For a spawner without a fixed robot, option 0 is chosen. Otherwise the options
                // from 1 on are searched for the base name whose type equals SelectedRobot; the
                // last match wins, and with no match option 0 is used.
                if (!spawnerOptions.UseFixedRobot)
                {
                    dropdown.value = 0;
                }
                else
                {
                    var optionValue = 0;
                    for (int i = 1; i < dropdown.options.Count; i++)
                    {
                        if (RobotTypeManager.GetRobotPreferences(dropdown.options[i].text).RobotType ==
                            spawnerOptions.SelectedRobot)
                        {
                            optionValue = i;
                        }
                    }

                    dropdown.value = optionValue;
                }

                // Applies the dropdown value back to the spawner options, records it and builds
                // the module checkboxes. Selecting a spawner therefore also sets
                // PendingSaveChanges.
                SelectSpawnerRobot();
            }
            
            // An object whose only sections are terrain material, spawner or spawner zone leaves
            // hasProperties false, so the panel is hidden for it.
            ObjectProperties.SetActive(hasProperties);
            // Rebuilds the layout now so that the panel's size matches the sections just turned on
            // or off.
            LayoutRebuilder.ForceRebuildLayoutImmediate(ObjectProperties.GetComponent<RectTransform>());
        }

        /// <summary>
        /// Option 0 clears the fixed robot and lists modules for every robot the world allows, or
        /// for all types when the world lists none. Any other option fixes the spawner to that
        /// option's robot type and lists only that type. The choice is recorded, then the module
        /// panels are rebuilt.
        /// </summary>
        public void SelectSpawnerRobot()
        {
            var spawnerData = ObjectProperties.transform.Find("SpawnerData").gameObject;
            var dropdown = spawnerData.transform.Find("RobotSelector/RobotDropdown").gameObject.GetComponent<TMP_Dropdown>();
            var optionsPanel = spawnerData.transform.Find("SelectedRobotModules").gameObject;
            var optionsPanelTemplate = optionsPanel.transform.Find("RobotModulesTemplate").gameObject;
            var spawnerOptions = EditCursor.SelectedObject.GetComponent<SpawnerOptions>();
            optionsPanelTemplate.SetActive(true);
            
            List<String> allOptions = new List<String>();
            
            if (dropdown.value == 0)
            {
                spawnerOptions.UseFixedRobot = false;
                spawnerOptions.SelectedRobot = BraverexSimContext.RobotTypes.Default;
                // A copy of the world's robots, so listing every robot type leaves the world's
                // list as it is.
                allOptions = new List<String>(WorldManager.GetWorldRobots());
                if (allOptions.Count == 0)
                {
                    foreach (BraverexSimContext.RobotTypes robot in RobotTypeManager.GetAllRobotTypes())
                    {
                        // ToString gives the enum member name, which the Enum.Parse below reads
                        // back.
                        allOptions.Add(robot.ToString());
                    }
                }
            }
            else
            {
                // Option text is a RobotBaseName, so preferences are looked up by name here.
                var robotPreferences = RobotTypeManager.GetRobotPreferences(dropdown.options[dropdown.value].text);
                spawnerOptions.UseFixedRobot = true;
                spawnerOptions.SelectedRobot = robotPreferences.RobotType;
                allOptions.Add(robotPreferences.RobotType.ToString());
            }
            
            // SETUP SPAWNER
            ChangeSpawnerData();
            
            // Cleanup divs
            foreach (Transform child in optionsPanel.transform)
            {
                // Earlier clones were renamed to "<base name>Modules", so only the template is
                // kept; Destroy takes effect at the end of the frame.
                if (child.gameObject.name != "RobotModulesTemplate")
                {
                    Destroy(child.gameObject);
                }
            }

            foreach (string optionString in allOptions)
            {
                var optionsHolder = Instantiate(optionsPanelTemplate, optionsPanel.transform);
                // Each entry is an enum name, whether it comes from the world list or from
                // ToString above.
                RobotTypePreferences currentType = RobotTypeManager.GetRobotPreferences(Enum.Parse<BraverexSimContext.RobotTypes>(optionString));
                List<BraverexSimContext.ModuleEnum> modules = currentType.OptionalEditorModules;
                var nameHolder = optionsHolder.transform.Find("RobotName/RobotNameText").gameObject.GetComponent<TMP_Text>();
                optionsHolder.name = currentType.RobotBaseName + "Modules";
                nameHolder.text = currentType.RobotBaseName + " Modules";
                
                var togglesHolder = optionsHolder.transform.Find("ModuleCheckboxes").gameObject;
                var toggleTemplate = togglesHolder.transform.Find("ToggleTemplate").gameObject;
                toggleTemplate.SetActive(true);

                foreach (BraverexSimContext.ModuleEnum module in modules)
                {
                    var checkboxHolder = Instantiate(toggleTemplate, togglesHolder.transform);
                    // A box is ticked only when the module is active and the spawner uses optional
                    // modules at all.
                    bool isActive = spawnerOptions.IsModuleActive(module) && spawnerOptions.UseOptionalModules;
                    checkboxHolder.GetComponentInChildren<ToggleModuleConfig>().SelectedSpawnerOptions = spawnerOptions;
                    checkboxHolder.GetComponentInChildren<ToggleModuleConfig>().Module.moduleName = module;
                    checkboxHolder.GetComponentInChildren<ToggleModuleConfig>().Module.loadModule = isActive;
                    // SetIsOnWithoutNotify sets the box without firing its change handler while
                    // the panel is being built.
                    checkboxHolder.GetComponentInChildren<Toggle>().SetIsOnWithoutNotify(isActive);
                    checkboxHolder.GetComponentInChildren<TMP_Text>().text = module.ToString();
                }
                
                toggleTemplate.SetActive(false);
                
                // A robot type without optional modules keeps its panel hidden.
                if (modules.Count == 0)
                {
                    optionsHolder.SetActive(false);
                }
            }
            
            optionsPanelTemplate.SetActive(false);
        }
        
        public void OnObjectPlaced(string name, GameObject gobject)
        {
            
        }
        
        /// <summary>
        /// The cursor calls this for each move, whether or not it is final, so the fields follow
        /// the object while it is dragged.
        /// </summary>
        public void OnObjectMoved(GameObject gobject, bool final)
        {
            UpdateTransformProperties();
        }
        
        public void OnObjectRotated(GameObject gobject)
        {
            
        }
        
        public void OnObjectScaled(GameObject gobject, bool final)
        {
            UpdateTransformProperties();
        }
        
        public void OnObjectDeleted(GameObject gobject)
        {
           
        }
        
        /// <summary>
        /// Hands the selected spawner to the world manager so that its current options are
        /// recorded.
        /// </summary>
        public void ChangeSpawnerData()
        {
            // Data management for current iteration
            WorldManager.ChangeSpawnerData(EditCursor.SelectedObject);
            PendingSaveChanges = true;
        }

        public void ChangeNameData()
        {
            var nameData = ObjectProperties.transform.Find("NameData").gameObject;
            // Reads the same name field that ShowObjectProperties fills.
            var nameText = nameData.transform.Find("NameInput/Name").gameObject.transform.Find("Name").GetComponent<TMP_InputField>();
            SetObjectName(nameText.text);
        }

        /// <summary>
        /// Parses the three position fields with the invariant culture; "2.5" parses, while "2,5"
        /// or an empty field makes float.Parse throw, so the position is not applied.
        /// </summary>
        public void ChangePositionData()
        {
            // Position Inputs
            var transformData = ObjectProperties.transform.Find("TransformData").gameObject; 
            var posData = transformData.transform.Find("TransformInput/Position").gameObject;
            
            // Position Text Fields
            var posXField = posData.transform.Find("PositionInputs/PosX").GetComponent<TMP_InputField>();
            var posYField = posData.transform.Find("PositionInputs/PosY").GetComponent<TMP_InputField>();
            var posZField = posData.transform.Find("PositionInputs/PosZ").GetComponent<TMP_InputField>();
            
            Vector3 newPos = 
                new Vector3 
                    (float.Parse(posXField.text, CultureInfo.InvariantCulture), 
                     float.Parse(posYField.text, CultureInfo.InvariantCulture), 
                     float.Parse(posZField.text, CultureInfo.InvariantCulture));
            
            // The edit cursor moves the selection; it then calls OnObjectMoved, which rewrites the
            // fields with the cursor's cell position.
            EditCursor.SetSelectedPosition(newPos);
        }

        /// <summary>
        /// Parses the scale fields the same way as the position fields, with the same throwing
        /// behaviour on bad text.
        /// </summary>
        public void ChangeScaleData()
        {
            // Scale Inputs
            var transformData = ObjectProperties.transform.Find("TransformData").gameObject; 
            var scaleData = transformData.transform.Find("TransformInput/Scale").gameObject;
            
            // Scale Text Fields
            var scaleXField = scaleData.transform.Find("ScaleInputs/ScaleX").GetComponent<TMP_InputField>();
            var scaleYField = scaleData.transform.Find("ScaleInputs/ScaleY").GetComponent<TMP_InputField>();
            var scaleZField = scaleData.transform.Find("ScaleInputs/ScaleZ").GetComponent<TMP_InputField>();
            
            Vector3 newScale = 
                new Vector3 
                    (float.Parse(scaleXField.text, CultureInfo.InvariantCulture), 
                     float.Parse(scaleYField.text, CultureInfo.InvariantCulture), 
                     float.Parse(scaleZField.text, CultureInfo.InvariantCulture));
            
            EditCursor.SetSelectedScale(newScale);
        }

        public void SetObjectName(String name)
        {
            // Once set, this InstanceName replaces ObjectName in the name field the next time the
            // object is shown.
            EditCursor.SelectedObject.GetComponent<CustomWorldObjectData>().InstanceName = name;
            WorldManager.ChangeObjectName(EditCursor.SelectedObject, name);
            PendingSaveChanges = true;
        }

        public void SetObjectProperty(String property)
        {
            // Records a free-form string property for the selection in the world manager.
            WorldManager.ChangeObjectProperty(EditCursor.SelectedObject, property);
            PendingSaveChanges = true;
        }
        
        public void SetQRData(String qrData)
        {
            // The text comes from the QR field's end-edit or deselect event and replaces the
            // selection's IdString before it is recorded.
            var data = EditCursor.SelectedObject.GetComponentInChildren<QRInfo>();

            // Data management for current iteration
            data.IdString = qrData;
            
            WorldManager.ChangeObjectProperty(EditCursor.SelectedObject, data.IdString);
            PendingSaveChanges = true;
        }

        /// <summary>
        /// Steps the tag id by increment, clamped to 0 through the tag's id count minus 1. With 50
        /// ids, id 49 plus 1 stays 49 and id 0 minus 1 stays 0. The id is recorded as its decimal
        /// string.
        /// </summary>
        public void ChangeArucoValue(int increment)
        {
            var tag = EditCursor.SelectedObject.GetComponentInChildren<Tag>();
            int totalIds = tag.GetTotalArucoIds() - 1;
            int currentId = Math.Clamp(tag.GetId() + increment, 0, totalIds);
            tag.SetId(currentId);
            
            // Update display
            var id = tag.GetId();
            var tagData = ObjectProperties.transform.Find("TagData").gameObject;
            var tagDisplay = tagData.transform.Find("ValueSelect/IdSelector/SelectedTag").gameObject;
            var tagTexture = tagDisplay.transform.Find("IDTexture").gameObject.GetComponent<RawImage>();

            tagDisplay.transform.Find("IDText").gameObject.GetComponent<TextMeshProUGUI>().text = $"ID: {id}";
            tagTexture.texture = tag.GetFaceMaterial().mainTexture;
            
            // Data management for current iteration
            WorldManager.ChangeObjectProperty(EditCursor.SelectedObject, tag.GetId().ToString());
            PendingSaveChanges = true;
        }

        public void SetObjectMaterial(CustomWorldManager.MaterialPrefab prefab)
        {
            var gobject = EditCursor.SelectedObject;
            var objData = gobject.GetComponentInChildren<CustomWorldObjectData>();

            // A selection that is not paintable, or that has no data component, ignores the click
            // and leaves PendingSaveChanges as it was.
            if (objData != null && objData.CanPaint)
            {
                // Every paintable renderer gets the material, then the choice is recorded with the
                // world manager.
                foreach (Renderer renderer in objData.PaintableRenderers)
                {
                    renderer.material = prefab.prefab;
                }
                
                // Data management for current iteration
                WorldManager.ChangeObjectMaterial(gobject, prefab);
                PendingSaveChanges = true;
            }
            
        }

        /// <summary>
        /// Copies both toggles onto the zone, has the zone recompute its type, and records the
        /// resulting type string.
        /// </summary>
        public void UpdateLoadZoneMaterial()
        {
            var loadZoneData = ObjectProperties.transform.Find("LoadZoneData").gameObject;
            var toggleLoad = loadZoneData.transform.Find("LoadZoneToggles/LoadToggle").gameObject.GetComponent<Toggle>();
            var toggleUnload = loadZoneData.transform.Find("LoadZoneToggles/UnloadToggle").gameObject.GetComponent<Toggle>();
            var zone = EditCursor.SelectedObject.GetComponentInChildren<LoadUnloadZone>();

            if (zone != null)
            {
                zone.LoadZone = toggleLoad.isOn;
                zone.UnloadZone = toggleUnload.isOn;

                zone.SetZoneType();
                
                // Data management for current iteration
                WorldManager.ChangeObjectProperty(EditCursor.SelectedObject, zone.GetZoneType());
                PendingSaveChanges = true;
            }
        }
        
        public void UpdateFinalPositionZoneMaterial()
        {
            var finalPosData = ObjectProperties.transform.Find("FinalPositionData").gameObject;
            var toggleLoad = finalPosData.transform.Find("FinalPositionZoneToggles/LoadToggle").gameObject.GetComponent<Toggle>();
            var toggleUnload = finalPosData.transform.Find("FinalPositionZoneToggles/UnloadToggle").gameObject.GetComponent<Toggle>();
            var zone = EditCursor.SelectedObject.GetComponentInChildren<FinalPositionZone>();

            if (zone != null)
            {
                // The zone recomputes its type and the result is recorded; the two toggles found
                // above are not applied to it.
                zone.SetZoneType();
                
                // Data management for current iteration
                WorldManager.ChangeObjectProperty(EditCursor.SelectedObject, zone.GetZoneType());
                PendingSaveChanges = true;
            }
        }

        public void ChangeSignPlate(RoadSignData.SignInfo signInfo)
        {
            var sign = EditCursor.SelectedObject.GetComponentInChildren<RoadSignData>();

            if (sign != null)
            {
                // Changes the plate from a palette button and records the property as the plate
                // followed by the plate type, joined with an underscore.
                sign.SetPlate(signInfo.Type);
                
                // Data management for current iteration
                WorldManager.ChangeObjectProperty(EditCursor.SelectedObject, $"{sign.Plate}_{sign.PlateType}");
                PendingSaveChanges = true;
            }
        }

        public void ChangeSignPlateType()
        {
            var signData = ObjectProperties.transform.Find("SignData").gameObject;
            var toggleQR = signData.transform.Find("PlateTypeToggle/QRToggle").gameObject.GetComponent<Toggle>();
            var toggleTag = signData.transform.Find("PlateTypeToggle/TagToggle").gameObject.GetComponent<Toggle>();
            var sign = EditCursor.SelectedObject.GetComponentInChildren<RoadSignData>();

            if (sign != null)
            {
                // The QR toggle is applied first and the tag toggle second, so if both are on the
                // tag is applied last.
                if (toggleQR.isOn)
                {
                    sign.ToggleQR();
                }
                
                if (toggleTag.isOn)
                {
                    sign.ToggleTag();
                }
                
                // Data management for current iteration
                WorldManager.ChangeObjectProperty(EditCursor.SelectedObject, $"{sign.Plate}_{sign.PlateType}");
                PendingSaveChanges = true;
            }
        }

        /// <summary>
        /// Removes the old plate buttons and adds one per sign that the selection offers. With a
        /// single sign, the tray stays empty because there is nothing to switch to.
        /// </summary>
        private void PopulateSignsPalette(bool rotatePlates)
        {
            var signLayout = ObjectProperties.transform.Find("SignData").gameObject;
            var signTray = signLayout.transform.Find("Plates").gameObject;
            var road = EditCursor.SelectedObject.GetComponentInChildren<RoadSignData>();
            // Cleanup of previous plates
            foreach (Transform child in signTray.transform)
            {
                // Clones keep the "<type>-BUTTON" names set below, so only the template is kept.
                if (child.gameObject.name != "ObjectTemplate")
                {
                    Destroy(child.gameObject);
                }
            }
            
            if (road != null)
            {
                List<RoadSignData.SignInfo> signList = road.Signs;
                var plateTemplate = signTray.transform.Find("ObjectTemplate").gameObject;
                plateTemplate.SetActive(true);

                if (signList.Count > 1)
                {
                    foreach (RoadSignData.SignInfo sign in signList)
                    {
                        var signHolder = Instantiate(plateTemplate, signTray.transform);
                        signHolder.name = sign.Type.ToString() + "-BUTTON";
                        var signImg = signHolder.transform.Find("Texture").gameObject;
                        signImg.GetComponent<RawImage>().texture = sign.SignTexture;
                        // A click passes this sign's info to ChangeSignPlate.
                        signHolder.GetComponent<Button>().AddEventListener(sign, ChangeSignPlate);

                        if (rotatePlates)
                        {
                            signHolder.GetComponent<RectTransform>().rotation = Quaternion.Euler(0, 0, 180);
                        }

                        signHolder.GetComponent<ButtonTooltip>().TextContent = sign.Type.ToString();
                    }
                }

                plateTemplate.SetActive(false);
            }
        }
        
        public void SaveWorld()
        {
            // Saves through the world manager and then marks that nothing is pending.
            WorldManager.SaveWorld();
            PendingSaveChanges = false;
        }

        public void SaveWorldAs(String jsonPath)
        {
            // Points the world manager at the new path, refreshes the name label from the editor
            // context, and saves there.
            WorldManager.loadedWorldJSONPath = jsonPath;
            CurrentWorldName.text = BraverexSimContext.EditorWorldName;
            WorldManager.SaveWorld();
            PendingSaveChanges = false;
        }

        public void LoadPlayMode()
        {
            // Everything except the main camera is destroyed before saving. Destroy only takes
            // effect at the end of the frame, so the world manager still exists for SaveWorld.
            SceneLoader.DestroyEverything(new List<GameObject>{Camera.main.gameObject});
            SaveWorld();
            SceneLoader.LoadScene(SceneLoader.WorldScene.CustomWorld);
        }

        public void SetWorldScreenshot(String base64Screen)
        {
            // The screenshot string is handed to the world manager and counts as an unsaved
            // change.
            WorldManager.SetWorldScreenshot(base64Screen);
            PendingSaveChanges = true;
        }
        
        public void BackToWorldSelect()
        {
            // Keeps only the EventSystem object while clearing the scene, then loads the world
            // selection UI without saving.
            SceneLoader.DestroyEverything(new List<GameObject>{GameObject.Find("EventSystem")});
            SceneLoader.LoadScene(SceneLoader.UIScene.WorldSelect_Dynamic);
        }
    }
}
