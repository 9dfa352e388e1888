using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The view of one board tile, made by MapController for each Tile: it sits on the tile's
    /// model, takes the presses on it, carries its display name, highlight colour and peril flag
    /// point, and holds the spirit stone shown on the tile until a creature collects it.
    /// </summary>
    public class TileController : MonoBehaviour
    {
        public Transform PerilFlagTransform;
        public GameObject SpiritStonePrefab;

        private GameObject _tileModel;
        private GameObject _spiritStoneObject;
        private MessageRegister _messageRegister;

        public Tile Tile { get; private set; }
        public TileAsset TileAsset { get; private set; }
        public uint DisplayNameStringTableId { get; set; }
        /// <summary>
        /// Read when tiles are drawn; TileHighlighter tweens it by name.
        /// </summary>
        public Color TileHighlightColor { get; set; }
        public ToolTipController ToolTipController { get; private set; }

        public string LocalizedDisplayName
        {
            get { return StringTable.Instance.GetText(DisplayNameStringTableId); }
        }

        void Awake()
        {
            TileHighlightColor = Color.clear;
            ToolTipController = GetComponent<ToolTipController>();

            _messageRegister = new MessageRegister();
            _messageRegister.Add<Tile.Message.SpiritStoneSpawned, Tile, Creature, SimpleTransaction>(OnSpiritStoneSpawned);
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
        }

        public void Init(Tile tile, GameObject tileModel, uint displayNameStringTableId)
        {
            Tile = tile;
            DisplayNameStringTableId = displayNameStringTableId;
            name = string.Format("Tile {0}", tile.MapPos);

            foreach (TileAsset tileAsset in GameDatabaseManager.Instance.GetAssets<TileAsset>())
            {
                if (tileAsset.TileConfig.Type == tile.Type)
                {
                    TileAsset = tileAsset;
                    break;
                }
            }

            transform.position = tileModel.transform.position;
            _tileModel = tileModel;

            // Stones spawned before the board was built, at game start or in a saved game.
            if (tile.StoneCircleStateData != null && tile.StoneCircleStateData.HasSpiritStone)
            {
                CreateSpiritStoneObject();
            }
        }

        /// <summary>
        /// Swaps in another model for this tile, in the place of the old one, which is destroyed.
        /// </summary>
        public void InitModel(GameObject tileModel)
        {
            tileModel.transform.parent = _tileModel.transform.parent;
            tileModel.transform.localPosition = _tileModel.transform.localPosition;
            tileModel.transform.localRotation = _tileModel.transform.localRotation;

            Destroy(_tileModel);
            _tileModel = tileModel;
        }

        public Transform GetPerilFlagTransform()
        {
            return PerilFlagTransform;
        }

        /// <summary>
        /// Hands over the tile's spirit stone, or null when there is none; the tile no longer holds
        /// it afterwards.
        /// </summary>
        public GameObject TakeSpiritStoneObject()
        {
            GameObject spiritStoneObject = _spiritStoneObject;
            _spiritStoneObject = null;
            if (spiritStoneObject != null)
            {
                spiritStoneObject.transform.parent = null;
            }
            return spiritStoneObject;
        }

        private void OnSpiritStoneSpawned(Tile tile, Creature creature, SimpleTransaction transaction)
        {
            if (tile == Tile && _spiritStoneObject == null)
            {
                CreateSpiritStoneObject();
            }
        }

        private void CreateSpiritStoneObject()
        {
            _spiritStoneObject = Instantiate(SpiritStonePrefab);
            _spiritStoneObject.transform.parent = transform;
            _spiritStoneObject.transform.localPosition = Vector3.zero;
        }
    }
}
