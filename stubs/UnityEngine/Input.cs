// Stand-in for Unity's legacy Input: reads no device; tests set key and mouse state, and the host may opt in to console keys. Also sends OnMouseDown/Drag/Up to the collider under the mouse.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Tab = 9,
        Clear = 12,
        Return = 13,
        Pause = 19,
        Escape = 27,
        Space = 32,
        Quote = 39,
        Comma = 44,
        Minus = 45,
        Period = 46,
        Slash = 47,
        Alpha0 = 48,
        Alpha1 = 49,
        Alpha2 = 50,
        Alpha3 = 51,
        Alpha4 = 52,
        Alpha5 = 53,
        Alpha6 = 54,
        Alpha7 = 55,
        Alpha8 = 56,
        Alpha9 = 57,
        Semicolon = 59,
        Equals = 61,
        LeftBracket = 91,
        Backslash = 92,
        RightBracket = 93,
        BackQuote = 96,
        A = 97,
        B = 98,
        C = 99,
        D = 100,
        E = 101,
        F = 102,
        G = 103,
        H = 104,
        I = 105,
        J = 106,
        K = 107,
        L = 108,
        M = 109,
        N = 110,
        O = 111,
        P = 112,
        Q = 113,
        R = 114,
        S = 115,
        T = 116,
        U = 117,
        V = 118,
        W = 119,
        X = 120,
        Y = 121,
        Z = 122,
        Delete = 127,
        Keypad0 = 256,
        Keypad1 = 257,
        Keypad2 = 258,
        Keypad3 = 259,
        Keypad4 = 260,
        Keypad5 = 261,
        Keypad6 = 262,
        Keypad7 = 263,
        Keypad8 = 264,
        Keypad9 = 265,
        KeypadEnter = 271,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
        Insert = 277,
        Home = 278,
        End = 279,
        PageUp = 280,
        PageDown = 281,
        F1 = 282,
        F2 = 283,
        F3 = 284,
        F4 = 285,
        F5 = 286,
        F6 = 287,
        F7 = 288,
        F8 = 289,
        F9 = 290,
        F10 = 291,
        F11 = 292,
        F12 = 293,
        RightShift = 303,
        LeftShift = 304,
        RightControl = 305,
        LeftControl = 306,
        RightAlt = 307,
        LeftAlt = 308,
        Mouse0 = 323,
        Mouse1 = 324,
        Mouse2 = 325,
        Mouse3 = 326,
        Mouse4 = 327,
        Mouse5 = 328,
        Mouse6 = 329
    }

    public static class Input
    {
        private static readonly HashSet<KeyCode> Held = new HashSet<KeyCode>();
        private static HashSet<KeyCode> _previous = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> Down = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> Up = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> ConsoleHeld = new HashSet<KeyCode>();
        private static Vector3 _mousePosition;
        private static GameObject _mouseTarget;
        private static bool _consoleKeys;

        static Input()
        {
            Hook();
        }

        private static void Hook()
        {
            Engine.BeforeUpdate -= OnBeforeUpdate;
            Engine.BeforeUpdate += OnBeforeUpdate;
        }

        // The host sets this when it runs in an interactive terminal: pressed console keys are held for one frame.
        public static bool ConsoleKeys
        {
            get => _consoleKeys;
            set
            {
                _consoleKeys = value;
                Hook();
            }
        }

        // ---- State setters for tests and the host ----

        public static void SetKey(KeyCode key, bool pressed)
        {
            Hook();
            if (pressed)
            {
                Held.Add(key);
            }
            else
            {
                Held.Remove(key);
            }
        }

        public static void SetMouseButton(int button, bool pressed)
        {
            SetKey(KeyCode.Mouse0 + button, pressed);
        }

        public static void SetMousePosition(Vector3 position)
        {
            Hook();
            _mousePosition = position;
        }

        // Releases everything (for tests).
        public static void ResetState()
        {
            Held.Clear();
            _previous.Clear();
            Down.Clear();
            Up.Clear();
            ConsoleHeld.Clear();
            _mousePosition = Vector3.zero;
            _mouseTarget = null;
        }

        // ---- Unity API ----

        public static Vector3 mousePosition => _mousePosition;

        public static bool GetKey(KeyCode key) => Held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => Down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => Up.Contains(key);
        public static bool GetMouseButton(int button) => GetKey(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonUp(int button) => GetKeyUp(KeyCode.Mouse0 + button);

        // Nothing here turns a mouse wheel or a joystick: every axis rests at 0.
        public static float GetAxis(string axisName)
        {
            return 0f;
        }

        // ---- Per frame ----

        private static void OnBeforeUpdate()
        {
            // Keys read from the console last frame are released first. So a single console press
            // shows in GetKeyDown on the frame it is read and in GetKeyUp on the next. If the
            // terminal's auto-repeat delivers the key again by the next frame, it is re-added and
            // stays held with no new down or up. Unity follows the physical key's press and
            // release instead.
            foreach (KeyCode k in ConsoleHeld)
            {
                Held.Remove(k);
            }
            ConsoleHeld.Clear();
            if (_consoleKeys)
            {
                ReadConsoleKeys();
            }
            Down.Clear();
            Up.Clear();
            foreach (KeyCode k in Held)
            {
                if (!_previous.Contains(k))
                {
                    Down.Add(k);
                }
            }
            foreach (KeyCode k in _previous)
            {
                if (!Held.Contains(k))
                {
                    Up.Add(k);
                }
            }
            _previous = new HashSet<KeyCode>(Held);
            SendMouseMessages();
        }

        public static void ReadConsoleKeys()
        {
            try
            {
                if (Console.IsInputRedirected)
                {
                    return;
                }
                while (Console.KeyAvailable)
                {
                    ConsoleKeyInfo info = Console.ReadKey(true);
                    KeyCode k = FromConsoleKey(info.Key);
                    if (k != KeyCode.None)
                    {
                        PressForFrame(k);
                    }
                    // The console reports modifiers without a side, so they always arrive as the
                    // left-hand key. RightShift, RightControl and RightAlt are never set from the
                    // console.
                    if ((info.Modifiers & ConsoleModifiers.Shift) != 0)
                    {
                        PressForFrame(KeyCode.LeftShift);
                    }
                    if ((info.Modifiers & ConsoleModifiers.Control) != 0)
                    {
                        PressForFrame(KeyCode.LeftControl);
                    }
                    if ((info.Modifiers & ConsoleModifiers.Alt) != 0)
                    {
                        PressForFrame(KeyCode.LeftAlt);
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        private static void PressForFrame(KeyCode k)
        {
            // A key already held through SetKey is not recorded here. That means it is not
            // released after the frame; it stays held until a test clears it.
            if (Held.Add(k))
            {
                ConsoleHeld.Add(k);
            }
        }

        private static KeyCode FromConsoleKey(ConsoleKey key)
        {
            if (key >= ConsoleKey.A && key <= ConsoleKey.Z)
            {
                return KeyCode.A + (key - ConsoleKey.A);
            }
            if (key >= ConsoleKey.D0 && key <= ConsoleKey.D9)
            {
                return KeyCode.Alpha0 + (key - ConsoleKey.D0);
            }
            if (key >= ConsoleKey.NumPad0 && key <= ConsoleKey.NumPad9)
            {
                return KeyCode.Keypad0 + (key - ConsoleKey.NumPad0);
            }
            if (key >= ConsoleKey.F1 && key <= ConsoleKey.F12)
            {
                return KeyCode.F1 + (key - ConsoleKey.F1);
            }
            switch (key)
            {
                case ConsoleKey.Spacebar: return KeyCode.Space;
                case ConsoleKey.Enter: return KeyCode.Return;
                case ConsoleKey.Escape: return KeyCode.Escape;
                case ConsoleKey.Backspace: return KeyCode.Backspace;
                case ConsoleKey.Tab: return KeyCode.Tab;
                case ConsoleKey.Delete: return KeyCode.Delete;
                case ConsoleKey.Insert: return KeyCode.Insert;
                case ConsoleKey.Home: return KeyCode.Home;
                case ConsoleKey.End: return KeyCode.End;
                case ConsoleKey.PageUp: return KeyCode.PageUp;
                case ConsoleKey.PageDown: return KeyCode.PageDown;
                case ConsoleKey.UpArrow: return KeyCode.UpArrow;
                case ConsoleKey.DownArrow: return KeyCode.DownArrow;
                case ConsoleKey.LeftArrow: return KeyCode.LeftArrow;
                case ConsoleKey.RightArrow: return KeyCode.RightArrow;
                default: return KeyCode.None;
            }
        }

        // OnMouseDown/OnMouseDrag/OnMouseUp go to the object whose collider is under the mouse, as seen by Camera.main.
        private static void SendMouseMessages()
        {
            // Only the left button is followed, and only OnMouseDown, OnMouseDrag and OnMouseUp
            // are sent. Unity also sends OnMouseEnter, OnMouseOver, OnMouseExit and
            // OnMouseUpAsButton.
            bool down = Down.Contains(KeyCode.Mouse0), held = Held.Contains(KeyCode.Mouse0), up = Up.Contains(KeyCode.Mouse0);
            if (!down && !held && !up)
            {
                return;
            }
            try
            {
                if (down)
                {
                    _mouseTarget = null;
                    Camera cam = Camera.main;
                    if (cam != null && Physics.Raycast(cam.ScreenPointToRay(_mousePosition), out RaycastHit hit, cam.farClipPlane))
                    {
                        _mouseTarget = hit.collider.gameObject;
                        _mouseTarget.SendMessage("OnMouseDown", null, SendMessageOptions.DontRequireReceiver);
                    }
                }
                else if (held && _mouseTarget != null)
                {
                    _mouseTarget.SendMessage("OnMouseDrag", null, SendMessageOptions.DontRequireReceiver);
                }
                if (up && _mouseTarget != null)
                {
                    _mouseTarget.SendMessage("OnMouseUp", null, SendMessageOptions.DontRequireReceiver);
                    _mouseTarget = null;
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }
}
