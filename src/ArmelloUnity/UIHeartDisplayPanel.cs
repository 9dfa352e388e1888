/*
 * Builds a grid of heart sprites from one scene heart, then shows a creature's Body as visible
 * hearts and its Health as filled ones. Awake clones the hearts once, and UpdateHearts resets each
 * heart's visibility and sprite whenever it is given stats.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
	/// <summary>
	/// Master panel for the graphical interpretation of creature HP and Armor
	/// </summary>
	public class UIHeartDisplayPanel : MonoBehaviour
	{
		[SerializeField]
		private GameObject firstHeart;
		
		[SerializeField]
		private int heartCount = 10;
		[SerializeField]
		private int heartsPerRow = 5;
		[SerializeField]
		private Vector2 heartOffset = new Vector2(19f,17f);
		[SerializeField]
		private string heartContainerSpriteName = "HUD_Heartless";
		
		private string _heartSpriteName;
		List<GameObject> _heartList;
		
		
		private void Awake() {
			_heartList = new List<GameObject>();
			
			_heartSpriteName = firstHeart.GetComponent<UISprite>().spriteName;
			
			_heartList.Add(firstHeart);
			
			// Clones share the first heart's parent and transform and are offset into rows; with 5
			// per row, i = 7 gives column 2, row 1, offset (38, -17).
			for(int i = 1; i < heartCount; ++i) {
				GameObject heart = Instantiate(firstHeart);
				heart.transform.parent = firstHeart.transform.parent;
				heart.transform.localPosition = firstHeart.transform.localPosition;
				heart.transform.localScale = firstHeart.transform.localScale;
				heart.transform.localRotation = firstHeart.transform.localRotation;

				if ( Game.HasInstance && ( Game.Instance.GameMode == GameMode.Prologue ) ) {
					UIPrologueElement prologueElement = heart.GetComponent< UIPrologueElement >();
					if ( prologueElement != null ) {
						// Prologue keys start at 1, because the first heart is not registered
						// here.
						prologueElement.Register( string.Format( "HEARTDISPLAY_HEART_{0}", i ) );
					}
				}
				
				Vector3 offset = new Vector3((i % heartsPerRow) * heartOffset.x, -Mathf.Floor((float)i/heartsPerRow) * heartOffset.y, 0);
				heart.transform.localPosition += offset;
				
				_heartList.Add(heart);
			}
			
			// Null stats hide every heart until real stats arrive.
			UpdateHearts(null);
		}
		
		public void UpdateHearts(CreatureStats stats) {
			int health = 0;
			int body = 0;
			
			if(stats != null) {
				health = stats.Health;
				body = stats.Body;
			}
			
			for(int i = 0; i < _heartList.Count; ++i) {
				GameObject heart = _heartList[i];
				
				// E.g. Body 6 and Health 4 give filled hearts 0–3, empty containers 4–5, and
				// hearts 6 onward hidden; values above heartCount cannot show more hearts.
				if(i < body) {
					heart.SetActive(true);
					if(i < health) {
						heart.GetComponent<UISprite>().spriteName = _heartSpriteName;
					} else {
						heart.GetComponent<UISprite>().spriteName = heartContainerSpriteName;
					}
				} else {
					heart.SetActive(false);
				}
			}
		}
	}
}
