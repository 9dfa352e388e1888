/*
 * Shows a peril's symbols as a row of sprite icons under this object and plays a particle effect
 * where a symbol sits. CreateSymbolsForData destroys any previous icons and builds new ones. The
 * index-based methods then act on the same array slots.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class UIPerilSymbolPanel : MonoBehaviour
	{
		public GameObject ItemPrefab;
		public GameObject DestroyEffect;
		GameObject[] _perilSymbolArray;
		public float Spacing = 47.0f;

		public void CreateSymbolsForData(Peril peril)
		{
			if (_perilSymbolArray != null)
			{
				foreach (GameObject symbol in _perilSymbolArray)
				{
					if (symbol != null)
					{
						Destroy(symbol);
					}
				}
			}

			// One slot per peril symbol; a slot stays null if Instantiate returned null.
			_perilSymbolArray = new GameObject[peril.PerilSymbols.Count];

			Vector3 position = Vector3.zero;
			Vector3 offset = Vector3.zero;
			for (int i = 0; i < peril.PerilSymbols.Count; i++)
			{
				GameObject go = Instantiate(ItemPrefab);
				if (go != null)
				{
					go.transform.parent = transform;
					go.transform.localPosition = position + offset;
					go.transform.localScale = ItemPrefab.transform.localScale;

					UISprite itemIcon = go.GetComponent<UISprite>();
					if (itemIcon != null)
					{
						itemIcon.spriteName = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetDiceSymbolAsset(peril.PerilSymbols[i]).PerilSymbolIconName;
					}

					_perilSymbolArray[i] = go;
				}

				// Advances even when no icon was made, so with the default Spacing of 47 the icons
				// sit at x = 0, 47, 94 and so on.
				offset.x += Spacing;
			}
		}

		public void DestroySymbolAtIndex(int index)
		{
			Destroy(_perilSymbolArray[index]);
			// Set to null so that the destroy loop in CreateSymbolsForData skips this slot.
			_perilSymbolArray[index] = null;
		}

		public void PlayEffect(int i, float delay)
		{
			StartCoroutine(PlayEffectCoroutine(i, delay));
		}

		IEnumerator PlayEffectCoroutine(int i, float delay)
		{
			// Read before the delay, so the effect still appears at the symbol's spot if the
			// symbol is destroyed during the wait.
			Vector3 position = _perilSymbolArray[i].transform.position;
			yield return new WaitForSeconds(delay);
			var effect = (GameObject)Instantiate(DestroyEffect, position, Quaternion.identity);
			// Kept alive for the particle system's duration plus particle lifetime, for example 1
			// + 0.5 = 1.5 seconds.
			Destroy(effect, effect.GetComponent<ParticleSystem>().duration + effect.GetComponent<ParticleSystem>().startLifetime);
		}
	}
}
