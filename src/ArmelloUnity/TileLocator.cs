using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Holds the info to locate an authoritative tile
	/// </summary>
	[ExecuteInEditMode]
	public class TileLocator : MonoBehaviour
	{
		public MapManager.Quadrant Quadrant;
		public Pos MapPos;
	}
}
