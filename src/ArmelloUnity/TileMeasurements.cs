/*
 * Precomputes a hexagonal tile's six corner offsets from its size by rotating the half-width
 * vector (Width/2, 0, 0) about Y in 60-degree steps.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
public struct TileMeasurements {

   public TileMeasurements(Vector2 tileSize) : this() {
      Size = tileSize;
      CornerOffset = new Vector3(Width / 2f, 0, 0);
      CornerOffsets = new Vector3[6];

      Vector3 offsetPos = CornerOffset;
      // Width 2 gives corner 0 at (1, 0, 0) and corner 1 at (0.5, 0, -0.866); Height is unused,
      // and GetCornerOffset accepts indices 0 to 5.
      for(int i = 0; i < 6; ++i) {
         CornerOffsets[i] = Quaternion.Euler(0, i * 60, 0) * offsetPos;
      }
   }

   public Vector2 Size {get; private set;}

   public float Width {
      get {return Size.x;}
   }

   public float Height {
      get {return Size.y;}
   }

   public Vector3 CornerOffset {get; private set;}  // offset from the center to one of the corners

   public Vector3[] CornerOffsets {get; private set;}

   public Vector3 GetCornerOffset(int index) {
      return CornerOffsets[index];
   }

   public override string ToString()
   {
      return string.Format("[TileMeasurements: Size={0}, Width={1}, Height={2}, CornerOffset={3}]", Size, Width, Height, CornerOffset);
   }
}
}
