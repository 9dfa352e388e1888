using System.Collections;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Spawns the spirit stone that appears on a stone circle at night, in view: the camera goes
    /// to the circle, the stone appears, and after a moment it is placed for good (a creature
    /// standing there collects it). The state then finishes and completes the spawn event.
    /// </summary>
    public class SpawnNightSpiritStoneGameState : GameState
    {
        public float LookAtDelay = 1.0f;
        public float SpawnDisplayDuration = 2.0f;

        private Tile _stoneCircleTile;
        private SimpleTransaction _completeTransaction;

        public void Begin(Tile stoneCircleTile, SimpleTransaction completeTransaction)
        {
            _stoneCircleTile = stoneCircleTile;
            _completeTransaction = completeTransaction;
            _completeTransaction.Accept();

            StartCoroutine(SpawnSpiritStone());
        }

        private IEnumerator SpawnSpiritStone()
        {
            MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.LookAt(_stoneCircleTile.MapPos);
            yield return new WaitForSeconds(LookAtDelay);

            _stoneCircleTile.SpawnSpiritStone(null, SimpleTransaction.Create());
            yield return new WaitForSeconds(SpawnDisplayDuration);

            CompleteSpawn();
        }

        private void CompleteSpawn()
        {
            Tile stoneCircleTile = _stoneCircleTile;
            _stoneCircleTile = null;

            SimpleTransaction collectTransaction = SimpleTransaction.Create(() =>
            {
                FinishState();
                _completeTransaction.Complete();
            });
            stoneCircleTile.CompleteSpawnSpiritStone(collectTransaction);
        }

        /// <summary>
        /// A state cut short still places the stone, so the event is never left open.
        /// </summary>
        public override void FinishState()
        {
            StopAllCoroutines();

            if (_stoneCircleTile != null)
            {
                CompleteSpawn();
                return;
            }

            base.FinishState();
        }
    }
}
