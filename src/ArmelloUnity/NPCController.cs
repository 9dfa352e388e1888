/*
 * Keeps the scene's NPC creature controllers in step with the engine and times two NPC moments. On
 * init it registers message handlers and creates a controller for each NPC already in the game;
 * later AddNPC and RemoveNPC messages create or destroy controllers. A spawn encounter is held for
 * NPCSpawnDelay seconds through its completion transaction. In an interactive battle where this
 * client is the combat authority, an NPC rolls its dice after a delay set in its asset.
 * DestroySingletonInstance clears all the handlers.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.ArmelloEngine;
    using RaldeRa.Common;
    using RaldeRa.UnityCommon;
    using System.Collections;
    using UnityEngine;

    public class NPCController : MonoBehaviourSingleton<NPCController>
    {
        MessageRegister _messageRegister;
        /// <summary>
        /// Seconds a spawn encounter's transaction stays open before it is completed.
        /// </summary>
        public float NPCSpawnDelay = 1f;

        // ----------------------------------------------------------------------
        public override void InitSingletonInstance()
        {
            _messageRegister = new MessageRegister();
            _messageRegister.Add<CreatureManager.Message.AddNPC, NPC>(CreateNPC);
            _messageRegister.Add<CreatureManager.Message.RemoveNPC, NPC>(RemoveNPC);
            _messageRegister.Add<Creature.Message.StartCardBurning, Creature, CardBurnContext>(OnCreatureStartCardBurning);
            _messageRegister.Add<TileEncounter.Message.Start, TileEncounter, SimpleTransaction>(OnTileEncounterStart);

            // Covers NPCs that already exist when the singleton is set up.
            foreach (var npc in Game.Instance.NPCs)
            {
                CreateNPC(npc);
            }
        }

        // ----------------------------------------------------------------------
        void OnTileEncounterStart(TileEncounter tileEncounter, SimpleTransaction onCompleteTransaction)
        {
            // Only spawn encounters are delayed; other encounter types are ignored here.
            if (tileEncounter.EncounterType == TileEncounterType.Spawn)
            {
                StartCoroutine(Delay(NPCSpawnDelay, onCompleteTransaction));
            }
        }

        // ----------------------------------------------------------------------
        static IEnumerator Delay(float delay, SimpleTransaction transaction)
        {
            // Accepts the transaction at once and completes it only after the delay, so the
            // encounter finishes NPCSpawnDelay seconds later.
            transaction.Accept();

            yield return new WaitForSeconds(delay);

            transaction.Complete();
        }

        // ----------------------------------------------------------------------
        void OnCreatureStartCardBurning(Creature creature, CardBurnContext cardBurnContext)
        {
            // Applies only to battle card burns by an NPC, on the combat authority, in interactive
            // combat; the delay is read from the NPC's database asset.
            if (cardBurnContext == CardBurnContext.Battle && creature is NPC && 
                Game.Instance.Combat.IsCombatAuthority && 
                Game.Instance.Combat.CombatType == CombatType.Interactive)
            {
                StartCoroutine(RollNPCDiceAfterDelay(creature as NPC, MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetNPCAsset(creature.AssetId).CombatRollDiceDelay));
            }
        }

        // ----------------------------------------------------------------------
        IEnumerator RollNPCDiceAfterDelay(NPC npc, float combatRollDiceDelay)
        {
            yield return new WaitForSeconds(combatRollDiceDelay);

            Creature opponent = Game.Instance.Combat.GetOpponent(npc);

            // Against a hero, the NPC also waits frame by frame until DiceController reports that
            // the hero has rolled, so the NPC rolls after the hero. Against any other opponent it
            // rolls after the delay alone.
            if (opponent is Hero)
            {
                while (!MonoBehaviourSingleton<DiceController>.Instance.CreatureHasRolled(opponent)) yield return null;
            }

            npc.RollDiceEarly();
        }

        // ----------------------------------------------------------------------
        public override void DestroySingletonInstance()
        {
            // Drops every handler registered in InitSingletonInstance.
            _messageRegister.Clear();
        }

        // ----------------------------------------------------------------------
        void CreateNPC(NPC npc)
        {
            Log.Trace(LogTag.AI, "Creating NPC: {0}", npc.AssetIdString);

            NPCAsset npcInfo = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetNPCAsset(npc.AssetId);

            MonoBehaviourSingleton<CreatureControllerManager>.Instance.CreateCreatureController(npcInfo, npc);
        }

        // ----------------------------------------------------------------------
        void RemoveNPC(ArmelloEngine.NPC npc)
        {
            Log.Trace(LogTag.AI, "Destroying NPC: {0}", npc.AssetIdString);

            // The controller's model is set active before the creature is destroyed.
            MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(npc).Model.SetActive(true);
            MonoBehaviourSingleton<CreatureControllerManager>.Instance.DestroyCreature(npc);
        }
    }
}
