using System;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{
    public static class ButtonExtensions
    {
        /// <summary>
        /// Adds a click listener that calls the handler with the given value.
        /// </summary>
        public static void AddEventListener<T>(this Button button, T param, Action<T> onClick)
        {
            button.onClick.AddListener(() => onClick(param));
        }
    }
}
