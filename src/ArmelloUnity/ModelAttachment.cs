using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Something a creature asset adds to its model, such as a weapon or a prop: a prefab placed
    /// on the model node at AttachPath (a path of node names below the model root; empty for the
    /// root itself).
    /// </summary>
    [Serializable]
    public class ModelAttachment
    {
        public GameObject Prefab;
        public string AttachPath = string.Empty;

        /// <summary>
        /// A model without the named node gets a warning and no attachment.
        /// </summary>
        public void Init(Transform modelRoot)
        {
            Transform attachNode = string.IsNullOrEmpty(AttachPath) ? modelRoot : modelRoot.Find(AttachPath);
            if (attachNode == null)
            {
                Log.Warn(LogTag.Animation, "ModelAttachment: {0} has no node {1} for {2}", modelRoot.name, AttachPath, Prefab);
                return;
            }

            GameObject attachment = Object.Instantiate(Prefab);
            attachment.transform.parent = attachNode;
            attachment.transform.localPosition = Vector3.zero;
            attachment.transform.localRotation = Quaternion.identity;
        }
    }
}
