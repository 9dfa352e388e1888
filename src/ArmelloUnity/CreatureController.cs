/*
 * Drives the scene model of one engine Creature. Init binds the creature, model and asset, snaps
 * the model onto its tile and sets up the corruption and spirit-stone smoke. After that, the
 * engine messages subscribed in Awake move, teleport, fade and re-light the model. Local-player
 * visibility and stealth reduce to one model alpha, which SetModelAlpha fades across particle
 * systems, intensity controllers and renderer materials, swapping opaque shaders for cutout
 * variants while partly transparent. Turn and tile-encounter transactions are accepted at once and
 * completed only when the creature, and any tile occupier, is idle. Awake must run before Init,
 * which uses the collider and animation controller cached there.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Abstract base; Init and MoveModel are virtual for subclasses to extend.
	/// </summary>
	public abstract class CreatureController : PlaceableController
	{
		/// <summary>
		/// Optional prefabs: with a null prefab Init creates no smoke, and the absorb handlers
		/// return early.
		/// </summary>
		public GameObject CorruptedEffectPrefab;
		public GameObject SpiritStoneEffectPrefab;
		public GameObject CorruptedAbsorbRotEffectPrefab;
		public GameObject CorruptedAbsorbHealthEffectPrefab;

		/// <summary>
		/// Holds every subscription made in Awake; OnDestroy clears it.
		/// </summary>
		protected MessageRegister _messageRegister;
		protected Collider _collider;
		private ToolTipController _toolTipController;
		/// <summary>
		/// Created in Init only when the matching prefab is set, so either may stay null; the
		/// Play/Stop helpers check for that.
		/// </summary>
		private ParticleSystemController _corruptedSmoke;
		private ParticleSystemController _spiritStoneSmoke;

		/// <summary>
		/// Assigned only in Init; members that read it assume Init has run.
		/// </summary>
		private Creature _creature;
		private GameObject _model;
		private CreatureConfig _config;
		private CreatureAsset _creatureAsset;
		private HeroLightController _heroLightController;
		private CreatureAnimator _creatureAnimator;
		private CreatureAnimationController _animationController;
		private CreatureLocators _locators;
		private ModelAttachment[] _modelAttachments;

		public override Placeable Placeable => _creature;

		public Creature Creature
		{
			get { return _creature; }
		}

		public GameObject Model
		{
			get { return _model; }
		}

		public CreatureConfig Config
		{
			get { return _config; }
		}

		public CreatureAsset CreatureAsset
		{
			get { return _creatureAsset; }
		}

		public Vector3 WorldPos
		{
			get
			{
				// On the map, this is the tile's world position; with MapPos equal to
				// Pos.InvalidPos it falls back to wherever the transform stands.
				return _creature.MapPos != Pos.InvalidPos
					? MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(_creature.MapPos)
					: gameObject.transform.position;
			}
		}

		public HeroLightController HeroLightController
		{
			get { return _heroLightController; }
		}

		public CreatureAnimator CreatureAnimator
		{
			get { return _creatureAnimator; }
		}

		public CreatureAnimationController AnimationController
		{
			get { return _animationController; }
		}

		public CreatureLocators Locators
		{
			get { return _locators; }
		}

		public ModelAttachment[] ModelAttachments
		{
			get { return _modelAttachments; }
		}

		/// <summary>
		/// Update reassigns the tooltip's enabled flag every frame, so a value set here lasts only
		/// until the next Update.
		/// </summary>
		public bool ToolTipEnabled
		{
			get { return _toolTipController.enabled; }
			set { _toolTipController.enabled = value; }
		}

		public bool IsPlayingSpecialAnimation { get { return AnimationController.IsPlayingSpecialAnimation; } }

		/// <summary>
		/// Subscribes to messages, caches sibling components and, if not yet done, builds the
		/// static shader swap maps.
		/// </summary>
		protected void Awake()
		{
			_messageRegister = new MessageRegister();
			// While a card is dragged the collider is off so the pointer passes over units; on
			// drag end it returns to the current visibility rather than always on.
			_messageRegister.Add<PlayerInput.Message.DragCardStart, Card>(c =>
			{
				// prevent dragging over units
				gameObject.GetComponent<Collider>().enabled = false;
			});
			_messageRegister.Add<PlayerInput.Message.DragCardEnd, Card>(c =>
			{
				// allow interaction with units again
				gameObject.GetComponent<Collider>().enabled = _visible;
			});
			// Most handlers below return unless the message concerns this controller's creature;
			// CombatEnd goes straight to ProcessVisibility.
			_messageRegister.Add<Creature.Message.MoveStart, Creature, CreatureMoveType, SimpleTransaction>(OnCreatureMove);
			_messageRegister.Add<Creature.Message.SnapPosition, Creature, SimpleTransaction>(SnapModel);
			_messageRegister.Add<Corrupted.Message.CorruptedChanged, Creature, Corrupted>(OnCreatureCorruptedStateChanged);
			_messageRegister.Add<Corrupted.Message.AbsorbRot, Creature, Corrupted, Bane>(OnCreatureAbsorbRot);
			_messageRegister.Add<Corrupted.Message.AbsorbHealth, Creature, Corrupted, Creature>(OnCreatureAbsorbHealth);
			_messageRegister.Add<CreatureStats.Message.ChangeSpiritStones, CreatureStatsChange>(OnCreatureSpiritStoneCountChanged);
			_messageRegister.Add<TurnManager.Message.ActivateNewTurnTaker, ITurnTaker, SimpleTransaction>(OnActivateNewTurnTaker);
			_messageRegister.Add<TileEncounter.Message.ContinueWhenReady, TileEncounter, SimpleTransaction>(OnTileEncounterContinueWhenReady);
			_messageRegister.Add<Stealth.Message.StealthChanged, Creature>(ProcessVisibility);
			_messageRegister.Add<CreatureAnimator.Message.MoveStart, CreatureAnimator, Vector3, float>(OnMoveStart);
			_messageRegister.Add<Scout.Message.ScoutChanged, Creature, Pos>(ProcessScout);
			_messageRegister.Add<Creature.Message.CombatBegin, Creature>(OnCombatStart);
			_messageRegister.Add<Creature.Message.CombatEnd, Creature>(ProcessVisibility);

			// Init and Update rely on these components sitting on the same object.
			_animationController = GetComponent<CreatureAnimationController>();
			_toolTipController = GetComponent<ToolTipController>();
			_footStepEffectsControllers = GetComponentsInChildren<FootstepEffectsController>();
			_collider = GetComponent<Collider>();

			// The maps are static and shared, so only the first Awake fills them; the reverse map
			// is built from the forward one so the two stay exact inverses.
			if (_opaqueToTransparentShaderMap == null)
			{
				_opaqueToTransparentShaderMap = new Dictionary<Shader, Shader>();
				_opaqueToTransparentShaderMap.Add(Shader.Find("Armello/Creature/Opaque"), Shader.Find("Armello/Creature/Alpha Cutout"));
				_opaqueToTransparentShaderMap.Add(Shader.Find("Armello/Creature/Opaque Illum"), Shader.Find("Armello/Creature/Alpha Cutout Illum"));
				_opaqueToTransparentShaderMap.Add(Shader.Find("Armello/Creature/Opaque Vertex Color"), Shader.Find("Armello/Creature/Vertex Alpha Cutout"));

				_transparentToOpaqueShaderMap = new Dictionary<Shader, Shader>(_opaqueToTransparentShaderMap.Count);
				foreach (var shaderPair in _opaqueToTransparentShaderMap)
				{
					_transparentToOpaqueShaderMap.Add(shaderPair.Value, shaderPair.Key);
				}
			}
		}

		/// <summary>
		/// Kills tweens still targeting the hero light once the controller is gone.
		/// </summary>
		protected void OnDestroy()
		{
			_messageRegister.Clear();
			if (HeroLightController != null)
			{
				Go.killAllTweensWithTarget(HeroLightController);
			}
		}

		/// <summary>
		/// The tooltip is allowed only while world rendering is on and the game permits world
		/// tooltips; with controller input it is shown only while the selected tile is this
		/// creature's and the selection marker is visible, and otherwise hidden.
		/// </summary>
		protected void Update()
		{
			_toolTipController.enabled = MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled
				&& MonoBehaviourSingleton<GameController>.Instance.ShouldAllowWorldToolTips();

			// hide when not the target creature
			if (MonoBehaviourSingleton<InputController>.Instance.IsController)
			{
				if (_toolTipController.enabled
					&& MonoBehaviourSingleton<PlayerInput>.Instance.SelectedTilePos == _creature.MapPos
					&& MonoBehaviourSingleton<MapCameraController>.Instance.IsSelectedTileMarkerVisible)
				{
					_toolTipController.Show();
				}
				else
				{
					_toolTipController.Hide();
				}
			}
		}

		/// <summary>
		/// When this creature's turn taker becomes active, the turn's transaction is held until the
		/// creature is idle.
		/// </summary>
		private void OnActivateNewTurnTaker(ITurnTaker turnTaker, SimpleTransaction readyTransaction)
		{
			if (turnTaker.Id != _creature.TurnTakerId)
			{
				return;
			}
			StartCoroutine(WaitForCreatureIdle(readyTransaction));
		}

		private void OnTileEncounterContinueWhenReady(TileEncounter tileEncounter, SimpleTransaction readyTransaction)
		{
			// Only the creature doing the encounter can continue.
			if (tileEncounter.Creature != Creature) return;
			// The tile is the encounter's end position, where the creature may end up after being
			// moved.
			StartCoroutine(WaitForCreatureAndTileReady(readyTransaction, Game.Instance.TileManager.GetTile(tileEncounter.EndPos)));
		}

		/// <summary>
		/// The outer transaction is accepted at once; a separate transaction is used for the idle
		/// wait because WaitForCreatureIdle completes whatever it is given, which would release
		/// readyTransaction too early. Then it polls each frame until the tile is empty or its
		/// occupier is idle.
		/// </summary>
		private IEnumerator WaitForCreatureAndTileReady(SimpleTransaction readyTransaction, Tile tile)
		{
			readyTransaction.Accept();

			var creatureReadyTransaction = SimpleTransaction.Create();
			yield return StartCoroutine(WaitForCreatureIdle(creatureReadyTransaction));

			// A tile encounter may reposition a creature, so wait for whoever occupies the tile.
			Creature occupier;
			while ((occupier = tile.GetCreature()) != null && !occupier.IsIdle)
			{
				// Wait until the occupier is idle
				yield return null;
			}

			readyTransaction.Complete();
		}

		/// <summary>
		/// Polls once per frame. If the creature is already idle, Accept and Complete both run
		/// inside StartCoroutine before it returns, since a coroutine runs up to its first yield
		/// immediately.
		/// </summary>
		private IEnumerator WaitForCreatureIdle(SimpleTransaction readyTransaction)
		{
			readyTransaction.Accept();
			while (!Creature.IsIdle)
			{
				// Wait until _creature is idle
				yield return null;
			}
			readyTransaction.Complete();
		}

		private void OnCreatureCorruptedStateChanged(Creature creature, Corrupted corrupted)
		{
			if (creature != _creature) return;
			// Turning corruption on plays the smoke only if the local player can see the creature;
			// turning it off always stops it. ProcessVisibility restarts it when the creature
			// becomes visible.
			if (corrupted.IsActive)
			{
				if (creature.IsVisibleToLocalPlayer()) PlayCorruptedEffect();
			}
			else
			{
				StopCorruptedEffect();
			}
		}

		private void OnCreatureAbsorbRot(Creature creature, Corrupted corrupted, Bane bane)
		{
			if (creature != _creature) return;
			if (!creature.IsVisibleToLocalPlayer() || CorruptedAbsorbRotEffectPrefab == null) return;

			// The creature is turned toward the bane only long enough to spawn the effect as a
			// child, so the effect takes that facing. Its world pose is saved before the
			// creature's rotation is restored and reapplied afterwards, because restoring the
			// parent would otherwise swing the child back with it.
			var tempRot = transform.rotation;
			transform.LookAt(MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(bane).transform);
			var effectController = ParticleSystemController.Create(CorruptedAbsorbRotEffectPrefab, transform);
			var tempParticleRot = effectController.transform.rotation;
			var tempParticlePos = effectController.transform.position;
			transform.rotation = tempRot;
			effectController.transform.position = tempParticlePos;
			effectController.transform.rotation = tempParticleRot;
			effectController.PlayOnceAndDestroy();
		}

		private void OnCreatureAbsorbHealth(Creature creature, Corrupted corrupted, Creature target)
		{
			if (creature != _creature) return;
			if (!Creature.IsVisibleToLocalPlayer() || CorruptedAbsorbHealthEffectPrefab == null) return;

			// Same pattern as the rot effect, aimed at the creature whose health is absorbed.
			var tempRot = transform.rotation;
			transform.LookAt(MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(target).transform);
			var effectController = ParticleSystemController.Create(CorruptedAbsorbHealthEffectPrefab, transform);
			var tempParticleRot = effectController.transform.rotation;
			var tempParticlePos = effectController.transform.position;
			transform.rotation = tempRot;
			effectController.transform.position = tempParticlePos;
			effectController.transform.rotation = tempParticleRot;
			effectController.PlayOnceAndDestroy();
		}

		public void PlayCorruptedEffect()
		{
			if (_corruptedSmoke != null)
			{
				_corruptedSmoke.Play();
			}
		}

		public void StopCorruptedEffect()
		{
			if (_corruptedSmoke != null)
			{
				_corruptedSmoke.Stop();
			}
		}

		private void OnCreatureSpiritStoneCountChanged(CreatureStatsChange statsChange)
		{
			// Matches on the stats object rather than the creature. The smoke runs at or above
			// SpiritStonesToBanishKing: with a threshold of 4, rising from 3 to 4 stones starts it
			// if visible, and dropping back to 3 stops it.
			if(statsChange.AffectedStats != _creature.CreatureStats) return;
			if (Creature.CreatureStats.SpiritStones >= Game.Instance.Config.SpiritStonesToBanishKing)
			{
				if(Creature.IsVisibleToLocalPlayer()) PlaySpiritStoneEffect();
			}
			else
			{
				StopSpiritStoneEffect();
			}
		}

		public void PlaySpiritStoneEffect()
		{
			if (_spiritStoneSmoke != null)
			{
				_spiritStoneSmoke.Play();
			}
		}

		public void StopSpiritStoneEffect()
		{
			if (_spiritStoneSmoke != null)
			{
				_spiritStoneSmoke.Stop();
			}
		}

		/// <summary>
		/// The animator is added to the model before SnapModel places the root on its tile facing
		/// the map centre. _visible is computed with the tile check before the smoke is created, so
		/// effects start only when visible. The final ProcessVisibility call uses the default check
		/// without it and zero delay and duration; if the two checks disagree, it flips effects and
		/// collider and sends VisibilityChanged.
		/// </summary>
		public virtual void Init(Creature creature, GameObject model, CreatureAsset asset)
		{
			_creature = creature;
			_model = model;
			_config = asset.CreatureConfig;
			_creatureAsset = asset;
			_creatureAnimator = model.AddComponent<CreatureAnimator>();
			_creatureAnimator.Init(creature, transform, model);
			_heroLightController = _model.GetComponent<HeroLightController>();
			_locators = model.GetComponent<CreatureLocators>();
			_locators.InitFootstepEffects(asset.FootstepAudio, asset.FootstepTriggerRadius, asset.FootstepParticles);
			_modelAttachments = asset.ModelAttachments;
			// Each attachment is initialised against the model root.
			foreach (var attachment in _modelAttachments)
			{
				attachment.Init(_model.transform);
			}
			SnapModel(_creature.MapPos);
			_animationController.Init(this);
			_visible = creature.IsVisibleToLocalPlayer(true);
			if(CorruptedEffectPrefab != null)
			{
				_corruptedSmoke = ParticleSystemController.Create(CorruptedEffectPrefab, transform);

				if(_visible && creature.Corrupted.IsActive)
				{
					_corruptedSmoke.Play();
				}
				else
				{
					// StopAndClear rather than Stop, so a hidden or uncorrupted creature starts
					// with no leftover particles.
					_corruptedSmoke.StopAndClear();
				}
			}
			if(SpiritStoneEffectPrefab != null)
			{
				_spiritStoneSmoke = ParticleSystemController.Create(SpiritStoneEffectPrefab, transform);

				if(_visible && creature.CreatureStats.SpiritStones >= Game.Instance.Config.SpiritStonesToBanishKing)
				{
					_spiritStoneSmoke.Play();
				}
				else
				{
					_spiritStoneSmoke.StopAndClear();
				}
			}

			// The collider follows visibility, so hidden creatures cannot be pointed at.
			_collider.enabled = _visible;

			ProcessVisibility(creature, 0.0f, 0.0f);
		}

		/// <summary>
		/// Forward map is opaque to cutout, reverse map is cutout to opaque; both are filled by the
		/// first Awake.
		/// </summary>
		private static Dictionary<Shader, Shader> _opaqueToTransparentShaderMap;
		private static Dictionary<Shader, Shader> _transparentToOpaqueShaderMap;
		/// <summary>
		/// Footstep volume is set to the model alpha in ProcessVisibility.
		/// </summary>
		private FootstepEffectsController[] _footStepEffectsControllers ;
		
		public void SetModelAlpha(float alpha, float duration = 0.0f, float delay = 0.0f, GoEaseType easeType = GoEaseType.Linear, System.Action onCompleteHandler = null )

		{  
			// A repeat of the last requested alpha does no work but still runs the callback at
			// once. The target is recorded when the coroutine starts, not when it finishes, so
			// repeating the same alpha mid-fade only fires the callback.
			if (alpha != _targetModelAlpha)
			{
				StartCoroutine(SetModelAlphaCoroutine(alpha, duration, delay, easeType, onCompleteHandler));
				_targetModelAlpha = alpha;
			}
			else
			{
				onCompleteHandler?.Invoke();
			}
		}

		/// <summary>
		/// After the optional delay, particle systems switch rendering on or off at once with no
		/// fade. Intensity controllers tween Intensity and materials fade through the hierarchy.
		/// The callback runs after duration has elapsed, not when the tweens report completion.
		/// </summary>
		private IEnumerator SetModelAlphaCoroutine(float alpha, float duration, float delay, GoEaseType easeType, System.Action onCompleteHandler)
		{
			if (delay > 0.0f)
			{
				yield return new WaitForSeconds(delay);
			}

			var particleSystemControllers = Model.GetComponentsInChildren<ParticleSystemController>();
			foreach (var particleSystemController in particleSystemControllers)
			{
				particleSystemController.SetRenderingEnabled(alpha > 0.0f);
			}

			var intensityControllers = Model.GetComponentsInChildren<IIntensityController>();
			foreach(var intensityController in intensityControllers)
			{
				Go.killAllTweensWithTarget(intensityController);
				// Any delay or duration takes the tween path; with a delay but zero duration this
				// is a zero-length tween, since the delay was already waited out.
				if (delay > 0.0f || duration > 0.0f)
				{
					var tweenConfig = new GoTweenConfig();
					tweenConfig.setEaseType(easeType);
					tweenConfig.floatProp("Intensity", alpha);
					Go.to(intensityController, duration, tweenConfig);
				}
				else
				{
					 intensityController.Intensity = alpha;
				}
			}

			SetModelAlphaRecursive(Model, alpha, duration, delay, easeType);
			if (duration > 0.0f) { yield return new WaitForSeconds(duration); }
			onCompleteHandler?.Invoke();
		}

		/// <summary>
		/// Walks the whole hierarchy depth-first. sharedMaterials is read only to skip null slots
		/// and those without _Color; the changes go to r.materials, which in Unity are per-renderer
		/// instances, so other models sharing the material are untouched.
		/// </summary>
		void SetModelAlphaRecursive(GameObject go, float alpha, float duration, float delay, GoEaseType easeType)
		{
			var r = go.GetComponent<Renderer>();
			if (r != null)
			{
				var sharedMaterials = r.sharedMaterials;
				var sharedMaterialsLength = sharedMaterials.Length;
				for (var i = 0; i < sharedMaterialsLength; i++)
				{
					var sharedMaterial = sharedMaterials[i];

					Log.CheckWarn(sharedMaterial!= null, "SetModelAlphaRecursive Warning: sharedMaterial {0} is null in {1}'s material list", i, go.name);

					if (sharedMaterial != null && sharedMaterial.HasProperty("_Color"))
					{
						var material = r.materials[i];

						// The renderer is switched on before fading so a fade-in from hidden is
						// seen. It is switched off again only when the target alpha is zero, at
						// tween end or immediately.
						r.enabled = true;
						// The shader is chosen from the target alpha, so it switches before the
						// fade starts in either direction; the completion handler repeats the
						// check.
						CheckSwapShader(material, alpha);
						// Stops any earlier fade on this material so only the new one drives its
						// colour.
						Go.killAllTweensWithTarget(material);

						var color = material.color;
						color.a = alpha;
						if (delay > 0.0f || duration > 0.0f)
						{
							var tweenConfig = new GoTweenConfig();
							tweenConfig.setEaseType(easeType);
							tweenConfig.materialColor(color, "_Color");

							tweenConfig.onComplete(t =>
							{
								r.enabled = alpha > 0.0f;
								CheckSwapShader(material, alpha);
								t.destroy();
							});

							Go.to(material, duration, tweenConfig);
						}
						else
						{
							material.color = color;
							r.enabled = alpha > 0.0f;
							CheckSwapShader(material, alpha);
						}
					}
				}
			}
			foreach (Transform child in go.transform)
			{
				SetModelAlphaRecursive(child.gameObject, alpha, duration, delay, easeType);
			}
		}

		/// <summary>
		/// Any alpha below 1 selects the cutout variant with render queue 2900; exactly 1 restores
		/// the opaque one with queue 3000. Shaders found in neither map are left alone: at alpha
		/// 0.5 an "Opaque Illum" material becomes "Alpha Cutout Illum", while a material already on
		/// a cutout shader finds no key and keeps its queue.
		/// </summary>
		void CheckSwapShader(Material material, float alpha)
		{
			Shader shader;
			if (alpha < 1.0f)
			{
				if (_opaqueToTransparentShaderMap.TryGetValue(material.shader, out shader))
				{
					material.shader = shader;
					material.renderQueue = 2900;
				}
			}
			else
			{
				if ( _transparentToOpaqueShaderMap.TryGetValue(material.shader, out shader))
				{
					material.shader = shader;
					material.renderQueue = 3000;
				}
			}
		}

		/// <summary>
		/// Parameter names handed to CreatureAnimator.Move.
		/// </summary>
		public const string DefaultMoveParameter = "Walk";
		public const string EvadeMoveParameter = "Evade";

		/// <summary>
		/// When the model already stands on the target (distance approximately zero), the
		/// transaction is accepted and completed at once so waiters are released; otherwise the
		/// animator is handed the transaction.
		/// </summary>
		public virtual void MoveModel(Pos mapPos, CreatureAnimator.LookAtTarget lookAt = CreatureAnimator.LookAtTarget.CardinalDirection, SimpleTransaction onComplete = null, string moveParameter = DefaultMoveParameter)
		{
			var endPosition = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(mapPos);

			if (!Mathf.Approximately(Vector3.Distance(endPosition, transform.position),0.0f))
			{
				CreatureAnimator.Move(moveParameter, endPosition, lookAt, onComplete);
			}
			else
			{
				onComplete?.AcceptAndComplete();
			}
		}

		protected void OnCreatureMove(Creature creature, CreatureMoveType moveType, SimpleTransaction moveTransaction)
		{
			if (creature != _creature)
			{
				return;
			}

			// Teleports fade out, snap and fade back in. Walk and evade moves animate with the
			// matching parameter and look forward instead of the cardinal-direction default.
			if (moveType == CreatureMoveType.Teleport)
			{
				StartCoroutine(TeleportRoutine(creature.MapPos, moveTransaction));
			}
			else
			{
				string moveAnimation = DefaultMoveParameter;

				// special case 
				if (moveType == CreatureMoveType.Evade)
				{
					moveAnimation = EvadeMoveParameter;
				}

				MoveModel(creature.MapPos, CreatureAnimator.LookAtTarget.Forward, moveTransaction, moveAnimation);
			}
		}

		/// <summary>
		/// Accepts and completes synchronously; the snap itself is instant.
		/// </summary>
		private void SnapModel(Creature creature, SimpleTransaction snapTransaction)
		{
			if (creature != _creature)
			{
				return;
			}
			snapTransaction.Accept();
			SnapModel(creature.MapPos);
			snapTransaction.Complete();
		}

		/// <summary>
		/// Fades to 0 over 0.5 s, waits the same 0.5 s, snaps, then starts a 0.8 s fade to the
		/// current alpha. The transaction, which may be null, is completed as soon as that fade
		/// starts, not when it ends.
		/// </summary>
		private IEnumerator TeleportRoutine(Pos mapPos, SimpleTransaction onCompleteTransaction)
		{
			if (onCompleteTransaction != null)
			{
				onCompleteTransaction.Accept();
			}

			SetModelAlpha(0.0f, 0.5f, 0.0f, GoEaseType.Linear);
			yield return new WaitForSeconds(0.5f);

			SnapModel(mapPos);

			SetModelAlpha(DetermineCurrentAlpha(), 0.8f, 0.0f);

			if (onCompleteTransaction != null)
			{
				onCompleteTransaction.Complete();
			}
		}

		/// <summary>
		/// The root is placed on the tile's world position and turned to face the world position of
		/// the hex grid's middle tile.
		/// </summary>
		private void SnapModel(Pos mapPos)
		{
			var mapController = MonoBehaviourSingleton<MapController>.Instance;
			var position = mapController.GetWorldPos(mapPos);

			// turn model to face center of the map
			var lookCenterPos = Game.Instance.MapManager.HexGrid.MiddlePos;
			var lookCenterWorldPos = mapController.GetWorldPos(lookCenterPos);

			transform.position = position;
			transform.LookAt(lookCenterWorldPos);
		}

		/// <summary>
		/// With checkCurrentTile, stealth means whether it is available on the creature's tile in
		/// the current phase rather than whether it is active now, and visibility uses the same
		/// tile check.
		/// </summary>
		public float DetermineCurrentAlpha(bool checkCurrentTile = false)
		{
			var isStealthed = checkCurrentTile ?
				Creature.Stealth.IsAvailable(Game.Instance.TurnManager.CurrentPhase, Creature.GetTile())
				: Creature.Stealth.IsActive;
			var visible = Creature.IsVisibleToLocalPlayer(checkCurrentTile);
			return DetermineCurrentAlpha(isStealthed, visible);
		}

		/// <summary>
		/// Hidden gives 0. Visible and either stealthed, or in combat where WasAmbushed holds for
		/// the opponent, gives the asset's StealthConfig.TweenAlpha. Anything else gives 1, e.g. a
		/// visible creature that is neither stealthed nor in combat.
		/// </summary>
		private float DetermineCurrentAlpha(bool isStealthed, bool visible)
		{
			var alpha = 1.0f;
			if (!visible)
			{
				alpha = 0.0f;
			}
			else if (isStealthed
				|| (Creature.CreatureState == CreatureState.Combat
				&& Game.Instance.Combat.WasAmbushed(Game.Instance.Combat.GetOpponent(Creature))))
			{
				alpha = CreatureAsset.StealthConfig.TweenAlpha;
			}
			return alpha;
		}

		/// <summary>
		/// _visible is the last applied visibility, _targetModelAlpha the last requested alpha, and
		/// _stealthAlpha the alpha at which stealth audio last played.
		/// </summary>
		private bool _visible;
		private float _targetModelAlpha = 1.0f;
		private float _stealthAlpha = 1.0f;

		/// <summary>
		/// Combat start re-evaluates visibility with the stealth tween, so the ambush rule in
		/// DetermineCurrentAlpha can take effect.
		/// </summary>
		private void OnCombatStart(Creature creature)
		{
			ProcessVisibility(creature);
		}

		public static class Message
		{
			/// <summary>
			/// Sent with the controller and its new visibility, only when that visibility changes.
			/// </summary>
			public class VisibilityChanged : IMessage<VisibilityChanged, CreatureController, bool>
			{
			}
		}

		/// <summary>
		/// Fades over the asset's stealth tween duration with no delay.
		/// </summary>
		private void ProcessVisibility(Creature creature)
		{
			ProcessVisibility(creature, 0, CreatureAsset.StealthConfig.TweenDuration);
		}

		/// <summary>
		/// Kings and other creatures are ignored. The alpha is re-requested on every call, and
		/// SetModelAlpha drops repeats. Footstep volume follows the alpha, so a hidden creature's
		/// steps are silent.
		/// </summary>
		private void ProcessVisibility(Creature creature, float delay, float duration, bool checkNextTile = false)
		{
			if (creature == null || creature != Creature || creature is King)
			{
				return;
			}

			var keepVisible = Creature.IsVisibleToLocalPlayer(checkNextTile);
			var stealthed = checkNextTile ? Creature.Stealth.IsAvailable(Game.Instance.TurnManager.CurrentPhase,
				Creature.GetTile()) : Creature.Stealth.IsActive;

			if (_toolTipController != null)
			{
				_toolTipController.enabled = keepVisible;
			}

			var desiredAlpha = DetermineCurrentAlpha(stealthed, keepVisible);

			SetModelAlpha(desiredAlpha, duration, delay, CreatureAsset.StealthConfig.TweenType);

			foreach (var footStepEffectController in _footStepEffectsControllers)
			{
				footStepEffectController.Volume = desiredAlpha;
			}

			// play sound when stealth state changes to make out units hidden in stealth
			if (desiredAlpha != _stealthAlpha)
			{
				var t = Model.transform;
				if (stealthed)
				{
					CreatureAsset.StealthConfig.StealthAudioOff.Play(t);
				}
				else
				{
					CreatureAsset.StealthConfig.StealthAudioOn.Play(t);
				}
				_stealthAlpha = desiredAlpha;
			}

			// Effects are toggled only if their own condition still holds. The collider follows
			// visibility, and VisibilityChanged is sent only on an actual change.
			if (_visible != keepVisible)
			{
				if (Creature.Corrupted.IsActive)
				{
					if (!keepVisible)
					{
						StopCorruptedEffect();
					}
					else
					{
						PlayCorruptedEffect();
					}
				}

				if (Creature.CreatureStats.SpiritStones >= Game.Instance.Config.SpiritStonesToBanishKing)
				{
					if (!keepVisible)
					{
						StopSpiritStoneEffect();
					}
					else
					{
						PlaySpiritStoneEffect();
					}
				}

				_visible = keepVisible;
				_collider.enabled = keepVisible;
				Message.VisibilityChanged.Send(this, keepVisible);
			}
		}

		/// <summary>
		/// Only scouting by the local player's hero counts, and only when the scouted position is
		/// this creature's tile.
		/// </summary>
		private void ProcessScout(Creature creature, Pos pos)
		{
			if (creature == null || creature != Game.Instance.LocalPlayer.Hero)
			{
				return;
			}

			if (pos == Creature.MapPos)
			{
				ProcessVisibility(Creature);
			}
		}

		/// <summary>
		/// Times the fade to the end of the move. Reference speed is one tile width per animation
		/// length, and duration is the distance at that speed, capped at the animation length. The
		/// fade begins once the creature is within half a tile of the target. E.g. tile width 2,
		/// animation 1 s, distance 2: speed 2, duration 1, delay (2 - 1) / 2 × 1 = 0.5, fade 0.5 s.
		/// At half a tile or less the delay is 0 and the fade spans the whole move.
		/// </summary>
		private void OnMoveStart(CreatureAnimator animator, Vector3 targetPosition, float animationLength)
		{
			var creature = animator.Creature;
			if (creature == null || creature != Creature)
			{
				return;
			}

			var tileSize = MapController.GetTileSize();
			var tileWidth = tileSize.Width;
			var referenceSpeed = tileWidth / animationLength;
			var distance = Vector3.Distance(animator.RootMotionTransform.position, targetPosition);
			var duration = distance / referenceSpeed;
			duration = Mathf.Min(animationLength, duration);
			var delay = Mathf.Max((distance - tileWidth * .5f) / distance, 0f) * duration;
			var fadeDuration = duration - delay;

			// checkNextTile makes visibility and stealth come from the tile checks rather than
			// current state.
			ProcessVisibility(creature, delay, fadeDuration, true);
		}
	}
}
