/*
 * Makes this UI element follow the mouse while IsActive is true. It aims one width to the right of
 * the pointer and half its height plus 10 below it, then clamps that point inside screen bounds
 * taken from the main camera in Start.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{
    public class Tooltip : MonoBehaviour
    {
        public bool IsActive = true;
        
        Camera cam;
        Vector3 min;
        Vector3 max;

        RectTransform rect;

        float offset = 10f;

        void Start()
        {
            cam = Camera.main;
            rect = GetComponent<RectTransform>();
            min = new Vector3(0, 0, 0);
            max = new Vector3(cam.pixelWidth, cam.pixelHeight, 0);
        }

        void Update()
        {
            if (IsActive)
            {
                var pos = new Vector3(Input.mousePosition.x + rect.rect.width, Input.mousePosition.y - (rect.rect.height / 2 + offset), 0);

                // Example: a 200 by 50 tooltip with the mouse at (100, 300) aims for (300, 265),
                // and x is kept between 100 and the screen width minus 100.
                transform.position = new Vector3(Mathf.Clamp(pos.x, min.x + rect.rect.width / 2, max.x - rect.rect.width / 2), Mathf.Clamp(pos.y, min.y + rect.rect.height / 2, max.y - rect.rect.height / 2), transform.position.z);
            }
        }
    }
}
