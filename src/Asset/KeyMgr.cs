/*
 * Tracks keyboard input for a UI element by mapping device key codes to app-level key codes, so
 * several physical keys can act as one logical key. KeyDown, KeyUp and LostFocus events update a
 * shared per-app-key record of held state plus press and release edges. Callers query by app code:
 * HasDown and HasUp consume edges, IsDown reads held state, and GetDown mixes both. Update is
 * meant to be called periodically to resync Alt, Ctrl and Shift from Keyboard.Modifiers, and Clear
 * drops pending edges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Asset
{
    class KeyMgr
    {
        /// <summary>
        /// One logical key shared by every device key mapped to its app code; state means held,
        /// while down and up latch a press or release edge until read or cleared.
        /// </summary>
        class KeyUnit
        {
            public int appCode;
            public bool state;
            public bool down;
            public bool up;

            public KeyUnit(int appCode)
            {
                this.appCode = appCode;
                state = false;
                down = false;
                up = false;
            }
        }

        /// <summary>
        /// Indexed by device key code (Key enum as int); a null slot means that key is unmapped,
        /// and several slots may hold the same KeyUnit.
        /// </summary>
        List<KeyUnit> keys_ = new List<KeyUnit>();
        List<KeyUnit> appKeys_ = new List<KeyUnit>();

        public KeyMgr(UIElement owner)
        {
            // Filling 255 null slots lets AddKey and the handlers index directly; AddKey throws
            // for a keyCode of 255 or more, while the handlers ignore such codes.
            keys_.Capacity = 255;
            for (int i = 0; i < keys_.Capacity; ++i)
                keys_.Add(null);

            owner.KeyDown += HandlerOnKeyDown;
            owner.KeyUp += HandlerOnKeyUp;
            owner.LostFocus += HandlerOnLostFocus;
        }

        KeyUnit FindAppKey(int appCode)
        {
            for (int i = 0; i < appKeys_.Count; ++i)
            {
                if (appKeys_[i].appCode == appCode)
                    return appKeys_[i];
            }
            return null;
        }

        public void Clear()
        {
            for (int i = 0; i < appKeys_.Count; ++i)
            {
                appKeys_[i].down = false;
                appKeys_[i].up = false;
            }
        }

        /// <summary>
        /// Reuses the existing unit for appCode, so AddKey(a, 1) then AddKey(b, 1) makes both keys
        /// drive one unit; remapping a keyCode overwrites its slot but keeps the old unit in
        /// appKeys_.
        /// </summary>
        public void AddKey(int keyCode, int appCode)
        {
            KeyUnit ku = FindAppKey(appCode);

            if (ku != null)
            {
                keys_[keyCode] = ku;
            }
            else
            {
                ku = new KeyUnit(appCode);
                keys_[keyCode] = ku;
                appKeys_.Add(ku);
            }
        }

        /// <summary>
        /// Reading consumes the edge: after one press the first call returns true and later calls
        /// false until the next press.
        /// </summary>
        public bool HasDown(int appCode)
        {
            KeyUnit ku = FindAppKey(appCode);
            if (ku != null && ku.down)
            {
                ku.down = false;
                return true;
            }
            return false;
        }

        public bool HasUp(int appCode)
        {
            KeyUnit ku = FindAppKey(appCode);
            if (ku != null && ku.up)
            {
                ku.up = false;
                return true;
            }
            return false;
        }

        public bool IsDown(int appCode)
        {
            KeyUnit ku = FindAppKey(appCode);
            return ku != null && ku.state;
        }

        /// <summary>
        /// True while held or when a press occurred since the last read, so a tap released before
        /// polling still counts once.
        /// </summary>
        public bool GetDown(int appCode)
        {
            KeyUnit ku = FindAppKey(appCode);
            if (ku != null)
            {
                if (ku.down || ku.state)
                {
                    ku.down = false;
                    return true;
                }
            }
            return false;
        }

        void HandlerOnKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown((int)e.Key);
        }

        void HandlerOnKeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp((int)e.Key);
        }

        /// <summary>
        /// Resets every unit so a key released while the element lacked focus is not left held.
        /// </summary>
        void HandlerOnLostFocus(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < appKeys_.Count; ++i)
            {
                appKeys_[i].down = false;
                appKeys_[i].up = false;
                appKeys_[i].state = false;
            }
        }

        void OnKeyDown(int deviceCode)
        {
            if (deviceCode >= 0 && deviceCode < keys_.Count)
            {
                KeyUnit ku = keys_[deviceCode];
                // Checking state ignores repeated KeyDown while held and a second mapped key
                // pressed on the same unit; the first release of either then clears state.
                if (ku != null && ku.state == false)
                {
                    ku.state = true;
                    ku.down = true;
                }
            }
        }

        void OnKeyUp(int deviceCode)
        {
            if (deviceCode >= 0 && deviceCode < keys_.Count)
            {
                KeyUnit ku = keys_[deviceCode];
                if (ku != null && ku.state == true)
                {
                    ku.state = false;
                    ku.up = true;
                }
            }
        }

        /// <summary>
        /// Compares each modifier unit with Keyboard.Modifiers and routes any mismatch through
        /// OnKeyDown or OnKeyUp, so edge flags are set just as for real events.
        /// </summary>
        public void Update()
        {
            int[,] modifierKeys =
            {
                { (int)Key.Alt, (int)ModifierKeys.Alt },
                { (int)Key.Ctrl, (int)ModifierKeys.Control },
                { (int)Key.Shift, (int)ModifierKeys.Shift },
            };

            for (int i = 0; i < modifierKeys.GetLength(0); ++i)
            {
                int mk = modifierKeys[i, 0];
                int flag = modifierKeys[i, 1];

                KeyUnit ku = keys_[mk];
                if (ku != null)
                {
                    if (ku.state == false && (Keyboard.Modifiers & (ModifierKeys)flag) != 0)
                    {
                        OnKeyDown(mk);
                    }
                    else if (ku.state == true && (Keyboard.Modifiers & (ModifierKeys)flag) == 0)
                    {
                        OnKeyUp(mk);
                    }
                }
            }
        }
    }

}
