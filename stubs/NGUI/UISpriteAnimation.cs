// Stand-in for NGUI's UISpriteAnimation: cycles a sprite through frames. Nothing is drawn; the code
// only shows and hides its object.
using UnityEngine;

public class UISpriteAnimation : MonoBehaviour
{
}
