// Stands in for the Dissolve effect script (global namespace) on a card: StartDissolve runs the dissolve over
// DissolveTime seconds of game time and then calls the given completion handler once. Nothing is drawn; the
// progress (0..1) is kept in Amount.
using System;
using UnityEngine;

public class Dissolve : MonoBehaviour
{
    public float DissolveTime = 1f;

    public float Amount { get; private set; }

    private Action _onComplete;
    private bool _dissolving;

    public void StartDissolve(Action onComplete)
    {
        _onComplete = onComplete;
        Amount = 0f;
        _dissolving = true;
    }

    private void Update()
    {
        if (!_dissolving)
        {
            return;
        }

        Amount = DissolveTime > 0f ? Mathf.Min(1f, Amount + Time.deltaTime / DissolveTime) : 1f;
        if (Amount >= 1f)
        {
            _dissolving = false;
            Action onComplete = _onComplete;
            _onComplete = null;
            if (onComplete != null)
            {
                onComplete();
            }
        }
    }
}
