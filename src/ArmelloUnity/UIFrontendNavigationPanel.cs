/*
 * Declares an empty MonoBehaviour with no fields or methods.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
	class UIFrontendNavigationPanel : MonoBehaviour {
	}
}
