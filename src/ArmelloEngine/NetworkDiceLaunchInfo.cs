/*
 * Serializable launch parameters for one die: its id, explode flag, starting pose, force and
 * torque.
 */
using System;

using UnityEngine;


namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public class NetworkDiceLaunchInfo {
		public InstanceId DiceInstanceId;
		public bool ExplodeDie;
		public Vector3 InitialPosition;
		public Quaternion InitialRotation;
		public Vector3 Force;
		public Vector3 Torque;

		public NetworkDiceLaunchInfo() {}
	}
}
