/*
 * Builds each navigation item as a new GameObject under LeftItems or RightItems, with a child
 * label, and records it in a dictionary under a fresh id that later calls use to change or remove
 * it. AddItem gives the item a UIButton when the scheme has the MouseAndKeyboard bit and a sprite
 * with a UIControllerIcon when it has the Controller bit, wiring the callback to each part it
 * adds. The shared _inputEnabled flag is applied to items both when they are created and when
 * SetInputEnabled runs. RemoveNavigationItem and ClearIcons destroy the GameObjects and drop the
 * entries.
 */
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The bar of navigation items along the bottom of the menus. An item is a labelled button for
    /// mouse, keyboard and touch, a controller icon bound to an input action, or both; each calls
    /// its callback when used. Menus add their items on entry and clear them on exit.
    /// </summary>
    public class UINavigationPanel : MonoBehaviourSingleton<UINavigationPanel>
    {
        /// <summary>
        /// Button and ControllerIcon stay null when the item's control scheme lacks the matching
        /// bit, so code reading them must check for null.
        /// </summary>
        private class NavigationItem
        {
            public GameObject GameObject;
            public UILabel Label;
            public UIButton Button;
            public UIControllerIcon ControllerIcon;
        }

        /// <summary>
        /// Parent objects for the two alignments; every item is placed directly under one of them.
        /// </summary>
        public Transform LeftItems;
        public Transform RightItems;

        private Dictionary<UINavigationItemInstanceId, NavigationItem> _items = new Dictionary<UINavigationItemInstanceId, NavigationItem>();
        /// <summary>
        /// Incremented before use, so the first item gets id 1 and ids are not reused after
        /// removal.
        /// </summary>
        private int _lastItemId;
        /// <summary>
        /// Kept so that items added while input is off start disabled too.
        /// </summary>
        private bool _inputEnabled = true;

        #region Adding and removing items

        public UINavigationItemInstanceId AddNavigationItem(string text, string inputActionName, GameObject selectionTarget, EventDelegate.Callback callback,
                                                            UINavigationItemAlignment alignment = UINavigationItemAlignment.Left, InputControlScheme controlScheme = InputControlScheme.All)
        {
            // The input action name also serves as the GameObject's name.
            return AddItem(inputActionName, text, inputActionName, selectionTarget, callback, alignment, controlScheme);
        }

        /// <summary>
        /// An item shown only while a controller is in use; without a callback it is only a hint.
        /// </summary>
        public UINavigationItemInstanceId AddControllerIcon(string text, string inputActionName, GameObject selectionTarget = null, EventDelegate.Callback callback = null)
        {
            return AddItem(inputActionName, text, inputActionName, selectionTarget, callback, UINavigationItemAlignment.Right, InputControlScheme.Controller);
        }

        /// <summary>
        /// A button with no input action; it is named after its callback.
        /// </summary>
        public UINavigationItemInstanceId AddMouseKeyboardTouchButton(string text, EventDelegate.Callback callback, UINavigationItemAlignment alignment)
        {
            // The callback must not be null here, because its method name is read to name the
            // object.
            return AddItem(callback.Method.Name, text, null, null, callback, alignment, InputControlScheme.MouseAndKeyboard);
        }

        public void RemoveNavigationItem(UINavigationItemInstanceId itemId)
        {
            NavigationItem item;
            // An unknown or already removed id is ignored.
            if (_items.TryGetValue(itemId, out item))
            {
                _items.Remove(itemId);
                Destroy(item.GameObject);
            }
        }

        public void ClearIcons()
        {
            foreach (NavigationItem item in _items.Values)
            {
                Destroy(item.GameObject);
            }
            // The dictionary is emptied after the loop, because removing entries while enumerating
            // Values would throw.
            _items.Clear();
        }

        private UINavigationItemInstanceId AddItem(string name, string text, string inputActionName, GameObject selectionTarget, EventDelegate.Callback callback,
                                                   UINavigationItemAlignment alignment, InputControlScheme controlScheme)
        {
            NavigationItem item = new NavigationItem();
            item.GameObject = new GameObject(name);
            item.GameObject.layer = gameObject.layer;
            // Any alignment other than Left goes to RightItems.
            item.GameObject.transform.parent = alignment == UINavigationItemAlignment.Left ? LeftItems : RightItems;
            item.GameObject.transform.localPosition = Vector3.zero;

            GameObject labelObject = new GameObject("Label");
            labelObject.layer = gameObject.layer;
            labelObject.transform.parent = item.GameObject.transform;
            item.Label = labelObject.AddComponent<UILabel>();
            item.Label.text = text;

            // Checks a single flag bit, so a scheme carrying both bits passes this test and the
            // controller test below.
            if ((controlScheme & InputControlScheme.MouseAndKeyboard) != 0)
            {
                item.Button = item.GameObject.AddComponent<UIButton>();
                if (callback != null)
                {
                    // On an item with both parts, the same callback is registered on the button
                    // and on the icon, so either input calls it.
                    EventDelegate.Add(item.Button.onClick, callback);
                }
                // Takes the current panel-wide state instead of defaulting to enabled.
                item.Button.isEnabled = _inputEnabled;
            }

            if ((controlScheme & InputControlScheme.Controller) != 0)
            {
                item.GameObject.AddComponent<UISprite>();
                // The icon shares the item's label and GameObject with any button added above.
                item.ControllerIcon = item.GameObject.AddComponent<UIControllerIcon>();
                item.ControllerIcon.Label = item.Label;
                item.ControllerIcon.SelectionTarget = selectionTarget;
                item.ControllerIcon.InputActionName = inputActionName;
                if (callback != null)
                {
                    EventDelegate.Add(item.ControllerIcon.OnClick, callback);
                }
                item.ControllerIcon.SetInputEnabled(_inputEnabled);
            }

            // The id is created only after the item is fully built, so a failure above leaves no
            // entry behind.
            UINavigationItemInstanceId itemId = new UINavigationItemInstanceId(++_lastItemId);
            _items.Add(itemId, item);
            return itemId;
        }

        #endregion

        #region Changing items

        public void SetButtonText(UINavigationItemInstanceId itemId, string text)
        {
            NavigationItem item;
            // Unknown ids are ignored rather than logged.
            if (_items.TryGetValue(itemId, out item))
            {
                item.Label.text = text;
            }
        }

        /// <summary>
        /// Null for an unknown id or an item without a controller icon.
        /// </summary>
        public UIControllerIcon GetControllerIcon(UINavigationItemInstanceId itemId)
        {
            NavigationItem item;
            return _items.TryGetValue(itemId, out item) ? item.ControllerIcon : null;
        }

        /// <summary>
        /// Holds for items added later too, until it is set again.
        /// </summary>
        public void SetInputEnabled(bool inputEnabled)
        {
            _inputEnabled = inputEnabled;
            foreach (NavigationItem item in _items.Values)
            {
                if (item.Button != null)
                {
                    item.Button.isEnabled = inputEnabled;
                }
                if (item.ControllerIcon != null)
                {
                    item.ControllerIcon.SetInputEnabled(inputEnabled);
                }
            }
        }

        #endregion
    }
}
