/*
 * Holds one editor-set shadow quality preset, with mode, resolution, projection, cascades and draw
 * distance, and supplies AssetDisplayOrder as its display sort key.
 */
using RaldeRa.UnityCommon;
using System;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class ShadowOptions : GameDatabaseAsset
    {
        public int AssetDisplayOrder = 0;
        public ShadowMode Mode = ShadowMode.Hard;
        public ShadowResolution Resolution = ShadowResolution.Medium;
        public ShadowProjection DirectionalProjection = ShadowProjection.StableFit;
        public ShadowCascades Cascades;
        public float DrawDistance = 15.0f;

        public override IComparable AssetDisplaySortKey { get { return AssetDisplayOrder; } }
    }
}
