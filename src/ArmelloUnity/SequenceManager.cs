using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Plays the level's cinematic sequences (the opening fly-in and its shorter form when a saved
    /// game continues), looked up by key. The transaction handed in is accepted at once, so game
    /// flow waits, and is completed when the sequence has played.
    /// </summary>
    public class SequenceManager : MonoBehaviourSingleton<SequenceManager>
    {
        public void PlaySequence(string key, SimpleTransaction onCompleteTransaction)
        {
            Log.Trace(LogTag.GameplayVisualization, "SequenceManager.PlaySequence({0})", key);
            onCompleteTransaction.Accept();
            StartCoroutine(PlaySequenceCoroutine(key, onCompleteTransaction));
        }

        /// <summary>
        /// The sequences' content (camera paths and animation) is scene art, which this build does
        /// not carry, so a sequence plays as empty and ends on the next frame.
        /// </summary>
        private IEnumerator PlaySequenceCoroutine(string key, SimpleTransaction onCompleteTransaction)
        {
            yield return null;

            Log.Trace(LogTag.GameplayVisualization, "SequenceManager: sequence {0} complete", key);
            onCompleteTransaction.Complete();
        }
    }
}
