/*
 * Picks a cursor shape each frame from the object under the NGUI camera and the mouse drag state.
 * The shape is shown either as a sprite that follows the mouse in UI space or as a hardware cursor
 * texture. Update chooses the CursorType: board tiles and creatures use the tile highlighter's
 * type and state, a blocked tooltip link forces Blocked, and other UI is classed as clickable
 * controls, label links, progress bar thumbs or card parts. SetCursor then assigns the matching
 * sprite and texture and rescales the object. InitSingletonInstance must run before Update, since
 * it fetches the sprite renderer and the camera.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class MouseCursorController : MonoBehaviourSingleton<MouseCursorController>
    {
        /// <summary>
        /// Each value maps to one sprite and one texture in SetCursor.
        /// </summary>
        private enum CursorType
        {
            Normal,
            Move,
            Combat,
            Blocked,
            Grasp,
            GraspBlock,
        }

        // Sprite-based cursors for software mode.
        public Sprite NormalSprite;
        public Sprite MoveSprite;
        public Sprite CombatSprite;
        public Sprite BlockedSprite;
        public Sprite GraspSprite;
        public Sprite GraspBlockSprite;

        // Texture-based cursors for hardware mode.
        public Texture2D NormalTexture;
        public Texture2D MoveTexture;
        public Texture2D CombatTexture;
        public Texture2D BlockedTexture;
        public Texture2D GraspTexture;
        public Texture2D GraspBlockTexture;

        /// <summary>
        /// UI camera used to turn mouse screen positions into world points. It is looked up on the
        /// OverlayUI layer first, then on GameUI.
        /// </summary>
        public Camera Camera { get; private set; }

        public Sprite CurrentSprite { get { return _spriteRenderer.sprite; } }

        /// <summary>
        /// The texture last passed to SetCursorTexture, kept so repeated calls with the same
        /// texture return early.
        /// </summary>
        private Texture2D _cursorTexture;

        private SpriteRenderer _spriteRenderer;

        /// <summary>
        /// Each case assigns the sprite before calling SetCursorTexture, because that method reads
        /// the renderer's current sprite to compute the hotspot. Swapping the two lines would give
        /// the previous shape's hotspot.
        /// </summary>
        private void SetCursor(CursorType cursorType)
        {
            switch (cursorType)
            {
                case CursorType.Normal:
                    _spriteRenderer.sprite = NormalSprite;
                    SetCursorTexture(NormalTexture);
                    break;

                case CursorType.Move:
                    _spriteRenderer.sprite = MoveSprite;
                    SetCursorTexture(MoveTexture);
                    break;

                case CursorType.Combat:
                    _spriteRenderer.sprite = CombatSprite;
                    SetCursorTexture(CombatTexture);
                    break;

                case CursorType.Blocked:
                    _spriteRenderer.sprite = BlockedSprite;
                    SetCursorTexture(BlockedTexture);
                    break;

                case CursorType.Grasp:
                    _spriteRenderer.sprite = GraspSprite;
                    SetCursorTexture(GraspTexture);
                    break;

                case CursorType.GraspBlock:
                    _spriteRenderer.sprite = GraspBlockSprite;
                    SetCursorTexture(GraspBlockTexture);
                    break;
            }

            // Ensure cursor remains static regardless of scene zooms.
            transform.localScale = new Vector3(768 / (float)Screen.height, 768 / (float)Screen.height, 1);
        }

        private void SetCursorTexture(Texture2D texture)
        {
            // The cache is updated before the hardware-mode check, so in software mode the texture
            // is recorded but not handed to Unity.
            if (texture == _cursorTexture)
            {
                return;
            }

            _cursorTexture = texture;

            if (!InputController.Instance.UseHardwareCursor)
            {
                return;
            }

            // Need to provide a custom hotspot, because Unity's cursor API only uses the rect of the texture, but doesn't
            // consider that sprites might have custom pivots (which is critical in our case).
            var sprite = _spriteRenderer.sprite;
            var bounds = sprite.bounds;

            // Map NGUI sprite pivot to unit bounds.
            var px = -bounds.center.x / bounds.extents.x * 0.5f + 0.5f;
            var py = -bounds.center.y / bounds.extents.y * 0.5f + 0.5f;

            // Map unit bounds pivot into rect in texture space.
            var hotspot = new Vector2(px * sprite.textureRect.width, (1 - py) * sprite.textureRect.height);

            // Finally, ask Unity to use this custom cursor.
            Cursor.SetCursor(texture, hotspot, CursorMode.Auto);
        }

        /// <summary>
        /// Hides the software sprite until Update decides it should show. It then moves this object
        /// onto the chosen camera's layer so that camera renders it.
        /// </summary>
        public override void InitSingletonInstance()
        {
            _spriteRenderer = GetComponent<SpriteRenderer>();
            _spriteRenderer.enabled = false;

            Camera = NGUITools.FindCameraForLayer(Layer.OverlayUI);
            if (Camera == null)
            {
                Camera = NGUITools.FindCameraForLayer(Layer.GameUI);
            }
            NGUITools.SetLayer(gameObject, Camera.gameObject.layer);
        }

        private void Update()
        {
            // If we're not in NGUI space let the game handle the cursor because we don't understand the scene.
            if (transform.parent == null)
            {
                return;
            }

            // If we're not using a mouse, hide the cursor.
            if (!InputController.Instance.IsMouseAndKeyboard)
            {
                // Passing a null texture returns the hardware cursor to the system default.
                _spriteRenderer.enabled = false;
                Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
                return;
            }
            
            // If we're using a hardware cursor, hide the software cursor.
            _spriteRenderer.enabled = !InputController.Instance.UseHardwareCursor && InputController.Instance.CursorVisible;

            // Update position.
            Vector3 mousePos = InputController.Instance.MousePosition;
            // Converts the mouse position to world space through the UI camera, then into the
            // parent's space, because localPosition is relative to the parent.
            transform.localPosition = transform.parent.InverseTransformPoint(Camera.ScreenToWorldPoint(mousePos));

            // Update cursor.
            UICamera.MouseOrTouch mouse = UICamera.GetMouse(0);
            // A missing mouse is treated as neither dragging nor drag-started.
            bool mouseDragged = mouse != null && mouse.dragged != null;
            bool mouseDragStart = mouse != null && mouse.dragStarted;
            // Default before the hover rules: Grasp while dragging, otherwise Normal. Later
            // branches may override it.
            CursorType cursorType = mouseDragged ? CursorType.Grasp : CursorType.Normal;

            var hoveredObject = UICamera.hoveredObject;
            if (hoveredObject != null)
            {
                var hoveringHighlightableTile = false;
                // Tile rules run only when a TileHighlighter exists. Otherwise
                // hoveringHighlightableTile stays false and tiles fall through to the UI checks
                // below.
                if (MonoBehaviourSingleton<TileHighlighter>.HasInstance)
                {
                    var tileController = hoveredObject.GetComponent<TileController>();
                    var creatureController = hoveredObject.GetComponent<CreatureController>();
                    
                    hoveringHighlightableTile = tileController != null
                                                || creatureController != null;

                    if (hoveringHighlightableTile)
                    {
                        // A hovered creature is resolved to the tile it stands on.
                        var hoveredTile = tileController != null
                                              ? tileController.Tile
                                              : creatureController.Creature.GetTile();

                        // True when the hovered tile is next to the local hero and the local
                        // creature has at least one action point. The Combat and Move cursors
                        // below both require it.
                        var couldPerformCombat = 
                            hoveredTile.IsAdjacentTo(Game.Instance.LocalPlayer.Hero.MapPos) &&
                            Game.Instance.LocalPlayer.Creature.CreatureStats.ActionPoints > 0;

                        var highlight = MonoBehaviourSingleton<TileHighlighter>.Instance.GetHighlight(hoveredTile.MapPos);
                        var highlightType = highlight != null ? highlight.Type : TileHighlightType.None;
                        var highlightState = highlight != null ? highlight.State : TileHighlightState.None;

                        // Any other highlight type, including None, keeps the drag-based default.
                        switch (highlightType)
                        {
                            case TileHighlightType.Combat:
                                if (!mouseDragged && couldPerformCombat)
                                {
                                    cursorType = CursorType.Combat;
                                }
                                break;

                            case TileHighlightType.Movement:
                                if (!mouseDragStart && couldPerformCombat)
                                {
                                    cursorType = CursorType.Move;
                                }
                                break;

                            // For card targeting, an Invalid tile shows Blocked, or GraspBlock
                            // while dragging. A valid tile shows Normal unless a drag keeps Grasp.
                            case TileHighlightType.Card:
                                if (highlightState == TileHighlightState.Invalid)
                                {
                                    cursorType = mouseDragged ? CursorType.GraspBlock : CursorType.Blocked;
                                }
                                else if (!mouseDragged)
                                {
                                    cursorType = CursorType.Normal;
                                }
                                break;
                        }
                    }
                }

                var urlController = hoveredObject.GetComponent<HeroToolTipURLController>();
                // A tooltip link whose click is blocked overrides every tile result above.
                if (urlController != null && urlController.IsOnClickBlocked)
                {
                    cursorType = CursorType.Blocked;
                }
                // Only check for UI hovering if not hovering a highlightable tile.
                else if (!hoveringHighlightableTile)
                {
                    var clickableFound = false;
                    var wasDisabled = false;

                    // Only the first matching component counts, and its enabled flag decides
                    // whether the control is shown as disabled.
                    foreach (var monoBehaviour in hoveredObject.GetComponents<MonoBehaviour>())
                    {
                        if (monoBehaviour is UIButton
                            || monoBehaviour is UIToggle
                            || monoBehaviour is UIInput
                            || monoBehaviour is UIDummyButton
                            || monoBehaviour is UIProgressBar)
                        {
                            clickableFound = true;
                            wasDisabled = !monoBehaviour.enabled;
                            break;
                        }
                    }

                    if (!clickableFound)
                    {
                        // Check if raycast hit a clickable label's URL.
                        var label = hoveredObject.GetComponent<UILabel>();
                        if (label != null)
                        {
                            // Asks the label for a URL at the world point of NGUI's last raycast
                            // hit. A non-empty result counts as clickable.
                            var url = label.GetUrlAtPosition(UICamera.lastHit.point);

                            if (!string.IsNullOrEmpty(url))
                            {
                                clickableFound = true;
                                wasDisabled = !label.enabled;
                            }
                        }

                        if (!clickableFound)
                        {
                            // Treat a hovered progress bar thumb as clickable.
                            var progressBar = hoveredObject.GetComponentInParent<UIProgressBar>();
                            if (progressBar != null && progressBar.thumb == hoveredObject.transform)
                            {
                                clickableFound = true;
                                wasDisabled = !progressBar.enabled;
                            }
                        }
                    }

                    // Clickable UI shows Move, or Grasp while dragging. A disabled control
                    // switches these to Blocked or GraspBlock.
                    if (clickableFound)
                    {
                        if (mouseDragged)
                        {
                            cursorType = wasDisabled ? CursorType.GraspBlock : CursorType.Grasp;
                        }
                        else
                        {
                            cursorType = wasDisabled ? CursorType.Blocked : CursorType.Move;
                        }
                    }
                    else if (mouseDragStart)
                    {
                        var uiCardSlotController = hoveredObject.GetComponent<UICardSlot>();

                        if (uiCardSlotController != null)
                        {
                            // mouse is non-null here, because mouseDragStart is only true for a
                            // non-null mouse. A dragged card whose Action differs from the slot's
                            // DroppableType shows GraspBlock.
                            var uiCardController = mouse.dragged.GetComponent<UICardController>();

                            if (uiCardController != null && uiCardController.Card.Action != uiCardSlotController.DroppableType)
                            {
                                cursorType = CursorType.GraspBlock;
                            }
                        }
                    }
                    else
                    {
                        // Being careful about setting cursor only when hitting card parts to keep it as normal cursor outside of card.
                        // This isn't ideal, but the cards currently don't check for input at all, so we cannot define their area here including the missing parts.
                        var uiCardController = hoveredObject.GetComponentInParent<UICardController>();
                        // Any part under a UICardController shows the Move cursor.
                        if (uiCardController != null)
                        {
                            cursorType = CursorType.Move;
                        }
                    }
                }
            }

            // Runs every frame. The sprite and scale are reassigned each time, while the texture
            // call returns early on repeats.
            SetCursor(cursorType);
        }
    }
}
