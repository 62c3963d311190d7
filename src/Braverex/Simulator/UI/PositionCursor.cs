/*
 * Shows a grid-snapped cursor and a coordinate tooltip while LeftControl is held, and hides both
 * otherwise. Each frame it casts a ray from the mouse through the main camera against the Default
 * layer, ignoring triggers. It then converts the hit to a cell of the CustomWorldManager's Grid
 * and moves this object there.
 */
using UnityEngine;
using TMPro;

namespace Braverex.Simulator.UI
{
    public class PositionCursor : MonoBehaviour
    {
        bool display;
        private Renderer cursorRenderer;
        public Vector3Int tilePos;
        public Vector3 cellPos;
        private Grid _worldGrid;

        public GameObject Tooltip;
        TextMeshProUGUI TooltipText;
        // Start is called before the first frame update
        void Start()
        {
            cursorRenderer = gameObject.GetComponentInChildren<Renderer>();
            TooltipText = Tooltip.GetComponentInChildren<TextMeshProUGUI>();
        }

        // Update is called once per frame
        void Update()
        {
            // The grid is looked up by name each frame until found; until then no raycast is made
            // and the cursor does not move.
            if(_worldGrid == null) 
            {
                 GameObject worldManager = GameObject.Find("CustomWorldManager");
                 if (worldManager != null)
                 {
                     _worldGrid = worldManager.GetComponent<Grid>();
                 }
            }

            display = false;
            if (Input.GetKey(KeyCode.LeftControl))
            {
                display = true;
                Vector3 mousePos = Input.mousePosition;
                Ray CameraRay = Camera.main.ScreenPointToRay(mousePos);

                RaycastHit RHit;
                int layerMask = 1 << LayerMask.NameToLayer("Default");
                if (_worldGrid != null && Physics.Raycast(CameraRay, out RHit, Mathf.Infinity, layerMask, QueryTriggerInteraction.Ignore))
                {
                    tilePos = _worldGrid.WorldToCell(RHit.point);
                    // A negative z cell index becomes 0, so hits below that layer snap to layer 0.
                    tilePos.z = System.Math.Max(0, tilePos.z);

                    Vector3 cursorPos = _worldGrid.GetCellCenterWorld(tilePos);
                    Vector3 cellSize = _worldGrid.cellSize;
                        
                    // Moves from the cell centre by half a cell: with 1x1x1 cells and a centre of
                    // (2.5, 0.5, 3.5), the cursor goes to (3, 0, 4).
                    cursorPos += new Vector3(cellSize.x/2, -cellSize.y/2, cellSize.z/2);
                    cellPos = cursorPos;
                    transform.position = cursorPos;
                }

                // On a miss cellPos keeps its last value, so the tooltip shows the previous cell.
                TooltipText.text = cellPos.ToString();
                Tooltip.transform.position = new Vector3(mousePos.x, mousePos.y + Tooltip.GetComponent<RectTransform>().rect.height / 2, mousePos.z);
            }

            Tooltip.SetActive(display);
            cursorRenderer.enabled = display;
        }
    }
}
