/*
 * Outlines an object by appending an outline material slot to each renderer in its hierarchy, and
 * removes a slot again when the component is disabled or destroyed. Start loads the material from
 * Resources and turns the highlight on. The highlighted flag keeps OnDisable and OnDestroy from
 * removing a slot twice.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    public class ObjectHighlighter : MonoBehaviour
    {
        public Material HighlightMaterial;

        private bool highlighted;

        // Start is called before the first frame update
        void Start()
        {
            HighlightMaterial = Resources.Load("Materials/CustomWorlds/OutlineMaterial", typeof(Material)) as Material;
            HighlightToggle(true);
        }

        void OnDestroy()
        {
            if (highlighted)
            {
                HighlightToggle(false);
            }
        }

        /// <summary>
        /// OnDisable and OnDestroy both run when the component is destroyed, so the outline slot
        /// is only removed while it is present.
        /// </summary>
        void OnDisable()
        {
            if (highlighted)
            {
                HighlightToggle(false);
            }
        }

        void AddMaterial(GameObject rendererObject)
        {
            // Copies the current materials into an array one longer and puts the outline last: two
            // materials become three, with the outline at index 2.
            Material[] mats = new Material[rendererObject.GetComponent<Renderer>().materials.Length + 1];
            for (int i = 0; i < mats.Length - 1; i++)
            {
                mats[i] = rendererObject.GetComponent<Renderer>().materials[i];
            }
            mats[rendererObject.GetComponent<Renderer>().materials.Length] = HighlightMaterial;
            rendererObject.GetComponent<Renderer>().materials = mats;
        }

        void ResetMaterial(GameObject rendererObject)
        {
            // Drops the last slot, where AddMaterial put the outline, but always keeps at least
            // one: three materials become two, while a single material is kept.
            Material[] mats = new Material[System.Math.Max(1, rendererObject.GetComponent<Renderer>().materials.Length - 1)];
            for (int i = 0; i < mats.Length; i++)
            {
                mats[i] = rendererObject.GetComponent<Renderer>().materials[i];
            }
            rendererObject.GetComponent<Renderer>().materials = mats;
        }

        public List<GameObject> GetObjectRenderers()
        {
            var objects = new List<GameObject>();
            // Includes a renderer on this object itself; by default inactive children are skipped.
            var renderers = gameObject.GetComponentsInChildren<Renderer>();
            for (int i = 0; i < renderers.Length; i++)
            {
                objects.Add(renderers[i].gameObject);
            }

            return objects;
        }

        public void HighlightToggle(bool highlight)
        {
            // The flag is set before any renderer changes, so it records the requested state even
            // when the hierarchy has no renderers.
            highlighted = highlight;
            if (highlight)
            {
                var renderers = GetObjectRenderers();
                foreach (var rendererObject in renderers)
                {
                    AddMaterial(rendererObject);
                }
            }
            else
            {
                var renderers = GetObjectRenderers();
                foreach (var rendererObject in renderers)
                {
                    ResetMaterial(rendererObject);
                }
            }
        }
    }
}
