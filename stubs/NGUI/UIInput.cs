// Stand-in for NGUI's UIInput: a text entry field. The code only tests for its presence.
using UnityEngine;

public class UIInput : MonoBehaviour
{
}
