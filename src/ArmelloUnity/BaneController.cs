/*
 * Presents a Bane creature in the Unity scene: Awake registers handlers for engine messages, and
 * each handler ignores messages about any creature except this controller's own Bane. Spawning and
 * settlement terrorising run as coroutines that accept the engine's SimpleTransaction, fire an
 * animator trigger, poll a flag each frame until OnSpawnAnimation or OnTerroriseAnimation sets it,
 * and then complete the transaction. Before each turn action a coroutine waits out delays and any
 * busy state, then invokes the engine's callback. In Prologue mode, turn start and turn end also
 * pass through the PrologueMenuController state controller. The model stays hidden from Init until
 * spawn and is hidden again at death end.
 */
namespace RaldeRa.ArmelloUnity
{
	using UnityCommon;
	using ArmelloEngine;
	using System.Collections;
	using UnityEngine;

	public class BaneController : CreatureController
	{
		public GameObject SpawnParticlesPrefab;

		/// <summary>
		/// Seconds waited, once the Bane is idle, before every action callback. DelayStartTurn is
		/// added only before the first action of a turn (index 0).
		/// </summary>
		public float DelayBeforeAction = 0.5f;
		public float DelayStartTurn = 0.75f;

		/// <summary>
		/// Set only by OnSpawnAnimation and OnTerroriseAnimation, which nothing in this class
		/// calls. The resolve coroutines clear them before firing the trigger and again after
		/// waking, so a stale true cannot end a later wait early.
		/// </summary>
		private bool _spawnAnimComplete;
		private bool _terroriseAnimComplete;

		public Bane Bane
		{
			// The cast throws InvalidCastException when Creature is not a Bane.
			get{ return (Bane)Creature; }
		}
				
		void Awake ()
		{
			base.Awake();

			// Every controller registered for these messages receives each one, which is why each
			// handler compares the message's creature with Bane.
			_messageRegister.Add< Creature.Message.DeathEnd, Creature, SimpleTransaction>( OnDeathEnd );
			_messageRegister.Add< NPC.Message.Spawn, NPC, SimpleTransaction>( OnSpawn );
			
			_messageRegister.Add< NPC.Message.PrepareToTakeAction, NPC, int, System.Action>( OnPrepareToTakeAction );
			_messageRegister.Add< NPC.Message.PrepareToEndTurn, NPC, SimpleTransaction>( OnPrepareToEndTurn );
			_messageRegister.Add< Tile.Message.SettlementTerrorised, Tile, SettlementStateData, Creature, SimpleTransaction>( TerroriseSettlement );

			Log.Assert( SpawnParticlesPrefab != null, "Bane spawn particles prefab hasn't been set" );
		}

		public override void Init ( Creature creature, GameObject model, CreatureAsset asset )
		{
			base.Init( creature, model, asset );

			// Wait until creature spawns to add handlers
			if ( !Bane.Spawned )
			{
				// ResolveSpawnBane is what makes the model visible again.
				Model.SetActive( false );
			}
		}

		void OnSpawn ( NPC npc, SimpleTransaction spawnTransaction )
		{
			if ( npc == Bane )
			{
				StartCoroutine( ResolveSpawnBane( spawnTransaction ) );
			}
		}
		
		//--------------------------------------
		
		IEnumerator ResolveSpawnBane ( SimpleTransaction spawnTransaction )
		{
			spawnTransaction.Accept();

			// Show the effect that Bane spawns in firstly
			Model.SetActive( true );
			
			_spawnAnimComplete = false;

			// The particles are parented to this transform and remove themselves when finished, so
			// no reference is kept.
			ParticleSystemController ps = ParticleSystemController.Create( SpawnParticlesPrefab, this.transform );
			ps.DestroyWhenDone();
			
			CreatureAnimator.SetTrigger( "Spawn" );

			// If the flag is never set, this loop never ends and the spawn transaction is never
			// completed.
			while ( !_spawnAnimComplete )
			{
				yield return null;
			}
			
			_spawnAnimComplete = false;

			spawnTransaction.Complete();
		}
		
