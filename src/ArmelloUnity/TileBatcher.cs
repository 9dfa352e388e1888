/*
 * At Start, gathers each direct child and that child's own children and static-batches them with
 * this object as root. Objects nested deeper are not added. The message register lives from Start
 * until OnDestroy clears it.
 */
using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class TileBatcher : MonoBehaviour
	{
		private MessageRegister _messageRegister;
		public TileBatcher() {}

		private void Start()
		{
			_messageRegister = new MessageRegister();

			Log.Trace("Static Batch prep");
			var childObjects = new System.Collections.Generic.List<GameObject>();

			foreach (Transform child in transform)
			{
				Log.Trace("child :{0}", child.name);
				foreach (Transform subChild in child)
				{
					Log.Trace("subChild :{0}", subChild.name);
					childObjects.Add(subChild.gameObject);
				}
				childObjects.Add(child.gameObject);
			}
			StaticBatchingUtility.Combine(childObjects.ToArray(), gameObject);

		}

		private void OnDestroy()
		{
			_messageRegister.Clear();
		}
	}
}
