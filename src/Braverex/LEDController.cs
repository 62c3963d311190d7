/*
 * Wraps each child Renderer as a named virtual LED that callers switch on or off and recolor,
 * either by name or all at once. Start fills the name-keyed dictionary, so calls by name only work
 * after Start has run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Braverex
{
    [Serializable]
    public class VirtualLED
    {
        Renderer ledRenderer;
        public Color ledColor;
        public bool isEnabled;

        public VirtualLED(Renderer rend)
        {
            this.ledRenderer = rend;
        }

        public void SetEnabled(bool enabled)
        {
            ledRenderer.enabled = enabled;
            // isEnabled mirrors the renderer's state after the write, not the argument.
            this.isEnabled = ledRenderer.enabled;
        }

        public void SetColor(Color color)
        {
            ledRenderer.material.SetColor("_BaseColor", color);
            this.ledColor = ledRenderer.material.color;
        }
    }

    public class LEDController : MonoBehaviour
    {
        public Dictionary<String, VirtualLED> leds = new Dictionary<String, VirtualLED>();

        /// <summary>
        /// Every Renderer found, including one on this object itself, becomes an LED that starts
        /// hidden and white.
        /// </summary>
        void Start()
        {
            Renderer[] allRend = gameObject.GetComponentsInChildren<Renderer>();
            foreach (Renderer rend in allRend)
            {
                VirtualLED l = new VirtualLED(rend);
                l.SetEnabled(false);
                l.SetColor(Color.white);
                // Keys are GameObject names, so a second object with the same name makes Add
                // throw, which ends the loop.
                leds.Add(rend.gameObject.name, l);
            }
        }
        public void SetLedStatus(String ledName, bool enabled)
        {
            // An unknown name throws KeyNotFoundException from the indexer.
            leds[ledName].SetEnabled(enabled);
        }
        public void SetLedColor(String ledName, Color color)
        {
            leds[ledName].SetColor(color);
        }
        public void SetAllLedStatus(bool enabled)
        {
            foreach (VirtualLED l in leds.Values)
            {
                l.SetEnabled(enabled);
            }
        }
        public void SetAllLedColors(Color color)
        {
            foreach (VirtualLED l in leds.Values)
            {
                l.SetColor(color);
            }
        }
    }
}
