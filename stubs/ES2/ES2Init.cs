// Stands in for Easy Save 2's ES2Init, the component ES2 wants in the scene (SaveGame requires it). This
// stand-in's ES2 needs no start-up work, so the component holds nothing.
using UnityEngine;

public class ES2Init : MonoBehaviour
{
}
