/*
 * Holds the settings of one placeable world object: its type, names, which edits are allowed,
 * which renderers can be painted, whether it shows in play, and which robot types can use it. It
 * also picks the collider that stands for the object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Custom
{
    public class CustomWorldObjectData : MonoBehaviour
    {
        public CustomWorldManager.ObjectType Type;
        public string ObjectName;
        public string EditorName;
        public string InstanceName;
        public bool CanMove;
        public bool CanRotate;
        public bool CanScale;
        public bool CanPaint;
        public List<Renderer> PaintableRenderers;
        public Collider PreferredCollider;
        public bool VisibleOnPlay = true;
        
        public List<BraverexSimContext.RobotTypes> RobotsAvailableTo;

        public Collider GetPreferredColliderOrDefault()
        {
            // With no preferred collider set, the first collider on this object or its children is
            // used. The result is still null when neither has one.
            if (PreferredCollider == null)
            {
                return GetComponentInChildren<Collider>();
            }

            return PreferredCollider;
        }
    }
}
