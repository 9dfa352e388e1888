/*
 * Drives the audio and video options screen as a UIState. StateEnter fills the resolution,
 * graphics and vsync lists, the toggle and the sliders from the OptionsController singleton, then
 * hooks their change events. Each change only records a bit in _dirtyFlags through SetDirty,
 * except the volume sliders, which also preview the new volume at once. ApplyChanges pushes each
 * dirty setting to OptionsController, while StateExit unhooks the events and rolls any unapplied
 * volume back to the value saved on entry. Update runs each frame to draw the controller
 * highlight, move sliders from stick or d-pad input and end the setup period.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
  public class AVOptionsState : UIState
  {
    /// <summary>
    /// Each flag is a distinct power of two so several can be held in one value; for example
    /// changing vsync and then music volume leaves _dirtyFlags at 4 | 16 = 20, and ApplyChanges
    /// tests each bit on its own.
    /// </summary>
    public enum DirtyFlags
    {
      None = 0,
      ScreenResolution = 1,
      GraphicsOptions = 2,
      VSyncMode = 4,
      FullScreen = 8,
      MusicVolume = 16,
      SFXVolume = 32,
    }

    public UISideScrollingList ResolutionList;
    public UISideScrollingList GraphicsOptionsList;
    public UISideScrollingList VSyncModeList;
    public UISprite SelectionBackgroundSprite;
    public UIToggle FullScreenToggle;
    public UISlider MusicVolumeSlider;
    public UISlider SFXVolumeSlider;
    public RaldeRa.UnityCommon.FMODAudioEvent SFXTestSound;
    public RaldeRa.UnityCommon.FMODAudioEvent HoverAudio;
    public RaldeRa.UnityCommon.FMODAudioEvent BackAudio;
    public UILabel HeadingLabel;

    /// <summary>
    /// Taken from this GameObject in Awake; reset and enabled on entry, disabled on exit.
    /// </summary>
    private UIControllerSelection _controllerSelection;
    /// <summary>
    /// Item the controller highlight was last drawn for; Update compares it each frame to detect a
    /// move, and it is set to null on entry so the first controller frame always redraws.
    /// </summary>
    private UIControllerSelectionItem _currentSelectionItem;
    /// <summary>
    /// Handle of the Apply Changes button in the navigation panel; Invalid means no button is
    /// shown, which SetDirty uses to add it only once.
    /// </summary>
    private UINavigationItemInstanceId _applyOptionsNavItemId = UINavigationItemInstanceId.Invalid;
    /// <summary>
    /// Volumes read on entry and updated by ApplyChanges; StateExit restores them when a previewed
    /// change was never applied.
    /// </summary>
    private float _oldMusicVolume;
    private float _oldSFXVolume;
    /// <summary>
    /// Set while controller input is moving the SFX slider, so the test sound and dirty flag are
    /// raised once after input stops instead of every frame.
    /// </summary>
    private bool _sfxSliderChanged = false;
    /// <summary>
    /// True from StateEnter until the next Update; while set, SetDirty ignores change events fired
    /// by the setup code.
    /// </summary>
    private bool _initializing = false;

    private DirtyFlags _dirtyFlags;

    private void OnGraphicsOptionsChanged()
    {
      SetDirty(DirtyFlags.GraphicsOptions);
    }

    private void OnScreenResolutionChanged()
    {
      SetDirty(DirtyFlags.ScreenResolution);
    }

    private void OnVSyncModeChanged()
    {
      SetDirty(DirtyFlags.VSyncMode);
    }

    private void OnFullScreenChanged()
    {
      SetDirty(DirtyFlags.FullScreen);
    }

    /// <summary>
    /// Previews the volume immediately with false as the second argument; ApplyChanges makes the
    /// same call with true.
    /// </summary>
    private void OnMusicVolumeChanged()
    {
      MonoBehaviourSingleton<OptionsController>.Instance.SetMusicVolume(
          MusicVolumeSlider.value, false);

      SetDirty(DirtyFlags.MusicVolume);
    }

    /// <summary>
    /// Reached from the slider's drag-finished callback or from Update once controller input on the
    /// SFX slider stops, so the test sound plays once per adjustment.
    /// </summary>
    private void OnSFXVolumeChanged()
    {
      MonoBehaviourSingleton<OptionsController>.Instance.SetSFXVolume(
          SFXVolumeSlider.value, false);

      SFXTestSound.PlayOneShot();

      SetDirty(DirtyFlags.SFXVolume);
    }

    /// <summary>
    /// Moves the screen onto the UI camera's layer and starts it hidden until StateEnter shows it.
    /// </summary>
    private void Awake()
    {
      base.Awake();

      UICamera uiCamera = gameObject.GetComponentInParent<UICamera>();
      NGUITools.SetLayer(gameObject, uiCamera.gameObject.layer);

      _controllerSelection = GetComponent<UIControllerSelection>();

      SetVisible(false);
    }

    public override void StateEnter()
    {
      base.StateEnter();

      // Must be set before any control is populated, since setting list items, the toggle value
      // and slider values can fire the handlers hooked below.
      _initializing = true;

      SetVisible(true);

      SelectionBackgroundSprite.gameObject.SetActive(false);

      // Without a FrontendManager the panel is snapped to y 0 instead of flown in.
      if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
        MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(transform);
      else
        transform.localPosition = transform.localPosition.WithY(0);

      MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(RaldeRa.UnityCommon.StringTable.Strings.UI_BACK, "Back", null, OnBackSelect, UINavigationItemAlignment.Left);

      _oldMusicVolume = MonoBehaviourSingleton<OptionsController>.Instance.GetMusicVolume();
      _oldSFXVolume = MonoBehaviourSingleton<OptionsController>.Instance.GetSFXVolume();

      // Lists are cleared first because StateEnter runs on every entry and would otherwise append
      // duplicates; the custom preset is appended after the built-in ones so the current selection
      // can match it by AssetId.
      GraphicsOptionsList.ClearItems();
      foreach (GraphicsOptions graphicsOptions in MonoBehaviourSingleton<OptionsController>.Instance.GraphicsOptions)
      {
        GraphicsOptionsList.AddItem(graphicsOptions.LocalizedName, graphicsOptions.AssetId);
      }
      GraphicsOptions customGraphicsOptions = MonoBehaviourSingleton<OptionsController>.Instance.CustomGraphicsOptions;
      GraphicsOptionsList.AddItem(customGraphicsOptions.LocalizedName, customGraphicsOptions.AssetId);

      GraphicsOptionsList.SetCurrentItemForValue(MonoBehaviourSingleton<OptionsController>.Instance.CurrentGraphicsOptions.AssetId);
      // Handlers are added after the current item is set, and StateExit removes the same pairs.
      EventDelegate.Add(GraphicsOptionsList.OnSelectPrevious, OnGraphicsOptionsChanged);
      EventDelegate.Add(GraphicsOptionsList.OnSelectNext, OnGraphicsOptionsChanged);

      VSyncModeList.ClearItems();
      VSyncModeList.AddItem(RaldeRa.UnityCommon.StringTable.Strings.VSYNCMODE_OFF, VSyncMode.Off);
      VSyncModeList.AddItem(RaldeRa.UnityCommon.StringTable.Strings.VSYNCMODE_EVERYVBLANK, VSyncMode.EveryVBlank);
      VSyncModeList.AddItem(RaldeRa.UnityCommon.StringTable.Strings.VSYNCMODE_EVERYSECONDVBLANK, VSyncMode.EverySecondVBlank);

      VSyncModeList.SetCurrentItemForValue(MonoBehaviourSingleton<OptionsController>.Instance.VSyncMode);
      EventDelegate.Add(VSyncModeList.OnSelectPrevious, OnVSyncModeChanged);
      EventDelegate.Add(VSyncModeList.OnSelectNext, OnVSyncModeChanged);

      // The toggle is kept hidden, and SetVisible re-hides it, but its value is still tracked and
      // applied.
      FullScreenToggle.gameObject.SetActive(false);
      FullScreenToggle.value = FullScreenToggle.startsActive = MonoBehaviourSingleton<OptionsController>.Instance.FullScreen;
      EventDelegate.Add(FullScreenToggle.onChange, OnFullScreenChanged);

      ResolutionList.ClearItems();
      foreach (Resolution resolution in MonoBehaviourSingleton<OptionsController>.Instance.Resolutions)
      {
        OptionsController.SupportedAspectRatio? aspectRatio = MonoBehaviourSingleton<OptionsController>.Instance.GetSupportedAspectRatio(resolution);
        // Produces text like 1920x1080@60 followed by the aspect ratio description in brackets.
        string itemText = string.Format("{0}x{1}@{2}[{3}]", resolution.width, resolution.height, resolution.refreshRate, aspectRatio.Value.Description);
        ResolutionList.AddItem(itemText, resolution);
      }
      // With a single resolution there is nothing to pick, so no index is set and no handlers are
      // hooked; StateExit checks the same count before unhooking.
      if (ResolutionList.ItemCount > 1)
      {
        ResolutionList.SetCurrentIndex(MonoBehaviourSingleton<OptionsController>.Instance.CurrentResolutionIndex);
        EventDelegate.Add(ResolutionList.OnSelectPrevious, OnScreenResolutionChanged);
        EventDelegate.Add(ResolutionList.OnSelectNext, OnScreenResolutionChanged);
      }

      // Hooked before the value is assigned, so the assignment itself can call
      // OnMusicVolumeChanged; SetDirty ignores that call because _initializing is still true.
      EventDelegate.Add(MusicVolumeSlider.onChange, OnMusicVolumeChanged);
      MusicVolumeSlider.value = MonoBehaviourSingleton<OptionsController>.Instance.GetMusicVolume();

      // Use onDragFinished instead of onChange
      // because we play a slider change sound in the onChange function
      SFXVolumeSlider.onDragFinished = OnSFXVolumeChanged;
      SFXVolumeSlider.value = MonoBehaviourSingleton<OptionsController>.Instance.GetSFXVolume();

      // Clearing _currentSelectionItem makes Update treat the next controller frame as a move,
      // placing the highlight and playing the hover sound.
      _controllerSelection.ResetSelection();
      _controllerSelection.SetEnabled(true);
      _currentSelectionItem = null;
      // Lets child components react to the screen being shown; children without an OnShow method
      // are skipped without error.
      gameObject.BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);
    }

    public override void StateExit()
    {
      base.StateExit();

      SetVisible(false);

      // Restore original sound volumes in case the player canceled changes
      if ((_dirtyFlags & DirtyFlags.MusicVolume) != 0)
        MonoBehaviourSingleton<OptionsController>.Instance.SetMusicVolume(_oldMusicVolume, false);
      // Each volume is restored only if its bit is still set, so values committed by ApplyChanges,
      // which clears the flags, stay as applied.
      if ((_dirtyFlags & DirtyFlags.SFXVolume) != 0)
        MonoBehaviourSingleton<OptionsController>.Instance.SetSFXVolume(_oldSFXVolume, false);

      // Each EventDelegate.Add made in StateEnter is undone here so re-entering the state does not
      // register the handlers twice.
      EventDelegate.Remove(FullScreenToggle.onChange, OnFullScreenChanged);

      EventDelegate.Remove(GraphicsOptionsList.OnSelectPrevious, OnGraphicsOptionsChanged);
      EventDelegate.Remove(GraphicsOptionsList.OnSelectNext, OnGraphicsOptionsChanged);

      EventDelegate.Remove(VSyncModeList.OnSelectPrevious, OnVSyncModeChanged);
      EventDelegate.Remove(VSyncModeList.OnSelectNext, OnVSyncModeChanged);

      if (ResolutionList.ItemCount > 1)
      {
        EventDelegate.Remove(ResolutionList.OnSelectPrevious, OnScreenResolutionChanged);
        EventDelegate.Remove(ResolutionList.OnSelectNext, OnScreenResolutionChanged);
      }

      EventDelegate.Remove(MusicVolumeSlider.onChange, OnMusicVolumeChanged);
      SFXVolumeSlider.onDragFinished = null;

      _controllerSelection.SetEnabled(false);

      // Resetting the handle alongside ClearIcons lets the next SetDirty add a fresh Apply Changes
      // button.
      _applyOptionsNavItemId = UINavigationItemInstanceId.Invalid;
      MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();

      if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
        MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(transform, 
                MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos);
    }

    /// <summary>
    /// Returns to the main menu in the front end, or to the pause menu when only the overlay
    /// exists; leaving through the state machine runs StateExit, which rolls back unapplied
    /// volumes.
    /// </summary>
    private void OnBackSelect()
    {
      BackAudio.PlayOneShot();

      if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
        StateMachine.ChangeState<MainMenuState>();
      else if (MonoBehaviourSingleton<OverlayUI>.HasInstance)
        MonoBehaviourSingleton<OverlayUI>.Instance.StateMachine.ChangeState<PauseMenuState>();
    }

    /// <summary>
    /// Runs each frame; the highlight and slider input below apply only while the input controller
    /// reports a controller and the selection component exists.
    /// </summary>
    private void Update()
    {
      // Update to reflect any external changes
      FullScreenToggle.value = MonoBehaviourSingleton<OptionsController>.Instance.FullScreen;

      // Clear any flags set by the event delegates that fired
      // while StateEnter() above was setting up the controls
      if (_initializing)
      {
        // Cleared once on the first frame after entry, which also discards any bits left over from
        // a previous visit, since StateExit does not reset them.
        _dirtyFlags = DirtyFlags.None;
        _initializing = false;
      }

      // Update hover indication for controller input
      if (MonoBehaviourSingleton<RaldeRa.UnityCommon.InputController>.Instance.IsController &
          _controllerSelection != null)
      {
        // Hover sound
        if (_controllerSelection.CurrentItem != _currentSelectionItem)
        {
          // Shown only in controller mode and moved to the newly selected item's height at world x
          // 0.
          SelectionBackgroundSprite.gameObject.SetActive(true);

          _currentSelectionItem = _controllerSelection.CurrentItem;

          Vector3 selectionBackgroundSpritePos = SelectionBackgroundSprite.transform.position;
          selectionBackgroundSpritePos.x = 0;
          selectionBackgroundSpritePos.y = _currentSelectionItem.transform.position.y;
          SelectionBackgroundSprite.transform.position = selectionBackgroundSpritePos;

          HoverAudio.PlayOneShot();
        }

        // Slider left/right
        if (_currentSelectionItem != null)
        {
          // Only items with a UISlider among their children are moved by horizontal input.
          UISlider slider = _currentSelectionItem.GetComponentInChildren<UISlider>();
          if (slider != null)
          {
            bool sliderChanged = false;

            // The stick is checked before the d-pad, so only one of them pans the slider in a
            // frame.
            if (MonoBehaviourSingleton<RaldeRa.UnityCommon.InputController>.Instance.CurrentActions.LeftStickHorizontal.IsPressed)
            {
              // Pan amount is input value × unscaled frame time × 2, so a fully pressed stick at
              // 60 fps (0.0167 s) pans by about 0.033 per frame, about 2.0 per second, independent
              // of Time.timeScale.
              slider.OnPan(new Vector2(MonoBehaviourSingleton<RaldeRa.UnityCommon.InputController>.Instance.CurrentActions.LeftStickHorizontal.Value *
                                       Time.unscaledDeltaTime * 2.0f, 0.0f));
              sliderChanged = true;
            }
            else if (MonoBehaviourSingleton<RaldeRa.UnityCommon.InputController>.Instance.CurrentActions.DPadHorizontal.IsPressed)
            {
              slider.OnPan(new Vector2(MonoBehaviourSingleton<RaldeRa.UnityCommon.InputController>.Instance.CurrentActions.DPadHorizontal.Value *
                                       Time.unscaledDeltaTime * 2.0f, 0.0f));
              sliderChanged = true;
            }

            if (sliderChanged && slider == SFXVolumeSlider)
            {
              _sfxSliderChanged = true;
            }

            // On the first frame with no horizontal input after the SFX slider moved, the test
            // sound plays and the SFXVolume bit is set, once.
            if (!sliderChanged && _sfxSliderChanged)
            {
              OnSFXVolumeChanged();
              _sfxSliderChanged = false;
            }
          }
        }
        
      }
      else
      {
        // Hidden whenever input is not coming from a controller.
        SelectionBackgroundSprite.gameObject.SetActive(false);
      }


    }


    /// <summary>
    /// Takes a GameObject parameter but only forwards to ApplyChanges.
    /// </summary>
    private void OnApplyChanges(GameObject go)
    {
      ApplyChanges();
    }

    /// <summary>
    /// Reads each dirty value from its control at call time. Volumes are committed with true and
    /// become the new rollback values; then all flags are cleared and the Apply Changes button
    /// removed, so StateExit no longer restores them.
    /// </summary>
    private void ApplyChanges()
    {
      if ((_dirtyFlags & DirtyFlags.ScreenResolution) != 0)
      {
        // Runs as a coroutine and finishes over the next two frames, after this method has
        // returned.
        StartCoroutine(ChangeResolution((Resolution)ResolutionList.GetCurrentItemValue()));
      }

      if ((_dirtyFlags & DirtyFlags.GraphicsOptions) != 0)
      {
        MonoBehaviourSingleton<OptionsController>.Instance.ApplyGraphicsOptions((RaldeRa.Serialization.GameDatabaseAssetId)GraphicsOptionsList.GetCurrentItemValue());
      }

      if ((_dirtyFlags & DirtyFlags.VSyncMode) != 0)
      {
        MonoBehaviourSingleton<OptionsController>.Instance.VSyncMode = (VSyncMode)VSyncModeList.GetCurrentItemValue();
      }

      if ((_dirtyFlags & DirtyFlags.FullScreen) != 0)
      {
        MonoBehaviourSingleton<OptionsController>.Instance.FullScreen = FullScreenToggle.value;
      }

      if ((_dirtyFlags & DirtyFlags.MusicVolume) != 0)
      {
        MonoBehaviourSingleton<OptionsController>.Instance.SetMusicVolume(
            MusicVolumeSlider.value, true);
        _oldMusicVolume = MusicVolumeSlider.value;
      }
      
      if ((_dirtyFlags & DirtyFlags.SFXVolume) != 0)
      {
        MonoBehaviourSingleton<OptionsController>.Instance.SetSFXVolume(
            SFXVolumeSlider.value, true);
        _oldSFXVolume = SFXVolumeSlider.value;
      }

      _dirtyFlags = DirtyFlags.None;
      MonoBehaviourSingleton<UINavigationPanel>.Instance.RemoveNavigationItem(_applyOptionsNavItemId);
      _applyOptionsNavItemId = UINavigationItemInstanceId.Invalid;
    }

    /// <summary>
    /// Unloads unused resources, then blanks the UI camera by clearing to black with an empty
    /// culling mask. It waits a frame, changes resolution, waits another frame, rebuilds the
    /// atlases, then restores the saved mask and clear flags.
    /// </summary>
    private IEnumerator ChangeResolution(Resolution resolution)
    {
      MonoBehaviourSingleton<RaldeRa.UnityCommon.ResourceManager>.Instance.UnloadUnused();

      Camera uiCamera = NGUITools.FindInParents<UICamera>(gameObject).GetComponent<Camera>();

      int cullingMask = uiCamera.cullingMask;
      CameraClearFlags clearFlags = uiCamera.clearFlags;
      uiCamera.cullingMask = 0;
      uiCamera.backgroundColor = UnityEngine.Color.black;
      uiCamera.clearFlags = CameraClearFlags.Color;

      // One frame delay before changing resolution
      yield return null;
      MonoBehaviourSingleton<OptionsController>.Instance.SetResolution(resolution);

      // One frame delay before rebuilding atlases
      yield return null;
      MonoBehaviourSingleton<retinaProAtlasController>.Instance.refreshAll();

      uiCamera.cullingMask = cullingMask;
      uiCamera.clearFlags = clearFlags;
    }

    /// <summary>
    /// Ignored during setup. The first call after entry or after an apply adds the Apply Changes
    /// button; later calls only OR in their bits, so repeating a flag changes nothing.
    /// </summary>
    private void SetDirty(DirtyFlags flags)
    {
      if (_initializing)
        return;

      // Add in the Apply Changes nav item the first time we become dirty
      if (_applyOptionsNavItemId == UINavigationItemInstanceId.Invalid)
      {
        _applyOptionsNavItemId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(RaldeRa.UnityCommon.StringTable.Strings.UI_OPTIONS_APPLY_CHANGES, "ApplyOptionsChanges", null, ApplyChanges, UINavigationItemAlignment.Right);
      }

      _dirtyFlags |= flags;
    }

    /// <summary>
    /// Toggles each direct child, not this GameObject, so this component keeps receiving Update
    /// while hidden.
    /// </summary>
    private void SetVisible(bool visible)
    {
      foreach (Transform child in transform)
      {
        child.gameObject.SetActive(visible);
      }

      if (visible)
      {
        FullScreenToggle.gameObject.SetActive(false);
      }
    }
  }
}