		//--------------------------------------
		
		void OnSpawnAnimation ()
		{
			_spawnAnimComplete = true;
		}
		
		//--------------------------------------
		
		void OnPrepareToTakeAction ( NPC npc, int turnActionIndex, System.Action onComplete )
		{
			if ( Bane == npc )
			{
				StartCoroutine( ResolvePrepareToTakeAction( onComplete, turnActionIndex ) );
			}
		}
		
		//--------------------------------------
		
		void OnPrepareToEndTurn ( NPC npc, SimpleTransaction onCompleteTransaction )
		{
			// Outside Prologue mode this handler does nothing with the transaction.
			if ( npc == Bane && Game.Instance.GameMode == GameMode.Prologue )
			{
				// This sends a prologue event and calls the onCompleteTransaction from that event.
				MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnEndAINPCTurn( Bane, onCompleteTransaction );
			}
		}

		//--------------------------------------

		IEnumerator ResolvePrepareToTakeAction ( System.Action onComplete, int turnActionIndex )
		{
			// Example in Prologue mode: action 0 waits for the prologue transaction, then 0.75 s,
			// then until idle, then 0.5 s, so at least 1.25 s in total. Action 1 waits only until
			// idle plus 0.5 s.
			if (turnActionIndex == 0 )
			{
				// Wait to send a message that gives the client the chance to do something before he takes his turn.
				// If the prologue menu controller is actually in the scene we will wait for the story player to be ready.
				// This is important because we don't want the story event to start at the same time that the initial NPCs turn is taking place.
				if ( Game.Instance.GameMode == GameMode.Prologue )
				{
					SimpleTransaction prologueTransaction = SimpleTransaction.Create();
					
					MonoBehaviourSingleton<PrologueMenuController>.Instance.StateController.OnStartAINPCTurn( Bane, prologueTransaction );
					
					// If the prologue controller did not accept the transaction, the loop is
					// skipped at once. If it did accept it, this waits until it is completed.
					while ( prologueTransaction.Accepted && !prologueTransaction.Completed )
					{
						yield return null;
					}
				}
				
				yield return new WaitForSeconds( DelayStartTurn );
			}
			
			while ( Bane.Busy || IsPlayingSpecialAnimation )
			{
				yield return null;
			}
			
			yield return new WaitForSeconds( DelayBeforeAction );

			// Invoked once per coroutine, only after every wait above has finished.
			onComplete();
		}

		//--------------------------------------

		public void OnDeathEnd ( Creature creature, SimpleTransaction transaction )
		{
			if ( Bane == creature )
			{
				Model.SetActive( false );
				// The collider is disabled along with the model, so the dead Bane no longer takes
				// part in collisions or raycasts.
				GetComponent<Collider>().enabled = false;
			}
		}

		//--------------------------------------
		
		private void TerroriseSettlement ( Tile tile, SettlementStateData stateData, Creature creature, SimpleTransaction terroriseCompleteTransaction )
		{
			if ( creature == Bane )
			{
				StartCoroutine( ResolveTerroriseSettlement( terroriseCompleteTransaction ) );
			}
		}
		
		//--------------------------------------
		
		IEnumerator ResolveTerroriseSettlement ( SimpleTransaction terroriseCompleteTransaction )
		{
			terroriseCompleteTransaction.Accept();
			
			// Same accept, trigger, poll and complete pattern as spawning, but it waits on its own
			// flag.
			_terroriseAnimComplete = false;
			
			CreatureAnimator.SetTrigger( "Terrorise" );
			
			while ( !_terroriseAnimComplete )
			{
				yield return null;
			}

			_terroriseAnimComplete = false;

			terroriseCompleteTransaction.Complete();
		}

		//--------------------------------------

		void OnTerroriseAnimation ()
		{
			_terroriseAnimComplete = true;
		}
	}
}
