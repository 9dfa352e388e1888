/*
 * Keeps a UIButton disabled until a valid clan asset id is assigned, then on click loads the scene
 * named by nextScene. The ClanAssetId setter uses the button cached in Start, so it must not run
 * before Start.
 */
using UnityEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    [RequireComponent(typeof(UIButton))]
    public class StartButton : MonoBehaviour
    {
        UIButton _button;

        public string nextScene = "Game Loading";

        private GameDatabaseAssetId _clanAssetId = GameDatabaseAssetId.Invalid;

        public GameDatabaseAssetId ClanAssetId
        {
            get
            {
                return _clanAssetId;
            }
            set
            {
                // Assigning GameDatabaseAssetId.Invalid disables the button again.
                _button.isEnabled = value != GameDatabaseAssetId.Invalid;
                _clanAssetId = value;
            }
        }

        void Start()
        {
            _button = GetComponent<UIButton>();
            _button.isEnabled = false;
        }

        void OnClick()
        {
            Log.Assert(_clanAssetId != GameDatabaseAssetId.Invalid, "Must select clan before continuing!");
            App.Instance.LoadLevel(nextScene);
        }
    }
}
