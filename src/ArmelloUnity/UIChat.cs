/*
 * Runs the in-game quick-chat menu. A toggle opens a base menu, and hovering certain base items
 * reveals a proclaim, watch or player submenu. Pressing an item sends a preset chat message to all
 * players through the meta-game chat RPC, then starts a cooldown that disables every item. Hover
 * callbacks from UIChatItem only record the hovered item, and Update resolves each frame which
 * submenu to show, swap or hide after a delay. Encounter start and end messages close and hide the
 * chat and switch chat input off and on, and on a controller the left stick opens or closes the
 * menu while Back closes it.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class UIChat : MonoBehaviourSingleton<UIChat>
    {
        public UIShowHideTween ShowHideTween;
        public UIToggle Toggle;

        UIControllerSelection _selection;
        public UIControllerIcon ToggleControllerIcon;

        public GameObject BaseMenu;
        public GameObject PlayerMenu;
        public GameObject ProclaimMenu;
        public GameObject WatchMenu;

        /// <summary>
        /// Fixed at init as proclaim, watch, player; used to hide every submenu and to set
        /// interactivity on all of them.
        /// </summary>
        GameObject[] _subMenus;
        GameObject _hoveredSubmenu;

        /// <summary>
        /// Chat items for each menu root, collected once at init; any menu passed to ShowMenu or
        /// HideMenu must be a key here or the lookup throws.
        /// </summary>
        Dictionary<GameObject, UIChatItem[]> _menuChatItems;

        /// <summary>Cooldown after a chat message has been sent before the next one can be sent.</summary>
        public float ChatCooldownSeconds = 3.0f;

        MessageRegister _messageRegister;
        /// <summary>
        /// -1 means no dismiss action is registered; otherwise it holds the id returned by
        /// UIDismissToMapButton so closing can clear it.
        /// </summary>
        int _dismissId = -1;
        UIChatItem _currentlyHoveredItem;
        /// <summary>
        /// Non-null while a delayed submenu hide is pending or has run; Update checks it so only
        /// one hide is started per unhovered stretch.
        /// </summary>
        Coroutine _hideSubmenuCoroutine;
        /// <summary>
        /// Non-null for the whole cooldown; ShowMenu, Update and OnChatItemPressed all treat null
        /// as sending allowed.
        /// </summary>
        Coroutine _chatCooldownCoroutine;


        /// <summary>
        /// Whether chat input is active or not.
        /// </summary>
        bool ChatInputEnabled
        {
            get
            {
                return PlayerInput.Instance.ChatInputEnabled;
            }
            set
            {
                PlayerInput.Instance.SetChatInputEnabled(value);
            }
        }

        #region Init/Destroy

        /// <summary>
        /// Handlers are registered before the prologue check, so the register exists and can be
        /// cleared even when the object destroys itself there.
        /// </summary>
        public override void InitSingletonInstance()
        {
            _messageRegister = new MessageRegister();
            _messageRegister.Add<CombatMenu.Message.Activate, bool, bool>(OnEncounterActivate);
            _messageRegister.Add<CombatMenu.Message.Deactivate, bool, bool>(OnEncounterDeactivate);
            _messageRegister.Add<PerilsMenuController.Message.Activate, bool, bool>(OnEncounterActivate);
            _messageRegister.Add<PerilsMenuController.Message.Deactivate, bool, bool>(OnEncounterDeactivate);
            _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnControlSchemesChanged);

            // No chat in prologue.
            if (Game.HasInstance && Game.Instance.GameMode == GameMode.Prologue)
            {
                Destroy(this.gameObject);
                return;
            }

            // The scheme handler only fires on change, so the current scheme is applied once here
            // to set the toggle's initial visibility.
            OnControlSchemesChanged(InputController.Instance.ControlSchemes);

            _selection = GetComponent<UIControllerSelection>();
            _subMenus = new GameObject[] { ProclaimMenu, WatchMenu, PlayerMenu };
            _menuChatItems = new Dictionary<GameObject, UIChatItem[]>();
            _menuChatItems.Add(BaseMenu, BaseMenu.GetComponentsInChildren<UIChatItem>());

            foreach (var menu in _subMenus)
                _menuChatItems.Add(menu, menu.GetComponentsInChildren<UIChatItem>());

            _currentlyHoveredItem = null;
            _hoveredSubmenu = null;

            // Add toggle delegate.
            EventDelegate.Add(Toggle.onChange, OnToggleChanged);

            // Setup player names.
            var playerChatItems = _menuChatItems[PlayerMenu];
            // Player items are filled by index, so PlayerMenu needs at least as many UIChatItem
            // children as there are players, in child order; with fewer, indexing throws. Extra
            // items keep their existing PlayerID and label.
            for (int i = 0; i < Game.Instance.Players.Count; ++i)
            {
                var player = Game.Instance.Players[i];
                var item = playerChatItems[i];
                item.PlayerID = player.Info.Id;
                item.Label.text = player.Hero.GetLocalizedName();
            }
        }

        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
        }

        #endregion

        /// <summary>
        /// Reapplies the selection's current item so a controller highlight appears on open, then
        /// runs the shared show logic directly.
        /// </summary>
        public void Open()
        {
            Toggle.value = true;
            _selection.SetSelection(_selection.CurrentItem);
            OnToggleChanged();
        }

        public void Close()
        {
            Toggle.value = false;
            _selection.ResetSelection();
            OnToggleChanged();
        }

        /// <summary>
        /// Opening registers a dismiss action one panel depth below the chat, so the dismiss area
        /// sits just behind it. For example, a chat panel at depth 10 puts it at 9, and that action
        /// calls Close.
        /// </summary>
        public void OnToggleChanged()
        {
            if (Toggle.value)
            {
                ShowMenu(BaseMenu);
                _dismissId = UIDismissToMapButton.Instance.EnableWithDismissAction(GetComponent<UIPanel>().depth - 1, Close);

                Message.ChatMenuOpen.Send();
            }
            else
            {
                // All four menus are hidden whichever were shown, which also turns off every item
                // collider.
                HideMenu(BaseMenu);
                HideMenu(PlayerMenu);
                HideMenu(WatchMenu);
                HideMenu(ProclaimMenu);

                // Guard so a second close does not clear an id that was already released.
                if (_dismissId != -1)
                {
                    UIDismissToMapButton.Instance.ClearDismissAction(_dismissId);
                    _dismissId = -1;
                }

                Message.ChatMenuClose.Send();
            }
        }

        void ShowMenu(GameObject menu)
        {
            // We can't set the menu game object to active because it would prevent it from checking whether
            // the chat toggle has a value set or not when able to be clicked

            menu.BroadcastMessage("OnShow");

            // Items get clickable colliders only when no cooldown is running, so reopening during
            // cooldown shows the menu without making it pressable.
            foreach (var item in _menuChatItems[menu])
                item.Collider.enabled = _chatCooldownCoroutine == null;
        }

        void HideMenu(GameObject menu)
        {
            menu.BroadcastMessage("OnHide");

            foreach (var item in _menuChatItems[menu])
                item.Collider.enabled = false;
        }

        /// <summary>
        /// Disabling chat input also stops Update from toggling the menu with the left stick and
        /// turns off controller selection until the encounter ends.
        /// </summary>
        void OnEncounterActivate(bool encounterForced, bool localPlayerInEncounter)
        {
            Close();
            ShowHideTween.Hide();

            ChatInputEnabled = false;
        }

        void OnEncounterDeactivate(bool encounterForced, bool localPlayerInEncounter)
        {
            ShowHideTween.Show();

            ChatInputEnabled = true;
        }

        /// <summary>
        /// Both the base-level entry and its variants map to the same submenu. Hovering Proclaim
        /// and hovering ProclaimRot both resolve to ProclaimMenu, which Update relies on to keep
        /// that submenu open.
        /// </summary>
        GameObject GetSubmenuFor(ChatMessage chatMessage)
        {
            switch (chatMessage)
            {
                case ChatMessage.Proclaim:
                case ChatMessage.ProclaimCombat:
                case ChatMessage.ProclaimRot:
                case ChatMessage.ProclaimPrestige:
                case ChatMessage.ProclaimSpiritStones:
                    return ProclaimMenu;
                case ChatMessage.Watch:
                case ChatMessage.WatchCombat:
                case ChatMessage.WatchRot:
                case ChatMessage.WatchPrestige:
                case ChatMessage.WatchSpiritStones:
                    return WatchMenu;
                case ChatMessage.GoFor:
                case ChatMessage.LookOutFor:
                    return PlayerMenu;
                // No submenu for the rest of the messages.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns true only when the message has a submenu. The base item that owns the shown
        /// submenu is highlighted, and every other base item is cleared. Hovering ProclaimRot
        /// inside the submenu keeps Proclaim highlighted. Hovering a player item, whose message was
        /// set to GoFor or LookOutFor, highlights whichever of those two opened it.
        /// </summary>
        bool ShowSubmenu(ChatMessage chatMessage)
        {
            var submenu = GetSubmenuFor(chatMessage);
            if (submenu != null)
            {
                ShowMenu(submenu);

                // Update base menu highlighted button states.
                var baseMenuItems = _menuChatItems[BaseMenu];
                foreach (var item in baseMenuItems)
                {
                    var highlight = false;
                    if (chatMessage == ChatMessage.LookOutFor || chatMessage == ChatMessage.GoFor ||
                        chatMessage == ChatMessage.Watch || chatMessage == ChatMessage.Proclaim)
                    {
                        highlight = item.ChatMessage == chatMessage;
                    }
                    else if (chatMessage == ChatMessage.ProclaimCombat || chatMessage == ChatMessage.ProclaimPrestige || chatMessage == ChatMessage.ProclaimRot || chatMessage == ChatMessage.ProclaimSpiritStones)
                    {
                        highlight = item.ChatMessage == ChatMessage.Proclaim;
                    }
                    else if (chatMessage == ChatMessage.WatchCombat || chatMessage == ChatMessage.WatchPrestige || chatMessage == ChatMessage.WatchRot || chatMessage == ChatMessage.WatchSpiritStones)
                    {
                        highlight = item.ChatMessage == ChatMessage.Watch;
                    }
                    item.SetHighlighted(highlight);
                }

                return true;
            }

            return false;
        }

        void HideSubmenu(GameObject subMenu)
        {
            HideMenu(subMenu);

            // Update base menu highlighted button states.
            var baseMenuItems = _menuChatItems[BaseMenu];
            foreach (var item in baseMenuItems)
                item.SetHighlighted(false);
        }

        void Update()
        {
            // Controller selection works only while the menu is open, no cooldown runs, chat input
            // is allowed and a controller is the active scheme.
            _selection.SetEnabled(Toggle.value && _chatCooldownCoroutine == null && ChatInputEnabled && InputController.Instance.IsController);

            if (InputController.Instance.IsController)
            {
                if (InputController.Instance.CurrentActions.LeftStickButton.WasPressed && ChatInputEnabled)
                {
                    if (Toggle.value)
                    {
                        Close();
                    }
                    else
                    {
                        Open();
                    }
                }

                if (Toggle.value)
                {
                    if (InputController.Instance.CurrentActions.Back.WasPressed)
                    {
                        Close();
                    }
                }
            }

            // Show or hide submenus
            var newHoveredSubmenu = (_currentlyHoveredItem == null) ? null : GetSubmenuFor(_currentlyHoveredItem.ChatMessage);
            // There are three cases. With nothing hovered, a hide of all submenus starts after a
            // 0.25 s delay. If the hovered item maps to a different submenu than last frame, the
            // old one is hidden at once. Otherwise any pending delayed hide is cancelled. For
            // example, moving from Proclaim to Watch gives new WatchMenu and old ProclaimMenu, so
            // ProclaimMenu hides while OnChatItemHovered has already shown WatchMenu.
            if (_currentlyHoveredItem == null)
            {
                if (_hideSubmenuCoroutine == null)
                {
                    _hideSubmenuCoroutine = StartCoroutine(HideSubmenuCoroutine());
                }
            }
            else if(_hoveredSubmenu != newHoveredSubmenu && _hoveredSubmenu != null)
            {
                HideSubmenu(_hoveredSubmenu);
            }
            else
            {
                if (_hideSubmenuCoroutine != null)
                {
                    StopCoroutine(_hideSubmenuCoroutine);
                    _hideSubmenuCoroutine = null;
                }
            }

            // Stored for the next frame's comparison, including null when the hovered item has no
            // submenu.
            _hoveredSubmenu = newHoveredSubmenu;
        }

        /// <summary>
        /// After the delay, every submenu is hidden and all base highlights are cleared through
        /// HideSubmenu.
        /// </summary>
        IEnumerator HideSubmenuCoroutine()
        {
            yield return new WaitForSeconds(0.25f);
            foreach (var subMenu in _subMenus)
                HideSubmenu(subMenu);
        }

        /// <summary>
        /// Called from UIChatItem.OnHover. Leaving an item only clears the hovered item, and the
        /// actual hiding is left to Update. Hovering GoFor or LookOutFor rewrites the message on
        /// every player item, so a later press on a player sends that message with the player's id.
        /// </summary>
        public void OnChatItemHovered(UIChatItem chatItem, bool isOver)
        {
            if (isOver)
            {
                _currentlyHoveredItem = chatItem;
                if (ShowSubmenu(chatItem.ChatMessage))
                {
                    // Set remaining child labels in the appropriate message.
                    if(chatItem.ChatMessage == ChatMessage.GoFor || chatItem.ChatMessage == ChatMessage.LookOutFor)
                    {
                        var playerChatItems = _menuChatItems[PlayerMenu];
                        foreach (var item in playerChatItems)
                        {
                            item.ChatMessage = chatItem.ChatMessage;
                        }
                    }
                }
            }
            else
            {
                _currentlyHoveredItem = null;
            }
        }

        /// <summary>
        /// Returns whether the chat menu was closed or not.
        /// </summary>
        public bool OnChatItemPressed(UIChatItem chatItem)
        {
            switch (chatItem.ChatMessage)
            {
                // Do not send a chat message or close the chat menu when this chat item is pressed.
                case ChatMessage.Proclaim:
                case ChatMessage.Watch:
                    break;
                case ChatMessage.GoFor:
                case ChatMessage.LookOutFor:
                    // Sends only when the item carries a valid player id, which player-menu items
                    // receive at init, and no cooldown is running.
                    if (chatItem.PlayerID != PlayerId.Invalid && _chatCooldownCoroutine == null)
                    {
                        SendMessageToAll(chatItem.ChatMessage, chatItem.PlayerID);
                        Close();
                        return true;
                    }
                    break;
                default:
                    // If cooldown coroutine is null, chat hasn't been used in the past "x" seconds.
                    if (_chatCooldownCoroutine == null)
                    {
                        SendMessageToAll(chatItem.ChatMessage);
                        Close();
                        return true;
                    }
                    break;
            }

            // False tells UIChatItem the menu stayed open, so it leaves its toggle as it is.
            return false;
        }

        /// <summary>
        /// Every send starts a new cooldown; messages without a target pass PlayerId.Invalid.
        /// </summary>
        void SendMessageToAll(ChatMessage message, PlayerId targetId = PlayerId.Invalid)
        {
            MetaGame.Instance.PlayerChat.RPCSendMessageToAll(message, targetId);
            _chatCooldownCoroutine = StartCoroutine(ChatCooldownCoroutine());
        }

        /// <summary>
        /// Switches both the collider and the button's visual state and label colour on the base
        /// menu and every submenu.
        /// </summary>
        void SetButtonsInteractive(bool interactive)
        {
            var baseMenuItems = _menuChatItems[BaseMenu];
            foreach (var item in baseMenuItems)
                item.SetButtonInteractive(interactive);

            foreach (var subMenu in _subMenus)
            {
                var items = _menuChatItems[subMenu];
                foreach (var item in items)
                    item.SetButtonInteractive(interactive);
            }
        }

        /// <summary>
        /// Used to prevent chat spamming.
        /// </summary>
        IEnumerator ChatCooldownCoroutine()
        {
            // After ChatCooldownSeconds (3 by default), the controller selection is reset and
            // reapplied and all buttons are re-enabled. The field is cleared last, and that is
            // what lets sending resume.
            SetButtonsInteractive(false);
            yield return new WaitForSeconds(ChatCooldownSeconds);
            _selection.ResetSelection();
            _selection.SetSelection(_selection.CurrentItem);
            SetButtonsInteractive(true);
            _chatCooldownCoroutine = null;
        }

        /// <summary>
        /// With mouse or keyboard the toggle button is shown; with a controller it is hidden, since
        /// the stick opens the menu. A switch to controller while hovering moves the selection onto
        /// the hovered item.
        /// </summary>
        void OnControlSchemesChanged(InputControlScheme schemes)
        {
            var isController = InputController.Instance.IsController;
            Toggle.gameObject.SetActive(!isController);
            if (isController && _currentlyHoveredItem != null)
                _selection.SetSelection(_currentlyHoveredItem.GetComponent<UIControllerSelectionItem>());
        }

        /// <summary>
        /// Broadcast when the chat menu opens or closes, so other listeners can react.
        /// </summary>
        public static class Message
        {
            public class ChatMenuOpen : IMessage<ChatMenuOpen> { }

            public class ChatMenuClose : IMessage<ChatMenuClose> { }
        }
    }
}
