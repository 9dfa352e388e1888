using System;
using UnityEngine;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A yes/no panel for a question the rules ask (e.g. entering the palace). Show takes the
    /// question's transaction; the chosen answer hides the panel, runs the finish action and then
    /// completes the transaction with true for confirm and false for cancel.
    /// </summary>
    public class UIConfirmPanel : MonoBehaviour
    {
        public UIButton ConfirmButton;
        public UIButton CancelButton;

        private SimpleTransaction<bool> _confirmTransaction;
        private Action _onFinished;

        void Awake()
        {
            UIEventListener.Get(ConfirmButton.gameObject).onClick += OnConfirm;
            UIEventListener.Get(CancelButton.gameObject).onClick += OnCancel;
            SetVisible(false);
        }

        public void Show(SimpleTransaction<bool> confirmTransaction, Action onFinished)
        {
            _confirmTransaction = confirmTransaction;
            _confirmTransaction.Accept();
            _onFinished = onFinished;
            SetVisible(true);
        }

        private void OnConfirm(GameObject go)
        {
            Answer(true);
        }

        private void OnCancel(GameObject go)
        {
            Answer(false);
        }

        /// <summary>
        /// The finish action runs before the transaction completes, so the asking state is gone
        /// before the rules go on.
        /// </summary>
        private void Answer(bool confirmed)
        {
            if (_confirmTransaction == null)
            {
                return;
            }

            SimpleTransaction<bool> confirmTransaction = _confirmTransaction;
            Action onFinished = _onFinished;
            _confirmTransaction = null;
            _onFinished = null;

            SetVisible(false);

            if (onFinished != null)
            {
                onFinished();
            }
            confirmTransaction.Complete(confirmed);
        }

        private void SetVisible(bool visible)
        {
            foreach (Transform child in transform)
            {
                child.gameObject.SetActive(visible);
            }
        }
    }
}
