using System;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Colours and tweens of one kind of tile highlight.
    /// </summary>
    public class TileHighlightAsset : GameDatabaseAsset
    {
        public TileHighlightType Type;

        public Color NoneColor = Color.clear;
        public Color ValidColor = Color.white;
        public Color ValidSelectedColor = Color.white;
        public Color InvalidColor = Color.white;

        public float TweenDuration = 0.2f;
        public GoEaseType TweenEaseType = GoEaseType.Linear;
        /// <summary>
        /// One half of a ping-pong pulse of a valid tile.
        /// </summary>
        public float PulseTweenDuration = 0.5f;
        public GoEaseType PulseTweenEaseType = GoEaseType.Linear;

        /// <summary>
        /// Any state not listed throws, so a new TileHighlightState value needs a case added.
        /// </summary>
        public Color GetColor(TileHighlightState state)
        {
            switch (state)
            {
                case TileHighlightState.None:
                    return NoneColor;

                case TileHighlightState.Valid:
                    return ValidColor;

                case TileHighlightState.ValidSelected:
                    return ValidSelectedColor;

                case TileHighlightState.Invalid:
                    return InvalidColor;

                default:
                    throw new ArgumentOutOfRangeException("state");
            }
        }
    }
}
