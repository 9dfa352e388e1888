/*
 * A physics-driven die. Init attaches a DieAsset model and an owning creature, and Roll launches
 * the die with a force and torque while a coroutine watches until it settles and then completes
 * the caller's SimpleTransaction. The top face is found from the rotation and mapped through
 * FaceValues to a DiceSymbol, which drives the symbol particles, audio and resolution effects.
 * Type chooses a physic material, and Remote or Rigged dice are kept at a minimum speed while
 * rolling. Remove and RemoveInstant freeze the die, deal with its particles and destroy it, either
 * after a shrink tween or at once.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class PhysicalDie : MonoBehaviour
	{
		public class TweenConfig
		{
            public GoEaseType EaseType;
            public float Duration = 0.5f;
		}

		/// <summary>
		/// Seconds the die must stay still without interruption before a roll counts as settled.
		/// </summary>
		private const float EnsureSettledPeriod = 0.4f;
        /// <summary>
        /// Upper limit on a roll in seconds; after this the transaction completes even if the die
        /// is still moving.
        /// </summary>
        private const float ForceSettledPeriod = 10.0f;
		private const float AngleThreshold = 0.02f;

		/// <summary>
		/// About 0.7071. A face counts as up when its world normal's y is at least this value,
		/// which means within 45 degrees of vertical.
		/// </summary>
		private readonly static float Cos45 = Mathf.Sqrt(2) / 2;
		/// <summary>
		/// Number of BoxFace values; Awake replaces FaceValues and SymbolRotation if either is
		/// shorter than this.
		/// </summary>
		private readonly static int FaceCount = Enum.Count<BoxFace>();

        [SerializeField]
        public DiceSymbol[] FaceValues;
        [SerializeField]
        public float[] SymbolRotation;

        public float RemoteDieMinimumSpeed = 5.0f;

        // Materials
        public PhysicMaterial LocalDieMaterial;
        public PhysicMaterial RemoteDieMaterial;

        private TrailRenderer _trailRenderer;

        public DieAsset DieAsset { get; private set; }
        public Creature Creature { get; private set; }
		public SymbolResolutionData ResolutionData { get; set; }
        public InstanceId DieInstanceId { get; set; }

        /// <summary>
        /// Pending roll transaction, shared by RollCoroutine and Destroy so that whichever finishes
        /// first completes it and clears the field.
        /// </summary>
        private SimpleTransaction<PhysicalDie> _rollTransaction;

        private PhysicalDieType _type;
        
		private readonly Dictionary<SymbolResolver.Resolution, TweenConfig> _removeTweenConfigs =
			  new Dictionary<SymbolResolver.Resolution, TweenConfig> {
				  { SymbolResolver.Resolution.Miss, new TweenConfig { EaseType = GoEaseType.SineInOut, Duration = 0.6f } },
				  { SymbolResolver.Resolution.Hit, new TweenConfig { EaseType = GoEaseType.ElasticIn, Duration = 0.6f } },
				  { SymbolResolver.Resolution.Block, new TweenConfig { EaseType = GoEaseType.BackIn, Duration = 0.8f } },
				  { SymbolResolver.Resolution.Pierce, new TweenConfig { EaseType = GoEaseType.ElasticIn, Duration = 0.6f } },
			  };

        private readonly TweenConfig _appearTweenConfig = new TweenConfig { EaseType = GoEaseType.BackOut, Duration = 1.0f };

        /// <summary>
        /// Frozen means kinematic with the collider disabled, so physics no longer moves the die
        /// and nothing collides with it.
        /// </summary>
        public bool IsFrozen
        {
            get { return GetComponent<Rigidbody>().isKinematic; }
            set
            {
                GetComponent<Collider>().enabled = !value;
                GetComponent<Rigidbody>().isKinematic = value;
            }
        }

        public bool IsRolling
        {
            get { return !IsFrozen && !GetComponent<Rigidbody>().IsSleeping(); }
        }

        void Awake ()
        {
			// A Rigidbody is added when missing because many members below call
			// GetComponent<Rigidbody>() without checking for null.
			if (gameObject.GetComponent<Rigidbody>() == null)
			{
			    gameObject.AddComponent<Rigidbody>();
			}
            	
			_trailRenderer = GetComponent<TrailRenderer>();

			// A missing or short array is replaced by a new one of FaceCount default entries,
			// which discards any inspector values; longer arrays are kept as they are.
			if (FaceValues == null || FaceValues.Length < FaceCount)
			{
				FaceValues = new DiceSymbol[FaceCount];
			}

			if (SymbolRotation == null || SymbolRotation.Length < FaceCount)
			{
				SymbolRotation = new float[FaceCount];
			}
		}

        /// <summary>
        /// Completes a still-pending roll before destroying the die so that whatever awaits the
        /// transaction is released. The field is cleared first so RollCoroutine's final check sees
        /// null and does not complete it a second time.
        /// </summary>
        public void Destroy()
        {
            if(_rollTransaction != null)
            {
                SimpleTransaction<PhysicalDie> t = _rollTransaction;
                _rollTransaction = null;
                t.Complete(this);
            }
            
            Destroy(gameObject);
        }
        
        public void Init(DieAsset asset, Creature creature)
		{
            DieAsset = asset;
            Creature = creature;
            
            // The model becomes a child at the die's origin with no local rotation, so its pose
            // follows the die's own transform exactly.
            GameObject result = Instantiate(asset.ModelPrefab);
            result.transform.parent = transform;
			result.transform.localPosition = Vector3.zero;
			result.transform.localRotation = Quaternion.identity;

            NGUITools.SetLayer(gameObject, Layer.Dice);
		}

		/// <summary>
		/// Velocities are reset before the force and torque are applied so leftovers from a
		/// previous roll do not add to the new launch; OnStartRoll is sent to any components that
		/// handle it.
		/// </summary>
		public void Roll(Vector3 initialPosition, Quaternion initialRotation, Vector3 force, Vector3 torque, SimpleTransaction<PhysicalDie> rollTransaction)
		{
			transform.position = initialPosition;
			transform.rotation = initialRotation;

			IsFrozen = false;

			GetComponent<Rigidbody>().velocity = Vector3.zero;
			GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
			GetComponent<Rigidbody>().AddForce(force);
			GetComponent<Rigidbody>().AddTorque(torque);

			StartCoroutine(RollCoroutine(rollTransaction));
            SendMessage("OnStartRoll", SendMessageOptions.DontRequireReceiver);
		}

        private IEnumerator RollCoroutine(SimpleTransaction<PhysicalDie> rollTransaction)
        {
            // The transaction is accepted before the first frame, and the field then points at it
            // so Destroy can complete it early.
            rollTransaction.Accept();
            _rollTransaction = rollTransaction;
            
	        var rollTimer = 0.0f;
            var settledTimer = 0.0f;
            while (rollTimer < ForceSettledPeriod)
            {
                rollTimer += Time.deltaTime;

                if (!IsFrozen)
                {
                    // Remote and Rigged dice are raised to RemoteDieMinimumSpeed along their
                    // current direction, so a speed of 3 becomes 5. A zero velocity normalizes to
                    // zero and therefore stays zero.
                    if (Type == PhysicalDieType.Remote || Type == PhysicalDieType.Rigged)
                    {
                        float currentSpeed = GetComponent<Rigidbody>().velocity.magnitude;
                        if(currentSpeed < RemoteDieMinimumSpeed)
                        {
                            Vector3 velocityDirection = GetComponent<Rigidbody>().velocity.normalized;
                            GetComponent<Rigidbody>().velocity = velocityDirection * RemoteDieMinimumSpeed;
                        }
                    }
                }
               
				// settledTimer counts only uninterrupted stillness, because any frame of movement
				// resets it; the loop exits after 0.4 s at rest or 10 s in total.
				if (!IsRolling)
                {
                    settledTimer += Time.deltaTime;
                    if (settledTimer >= EnsureSettledPeriod)
                    {
                        break;
                    }
                }
				else
                {
                    settledTimer = 0;
                }

				yield return null;
			}

            // Complete the transaction only if it has not been completed elsewhere
            if(_rollTransaction != null)
            {
                // The field is cleared only if it still refers to this roll, so a newer roll's
                // transaction is left for its own coroutine.
                if(_rollTransaction == rollTransaction) _rollTransaction = null;
                rollTransaction.Complete(this);
            }
        }

		/// <summary>
		/// Reads the symbol on the top face, spawns its particles at the die with no rotation and
		/// makes them follow the die's position. If no particles are assigned it returns before the
		/// audio plays.
		/// </summary>
		public void PlayEffect()
        {
            DiceSymbol symbol = FaceValues[(int)TopFace];
            ParticleSystemController symbolParticles = DieAsset.GetSymbolParticles(symbol);
            if(symbolParticles == null)
            {
                return;
            }
        
	        var sparks = (GameObject) Instantiate(symbolParticles.gameObject, transform.position, Quaternion.identity);
	        sparks.transform.localScale = symbolParticles.transform.localScale;
	        StartCoroutine(Follow(sparks.transform, transform));

	        // Lifetime is the longest duration plus start lifetime among the root and child
	        // systems. For example, a root of 1 + 0.5 = 1.5 s and a child of 2 + 1 = 3 s give 3 s
	        // before the copy is destroyed.
	        float lifetime = sparks.GetComponent<ParticleSystem>().duration + sparks.GetComponent<ParticleSystem>().startLifetime;
	        ParticleSystem[] systems = sparks.GetComponentsInChildren<ParticleSystem>();
	        foreach(ParticleSystem ps in systems)
	        {
                lifetime = Mathf.Max(lifetime, ps.duration + ps.startLifetime);
	        }
	        
	        Destroy(sparks, lifetime);
            
            // Audio plays only while the dice controller reports the dice as visible; the
            // particles spawn either way.
            if(DiceController.Instance.DiceVisible) DieAsset.GetSymbolAudio(symbol).PlayOneShot();
        }

        /// <summary>
        /// Only Pierce and Stolen spawn particles, and these are parented to the die so they go
        /// with it; other resolutions can only trigger vibration before returning.
        /// </summary>
        public void PlayResolutionEffect()
        {
            GameObject particlesToInstantiate = null;
            if(ResolutionData.Resolution == SymbolResolver.Resolution.Pierce)
            {
                particlesToInstantiate = DieAsset.PiercingDieParticles.gameObject;

                if(Creature == Game.Instance.LocalPlayer.Creature)
                {
                    InputController.Instance.Vibrate(1.0f, 0.3f, 0.2f);
                }
            }
            else if(ResolutionData.Resolution == SymbolResolver.Resolution.Stolen)
            {
                particlesToInstantiate = DieAsset.StolenDieParticles.gameObject;

                if(Creature == Game.Instance.LocalPlayer.Creature)
                {
                    // Want a little buzz and a decent enough amount of time to realize it
                    InputController.Instance.Vibrate(1.0f, 0.5f, 0.2f);
                }
            }
            else
            {
                // Miss causes no vibration, and any other resolution that is not Pierce or Stolen
                // vibrates without particles, in both cases only for the local player's creature.
                if(ResolutionData.Resolution != SymbolResolver.Resolution.Miss && Creature == Game.Instance.LocalPlayer.Creature)
                {
                    InputController.Instance.Vibrate(0.0f, 0.5f, 0.2f);
                }

                return;
            }
            
            var particles = (GameObject) Instantiate(particlesToInstantiate, transform.position, Quaternion.identity);
	        particles.transform.localScale = particlesToInstantiate.transform.localScale;
            particles.transform.parent = transform;
        }

		/// <summary>
		/// Copies position every frame but not rotation, and stops once either transform is
		/// destroyed or the die is deactivated.
		/// </summary>
		private IEnumerator Follow(Transform target, Transform parent)
		{
			while (target != null && parent != null && gameObject.activeSelf)
			{
				target.position = parent.position;
				yield return null;
			}
		}

        public bool IsLevel
        {
            get
            {
                float upDot = Vector3.Dot(Vector3.up, transform.up);
                return upDot % 1.0f < AngleThreshold;
            }
        }

        public DiceSymbol Value
        {
            get
            {
                // Still returns a value while rolling and only logs a warning, so a read taken
                // mid-roll may not match the final face.
                if(IsRolling)
                {
                    Log.WarnWithContext("Retrieving die value while still moving!", this);
                }
        
                return FaceValues[(int)TopFace];
            }
            
            set
            {
                // Turns the die so the first face holding that symbol points up; for a symbol not
                // on the die, Face returns -1 cast to BoxFace.
                TopFace = Face(value);
            }
        }

        public DiceSource Source
        {
            set
            {
                _trailRenderer.material = DieAsset.GetSourceTrailMaterial(value);

                // Force trailrenderer to persist only for the current frame, causing the user not to observe it at all
                // That way we make it seem like it's always in the correct color, when in reality things can get out
                // of sync and be showing the trail for the last die you saw roll in a list.
                StartCoroutine(ClearTrail());
            }
        }

        private IEnumerator ClearTrail()
        {
            float savedTrailTime = _trailRenderer.time;
            _trailRenderer.time = -1.0f;
            yield return null;
            _trailRenderer.time = savedTrailTime;
        }

        /// <summary>
        /// Uses the first index holding the symbol, so if a symbol is on two faces the
        /// lower-numbered face wins.
        /// </summary>
        public BoxFace Face(DiceSymbol symbol)
		{
			return (BoxFace)Array.IndexOf(FaceValues, symbol);
		}

		public BoxFace TopFace
		{
			get
			{
                BoxFace[] boxFaces = Enum.GetValues<BoxFace>();
                // Each face normal is rotated into world space and kept if its y is at least
                // Cos45; for example, a normal tilted 30 degrees has y 0.866 and matches. If no
                // face qualifies, as when the die rests on an edge, Array.Find returns the enum's
                // default value.
                return Array.Find(boxFaces, face => ((transform.rotation * BoxFaceExtension.GetNormal(face)).y >= Cos45));
			}

			set
			{
                // Applies the smallest rotation that takes the face's world-space normal to world
                // up, so the die turns as little as possible to put that face on top.
                transform.rotation = Quaternion.FromToRotation(transform.TransformDirection(BoxFaceExtension.GetNormal(value)), Vector3.up) * transform.rotation;
			}
		}

        public PhysicalDieType Type
        {
            get
            {
                return _type;
            }

            // Local dice get LocalDieMaterial, while Remote and Rigged dice both get
            // RemoteDieMaterial; a Collider must be present.
            set
            {
                _type = value;

                Collider c = GetComponent<Collider>();
                
                if (_type == PhysicalDieType.Local)
                {
                    c.material = LocalDieMaterial;
                }
                else
                {
                    c.material = RemoteDieMaterial;
                }
            }
        }

        /// <summary>
        /// Builds an orientation without changing the transform. The symbol's face normal is first
        /// turned to up, then the result is spun about world up by 180 degrees plus the
        /// SymbolRotation entry at the symbol's index.
        /// </summary>
        public Quaternion Rotation(DiceSymbol symbol)
        {
            Vector3 normal = BoxFaceExtension.GetNormal(Face(symbol));
            return Quaternion.AngleAxis(180 + SymbolRotation[(int)symbol], Vector3.up) * Quaternion.FromToRotation(normal, Vector3.up);
        }

        public void RandomizeRotation()
        {
            // Random.Range with int arguments excludes the upper bound, so each axis gets 0, 90,
            // 180 or 270 degrees and the die stays axis-aligned.
            transform.rotation = Quaternion.Euler(UnityEngine.Random.Range(0, 4) * 90.0f, UnityEngine.Random.Range(0, 4) * 90.0f, UnityEngine.Random.Range(0, 4) * 90.0f);
        }

		/// <summary>
		/// Resolutions without an entry in _removeTweenConfigs, such as Stolen, use the Miss
		/// config.
		/// </summary>
		public void Remove(SymbolResolver.Resolution resolution = SymbolResolver.Resolution.Miss)
		{
            IsFrozen = true;
            
            GameObject particlesToInstantiate = null;
            if(resolution == SymbolResolver.Resolution.Pierce)
            {
                particlesToInstantiate = DieAsset.PiercedDieParticles.gameObject;
            }
            
            if(particlesToInstantiate != null)
            {   
                var particles = (GameObject) Instantiate(particlesToInstantiate, transform.position, Quaternion.identity);
                particles.transform.localScale = particlesToInstantiate.transform.localScale;
                StartCoroutine(Follow(particles.transform, transform));

                float lifetime = particles.GetComponent<ParticleSystem>().duration + particles.GetComponent<ParticleSystem>().startLifetime;
                ParticleSystem[] systems = particles.GetComponentsInChildren<ParticleSystem>();
                foreach(ParticleSystem ps in systems)
                {
                    lifetime = Mathf.Max(lifetime, ps.duration + ps.startLifetime);
                }

                Destroy(particles, lifetime);
            }

            // Particle systems under the die, such as those PlayResolutionEffect parents to it,
            // are destroyed outright. The Pierce burst above is not a child, so it survives.
            ParticleSystem[] dieParticles = GetComponentsInChildren<ParticleSystem>();
		    foreach(ParticleSystem ps in dieParticles)
		    {
                Destroy(ps.gameObject);
		    }

            TweenConfig tweenConfig = GetRemoveTweenConfig(resolution);

            // Shrinks to zero scale with the chosen ease; on completion, any other tweens on the
            // transform are killed before the die is destroyed.
            GoTweenConfig config = new GoTweenConfig()
                .scale(Vector3.zero)
                .setEaseType(tweenConfig.EaseType)
                .onComplete(tween =>
                    {
                        Go.killAllTweensWithTarget(transform);
                        Destroy(gameObject);
                    });

			Go.to(transform, tweenConfig.Duration, config);
		}

        /// <summary>
        /// Skips the shrink tween and stops child particles rather than destroying them; the object
        /// is destroyed only while it is active.
        /// </summary>
        public void RemoveInstant()
        {
            IsFrozen = true;
            
            ParticleSystem[] particles = GetComponentsInChildren<ParticleSystem>();
            foreach(ParticleSystem ps in particles)
            {
                ps.Stop();
            }
            
            Go.killAllTweensWithTarget(transform);

            if(gameObject.activeSelf)
            {
                Destroy(gameObject);
            }
        }

		public void Appear()
		{
			transform.localScale = Vector3.zero;
            Go.to(transform, _appearTweenConfig.Duration, new GoTweenConfig().scale(Vector3.one).setEaseType(_appearTweenConfig.EaseType));
		}

		private TweenConfig GetRemoveTweenConfig(SymbolResolver.Resolution resolution)
		{
			TweenConfig tweenConfig;
			// Falls back to the Miss entry, so that entry must stay in the dictionary.
			return _removeTweenConfigs.TryGetValue(resolution, out tweenConfig) ? tweenConfig : _removeTweenConfigs[SymbolResolver.Resolution.Miss];
		}

	    /// <summary>
	    /// Rigged takes precedence over authority: rigged true gives Rigged even for the roll
	    /// authority. Otherwise the authority gets Local and everyone else gets Remote.
	    /// </summary>
	    public static PhysicalDieType DetermineDieType(bool isRollAuthority, bool rigged)
	    {
		    PhysicalDieType type;

		    if (rigged)
		    {
				type = PhysicalDieType.Rigged;
		    }
		    else if (isRollAuthority)
		    {
				type = PhysicalDieType.Local;
		    }
		    else
		    {
				type = PhysicalDieType.Remote;
		    }

		    return type;
	    }
	}
}
