/*
 * Positions and shows a tutorial prompt label, with an optional corner arrow that points at a
 * prologue element, and hides it again. SetCamera must run before Show when an element is given,
 * because Show projects the element through the camera SetCamera picks; UIFocusPanel calls
 * SetCamera, SetText, then Show in that order. Update keeps the arrow visible only while the
 * element stays where it was when shown.
 */
using UnityEngine;
using UnityEngine.Serialization;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity {
	public class UIFocusPrompt : MonoBehaviour {
		public UILabel Label;

		public UISprite ArrowBottomLeft;
		public UISprite ArrowBottomRight;
		public UISprite ArrowTopLeft;
		public UISprite ArrowTopRight;
		public UISprite Background;
		public Transform ArrowTransform;
		public Transform TextTransform;
		
		[SerializeField]
		public FMODAudioEvent _FocusArrowAudioEvent;
		
		[FormerlySerializedAs("DefaultLabelLocation")]
		public Transform BottomLabelLocation;
		public Transform TopLabelLocation;
		public Transform ExploreIconLabelLocation;

		/// <summary>
		/// Colour applied only to the first character of the prompt text.
		/// </summary>
		public Color FirstCharacterColour;
		
		/// <summary>
		/// Half-range for the label's local x; the label is kept within [-TextConstrainX,
		/// TextConstrainX - Label.width].
		/// </summary>
		public float TextConstrainX = 480f;

		private Vector3 _prologueElementStartPos;
		private UIPrologueElement _prologueElement;
		private Camera _uiCamera;
		private UISprite _activeArrow;

		public void SetCamera( int layer ) {
			// Any layer other than the two UI layers falls back to GameUI.
			if ( ( layer != Layer.GameUI ) && ( layer != Layer.OverlayUI ) ) {
				layer = Layer.GameUI;
			}
			_uiCamera = NGUITools.FindCameraForLayer( layer );

			transform.localPosition = Vector3.zero;
			NGUITools.SetLayer( gameObject, layer );
		}
	
		// Use this for initialization
		void Start() {
			Hide();
		}
	
		// Update is called once per frame
		void Update() {	
			if (_prologueElement != null && _activeArrow != null ) {
				// A squared distance under 0.2 means the element's centre moved less than about
				// 0.45 world units; beyond that the arrow is hidden, and it reappears if the
				// element moves back.
				_activeArrow.gameObject.SetActive( Vector3.SqrMagnitude( _prologueElementStartPos - _prologueElement.PointToWidget.worldCenter ) < 0.2f );
			}
		}

		public void SetText( string promptText ) {
			// Needs at least one character, or Substring throws. E.g. "Move" becomes
			// "[rrggbb]M[-]ove", NGUI colour markup around the first letter.
			string firstLetterString = promptText.Substring(0,1);
			string restOfString = promptText.Substring(1, promptText.Length - 1);
			string hexColor = FirstCharacterColour.ToHexStringRGB();
			Label.text = string.Format("[{0}]{1}[-]{2}", hexColor, firstLetterString, restOfString);
		}

		public void Show( UIPrologueElement prologueElement, UIFocusPromptLabelLocation labelLocation = UIFocusPromptLabelLocation.Default ) {
			Label.gameObject.SetActive( true );			
			Background.gameObject.SetActive( true );
			// With no element, the label is centred at one of three fixed anchors; Bottom is used
			// for Default and any other value.
			if (prologueElement == null) {
				Label.alignment = NGUIText.Alignment.Center;

				if (labelLocation == UIFocusPromptLabelLocation.Top) {
					TextTransform.transform.position = TopLabelLocation.position;
				} else if (labelLocation == UIFocusPromptLabelLocation.ExploreIcon) {
					TextTransform.transform.position = ExploreIconLabelLocation.position;
				} else {
					TextTransform.transform.position = BottomLabelLocation.position;
				}
			} else {
				_prologueElement = prologueElement;

				Label.alignment = NGUIText.Alignment.Left;

				// Figure our what corner of the element we want to render the prompt label to.
				Vector3 viewportPos = _uiCamera.WorldToViewportPoint( _prologueElement.PointToWidget.worldCenter );
				_prologueElementStartPos = _prologueElement.PointToWidget.worldCenter;
				// x is rounded and clamped to 0 or 1, while y is only rounded; an element at
				// viewport (0.3, 0.2) gives (0, 0), the BottomLeft pivot.
				UIWidget.Pivot attachPoint = NGUIMath.GetPivot( new Vector2( Mathf.Clamp01( Mathf.Round( viewportPos.x ) ), ( Mathf.Round( viewportPos.y ) ) ) );

				_activeArrow = null;
				Vector3 arrowOffset = new Vector3();

				// The arrow sits on the element's opposite corner. BottomLeft uses
				// worldCorners[2], which is top-right in NGUI's bottom-left, top-left, top-right,
				// bottom-right order. Any other pivot leaves no arrow.
				switch ( attachPoint ) {
					case UIWidget.Pivot.BottomLeft:
						_activeArrow = ArrowBottomLeft;
						arrowOffset = new Vector3(_activeArrow.width, _activeArrow.height);
						ArrowTransform.transform.position = _prologueElement.PointToWidget.worldCorners[2];
						break;
					case UIWidget.Pivot.BottomRight:
						_activeArrow = ArrowBottomRight;
						arrowOffset = new Vector3(-_activeArrow.width, _activeArrow.height);
						ArrowTransform.transform.position = _prologueElement.PointToWidget.worldCorners[1];
						break;
					case UIWidget.Pivot.TopLeft:
						_activeArrow = ArrowTopLeft;
						arrowOffset = new Vector3(_activeArrow.width, -_activeArrow.height);
						ArrowTransform.transform.position = _prologueElement.PointToWidget.worldCorners[3];
						break;
					case UIWidget.Pivot.TopRight:
						_activeArrow = ArrowTopRight;
						arrowOffset = new Vector3(-_activeArrow.width, -_activeArrow.height);
						ArrowTransform.transform.position = _prologueElement.PointToWidget.worldCorners[0];
						break;
					default:
						break;
				}

				Vector2 textOffsetPosition = NGUIMath.GetPivotOffset( attachPoint );
				// Shifts the label by its size times the pivot offset, so it grows away from the
				// attach point.
				Vector3 labelPosition = -Vector3.Scale( Label.localSize, textOffsetPosition );

				if (_activeArrow != null) {
					_activeArrow.gameObject.SetActive(true);
					// Need to adjust the x and y to look nice because of our arrorws
					arrowOffset.x *= 1.5f;
					arrowOffset.y *= 0.75f;

					labelPosition += arrowOffset;
				}
				labelPosition += ArrowTransform.transform.localPosition;

				// With TextConstrainX 480 and a 200-wide label, x is kept in [-480, 280].
				if (labelPosition.x < -TextConstrainX) {
					labelPosition.x = -TextConstrainX;
				} else if (labelPosition.x > TextConstrainX - Label.width) {
                   labelPosition.x = TextConstrainX - Label.width;
				}

				TextTransform.transform.localPosition = labelPosition;

                _FocusArrowAudioEvent.PlayOneShot();
			}
            // The background is sized to twice the label in both branches.
            Background.width = Label.width * 2;
            Background.height = Label.height * 2;
		}

		public void Hide() {
			Label.gameObject.SetActive( false );
			ArrowBottomLeft.gameObject.SetActive( false );
			ArrowBottomRight.gameObject.SetActive( false );
			ArrowTopLeft.gameObject.SetActive( false );
			ArrowTopRight.gameObject.SetActive( false );
			Background.gameObject.SetActive( false );
			// Clearing the element and arrow stops Update from turning an arrow back on.
			_prologueElement = null;
			_activeArrow = null;
		}
	}
}
