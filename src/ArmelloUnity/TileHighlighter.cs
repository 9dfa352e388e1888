/*
 * Tints map tiles to show highlights and draws one line around groups of highlighted tiles.
 * Highlights sit in a flat per-tile array, and each is shown by tweening a colour either on the
 * tile controller or on per-renderer material copies, depending on
 * MapController.UseGraphicsDrawMesh. For the border, BuildTileEdgeList gives every tile a list of
 * shared edge indices once. DrawPerimeter then keeps the edges used by just one selected tile and
 * walks them into a loop. The line mesh is rebuilt only when that vertex loop differs from the
 * last one drawn.
 */
using System;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class TileHighlighter : MonoBehaviourSingleton<TileHighlighter>
	{
		/// <summary>
		/// Undirected edge between two _edgeVertices indices; GetEdgeIndex matches it either way
		/// round, so neighbouring tiles share one entry.
		/// </summary>
		private class Edge
		{
			public int StartVertex;
			public int EndVertex;

			public Edge(int startVertex, int endVertex)
			{
				StartVertex = startVertex;
				EndVertex = endVertex;
			}
		}

		public Material PerimeterLineMaterial;
		public float PerimeterLineWidth = 15;

		/// <summary>
		/// Reused by every highlight tween: SetHighlight clears and refills it before each Go.to,
		/// and its onComplete destroys finished tweens.
		/// </summary>
		private GoTweenConfig _tileGoConfig;
		private TileHighlight[] _highlights;
		private int _mapWidth;
		/// <summary>
		/// Raised per stored highlight and lowered per cleared tile; at zero ClearHighlights skips
		/// its scan.
		/// </summary>
		private int _activeHighlightCount;

		// the perimeter line - used to border highlighted tiles
		private DreamPaint.Line _perimeterLine;
		private Material _perimeterLineMaterial;

		/// <summary>
		/// True when this DrawPerimeter call's vertex sequence differs from the previous one, or
		/// when there was no previous one; only then is the line mesh rebuilt.
		/// </summary>
		private bool _perimeterDirty;

		// the renderer of the perimeter line's mesh
		private MeshRenderer _perimeterRenderer;

		// points of the perimeter line, reused to avoid reallocating
		private BetterList<Vector3> _perimeterPoints = new BetterList<Vector3>();

		// used to compare with the previous points to see if perimeter needs to be recalculated
		private BetterList<int> _perimeterPointIndices = new BetterList<int>();
		private BetterList<int> _perimeterPointIndicesPrevious = new BetterList<int>();

		/// <summary>
		/// Built lazily by BuildTileEdgeList: corner positions with near-duplicates merged, edges
		/// as vertex index pairs, and for each tile the indices of its edges in corner order.
		/// </summary>
		private List<Vector3> _edgeVertices;
		private List<Edge> _edges;
		private Dictionary<Pos, List<int>> _tileEdges;

		/// <summary>
		/// Should valid tiles pulse when they are the only selected tiles
		/// </summary>
		public bool PulseValidSelectedTiles { get; set; }


		/// <summary>
		/// Removes itself when no Game exists. The material copy lets DrawPerimeter set a texture
		/// without touching the PerimeterLineMaterial asset. The highlight array assumes one tile
		/// controller per y * width + x index.
		/// </summary>
		public override void InitSingletonInstance()
		{
			if (!Game.HasInstance) {
				Destroy(this);
				return;
			}

			_perimeterLineMaterial = new Material(PerimeterLineMaterial);

			DreamPaint.Line.Create_Game(ref _perimeterLine, "Tile Perimeter");
			_perimeterLine.Apply_Material(_perimeterLineMaterial);

			_tileGoConfig = new GoTweenConfig();
			_tileGoConfig.onComplete(t => { t.destroy(); });

			_mapWidth = Game.Instance.MapManager.HexGrid.Size.x;
			_highlights = new TileHighlight[MapController.Instance.TileControllers.Length];
		}

		/// <summary>
		/// Makes the given set the only highlights. Incoming highlights are stored or matched as
		/// inactive, so any slot still active afterwards belongs to the old set and is cleared, and
		/// the inactive ones are then activated. With old A and B and new B and C: B goes inactive,
		/// C is stored inactive, A is cleared, and B and C end active. An empty list changes
		/// nothing and returns false.
		/// </summary>
		public bool SetHighlights(BetterList<TileHighlight> highlights)
		{
			bool changed = false;

			for (int i = 0, count = highlights.size; i < count; ++i) {
				SetHighlight(highlights[i], false);
				changed = true;
			}

			if (changed) {
				for (int i = 0, count = _highlights.Length; i < count; ++i) {
					TileHighlight highlight = _highlights[i];

					if (highlight != null) {
						if (highlight.IsActive) {
							ClearHighlight(highlight.Pos);
							_highlights[i] = null;
						}
						else {
							highlight.SetActive(true);
						}
					}
				}
			}

			return changed;
		}

		public void SetHighlight(TileHighlight highlight)
		{
			SetHighlight(highlight, true);
		}

		/// <summary>
		/// Non-card highlights more than one hex from the local hero are dropped. If the tile
		/// already has a highlight of this type and state, only its active flag changes and no
		/// tween restarts; otherwise the new highlight takes the slot and its colour is tweened.
		/// </summary>
		private void SetHighlight(TileHighlight highlight, bool isActive)
		{
			// ignore tiles further than one step from the local hero, unless it's a card highlight
			if (highlight.Type != TileHighlightType.Card &&
				Pos.HexDistance(highlight.Pos, Game.Instance.LocalPlayer.Hero.MapPos) > 1) {
				return;
			}

			TileHighlight currentHighlight = GetHighlight(highlight.Pos);
			if (currentHighlight != null && currentHighlight.Type == highlight.Type &&
				currentHighlight.State == highlight.State) {
				currentHighlight.SetActive(isActive);
				return;
			}

			int index = GetHighlightIndex(highlight.Pos);
			_highlights[index] = highlight;
			highlight.SetActive(isActive);
			++_activeHighlightCount;

			TileHighlightAsset highlightAsset = GameDatabaseManager.Instance.GetTileHighlightAsset(highlight.Type);
			TileController tileController = MapController.Instance.GetTileController(highlight.Pos);

			if (MapController.UseGraphicsDrawMesh) {
				// tween highlight
				_tileGoConfig.clearProperties();

				// Valid and ValidSelected pulse endlessly in ping-pong when
				// PulseValidSelectedTiles is set; anything else runs one tween of TweenDuration to
				// the state colour.
				bool pulse = PulseValidSelectedTiles && (highlight.State == TileHighlightState.ValidSelected || highlight.State == TileHighlightState.Valid);
				if (pulse) {
					_tileGoConfig.setIterations(-1);
					_tileGoConfig.loopType = GoLoopType.PingPong;
					_tileGoConfig.setEaseType(highlightAsset.PulseTweenEaseType);
				} else {
					_tileGoConfig.setIterations(1);
					_tileGoConfig.loopType = Go.defaultLoopType;
					_tileGoConfig.setEaseType(highlightAsset.TweenEaseType);
				}

				_tileGoConfig.colorProp("TileHighlightColor", highlightAsset.GetColor(highlight.State));
				// Older tweens on the tile are killed so they can't run against the new colour.
				Go.killAllTweensWithTarget(tileController);
				Go.to(tileController, pulse ? highlightAsset.PulseTweenDuration : highlightAsset.TweenDuration, _tileGoConfig);
			} else {
				Color color = highlightAsset.GetColor(highlight.State);

				// Without DrawMesh, each child renderer whose shared material has _HighlightColor
				// gets its own material instance, with HIGHLIGHT_ON enabled and that colour
				// tweened. Testing sharedMaterial first avoids copying materials that lack the
				// property.
				Renderer[] renderers = tileController.GetComponentsInChildren<Renderer>();
				foreach (Renderer renderer in renderers) {
					if (renderer.sharedMaterial == null) {
						continue;
					}

					if (renderer.sharedMaterial.HasProperty("_HighlightColor")) {
						Material material = renderer.material;

						material.EnableKeyword("HIGHLIGHT_ON");

						// tween highlight
						_tileGoConfig.clearProperties();

						bool pulse = PulseValidSelectedTiles && (highlight.State == TileHighlightState.ValidSelected || highlight.State == TileHighlightState.Valid);
						if (pulse) {
							_tileGoConfig.setIterations(-1);
							_tileGoConfig.loopType = GoLoopType.PingPong;
							_tileGoConfig.setEaseType(highlightAsset.PulseTweenEaseType);
						} else {
							_tileGoConfig.setIterations(1);
							_tileGoConfig.loopType = Go.defaultLoopType;
							_tileGoConfig.setEaseType(highlightAsset.TweenEaseType);
						}

						_tileGoConfig.materialColor(color, "_HighlightColor");

						Go.killAllTweensWithTarget(material);
						Go.to(material, pulse ? highlightAsset.PulseTweenDuration : highlightAsset.TweenDuration, _tileGoConfig);
					}
				}
			}
		}

		public TileHighlight GetHighlight(Pos pos)
		{
			int index = GetHighlightIndex(pos);
			return index >= 0 ? _highlights[index] : null;
		}

		/// <summary>
		/// Clears every stored tile and nulls all slots, skipping the full scan when nothing is
		/// active.
		/// </summary>
		public void ClearHighlights()
		{
			if (_activeHighlightCount == 0) {
				return;
			}

			for (int i = _highlights.Length; i-- > 0;) {
				TileHighlight tileHighlight = _highlights[i];
				if (tileHighlight != null) {
					ClearHighlight(tileHighlight.Pos);
				}

				_highlights[i] = null;
			}
		}

		/// <summary>
		/// Turns one tile's highlight colour back to clear; a position without a tile controller is
		/// ignored and doesn't lower the active count.
		/// </summary>
		private void ClearHighlight(Pos pos)
		{
			TileController tileController = MapController.Instance.GetTileController(pos);
			if (tileController == null) {
				return;
			}

			--_activeHighlightCount;

			if (MapController.UseGraphicsDrawMesh) {
				Go.killAllTweensWithTarget(tileController);
				tileController.TileHighlightColor = Color.clear;
			} else {
				Renderer[] renderers = tileController.GetComponentsInChildren<Renderer>();
				foreach (Renderer renderer in renderers) {
					if (renderer.sharedMaterial == null) {
						continue;
					}

					if (renderer.sharedMaterial.HasProperty("_HighlightColor")) {
						renderer.material.SetColor("_HighlightColor", Color.clear);
						renderer.material.DisableKeyword("HIGHLIGHT_ON");
					}
				}
			}
		}

		/// <summary>
		/// Row-major: on a map 10 wide, (3, 2) gives 2 * 10 + 3 = 23.
		/// </summary>
		private int GetHighlightIndex(Pos pos)
		{
			return pos.y * _mapWidth + pos.x;
		}

		/// <summary>
		/// Outlines only Movement and Combat highlights, plus the local hero's tile so the border
		/// encloses the hero with them; with none of these, the line is just hidden.
		/// </summary>
		public void DrawPerimeter(BetterList<TileHighlight> highlights, Texture2D texture)
		{
			// Put movement and combat tile positions into a hash set
			var highlightedTiles = new HashSet<Pos>();
			for (int i = 0, count = highlights.size; i < count; ++i) {
				TileHighlight highlight = highlights[i];
				if (highlight.Type == TileHighlightType.Movement || highlight.Type == TileHighlightType.Combat) {
					highlightedTiles.Add(highlight.Pos);
				}
			}

			if (highlightedTiles.Count > 0) {
				highlightedTiles.Add(Game.Instance.LocalPlayer.Hero.MapPos);
				DrawPerimeter(highlightedTiles, texture);
			}
			else {
				ClearPerimeter();
			}
		}

		/// <summary>
		/// Every position must be a key in _tileEdges, and the positions must leave at least one
		/// border edge for the walk to start from.
		/// </summary>
		public void DrawPerimeter(IEnumerable<Pos> tilePositions, Texture2D texture)
		{
			_perimeterLineMaterial.mainTexture = texture;
			ClearPerimeter();

			if (_tileEdges == null) {
				BuildTileEdgeList();
			}

			// Gather edges that belong to tiles that have been highlighted (but exclude the edges that are shared between those highlighted tiles).
			// The result is a list of edges that uniquely describes the outer border of the selection.
			List<int> perimeterEdges = new List<int>();
			// Each tile edge toggles in a sorted list: it is inserted at the BinarySearch
			// complement the first time and removed the second. Shared edges cancel, so two
			// adjacent tiles with six edges each leave 6 + 6 - 2 = 10.
			foreach (var tilePos in tilePositions) {
				var tileEdges = _tileEdges[tilePos];

				foreach (var tileEdge in tileEdges) {
					int edgeIndex = perimeterEdges.BinarySearch(tileEdge);
					if (edgeIndex >= 0) {
						perimeterEdges.RemoveAt(edgeIndex);
					} else {
						perimeterEdges.Insert(~edgeIndex, tileEdge);
					}
				}
			}

			// No previous sequence forces a rebuild; otherwise AddPerimeterPoint compares each
			// point with the previous sequence position by position.
			_perimeterDirty = (_perimeterPointIndicesPrevious.size == 0);
			_perimeterPointIndices.Clear();

			// start at an arbitrary edge and progress around the perimeter until they've all been enumerated
			int startEdgeIndex = perimeterEdges[perimeterEdges.Count - 1];
			perimeterEdges.RemoveAt(perimeterEdges.Count - 1);

			Edge startEdge = _edges[startEdgeIndex];
			AddPerimeterPoint(startEdge.StartVertex);
			AddPerimeterPoint(startEdge.EndVertex);
			int perimeterVertex = startEdge.EndVertex;

			// Each pass scans the remaining edges for one touching the current vertex, steps to
			// its other end and records it; the loop stops when none remain or none connects.
			while (perimeterEdges.Count > 0) {
				int perimeterEdgeIndex = -1;
				for (int i = 0, count = perimeterEdges.Count; i < count; i++) {
					int edgeIndex = perimeterEdges[i];
					Edge edge = _edges[edgeIndex];
					if (edge.StartVertex == perimeterVertex) {
						perimeterVertex = edge.EndVertex;
						perimeterEdgeIndex = i;
						break;
					} else if (edge.EndVertex == perimeterVertex) {
						perimeterVertex = edge.StartVertex;
						perimeterEdgeIndex = i;
						break;
					}
				}

				if (perimeterEdgeIndex >= 0) {
					AddPerimeterPoint(perimeterVertex);
					perimeterEdges.RemoveAt(perimeterEdgeIndex);
				}
				else {
					// This shouldn't happen if the perimeter is closed - and perimeter is always closed
					break;
				}
			}

			// Draw the line along the perimeter vertices
			if (_perimeterDirty) {
				_perimeterPoints.Clear();

				// mesh needs to have some Values for the bounds
				foreach (int perimeterPointIndex in _perimeterPointIndices) {
					var worldPos = _edgeVertices[perimeterPointIndex];
					// Game Board is X-Z, but DreamPaint only responds to X-Y
					_perimeterPoints.Add(new Vector3(worldPos.x, worldPos.z, 0));
				}

				_perimeterLine.Positions(0, _perimeterPoints.ToArray());
				_perimeterLine.Change_Width(0, 5f/100f);
				_perimeterLine.Change_Joins(0, true, 0, false, true, 1f, 0.2f, 0.01f);

				_perimeterLine.Draw_Game();

				// Bounds become a 100-unit box around the main camera rather than coming from the
				// flattened points.
				MeshFilter meshFilter = _perimeterLine.Get_MeshFilter_Game();
				// need the bounds to be relative to something, otherwise it's at some arbitrary point at one of the corners
				meshFilter.sharedMesh.bounds = new Bounds(Camera.main.transform.position, new Vector3(100, 100, 100)); 
				_perimeterRenderer = meshFilter.GetComponent<MeshRenderer>();

				_perimeterRenderer.enabled = true;

				// flip the buffers, so current becomes the new previous
				BetterList<int> swap = _perimeterPointIndices;
				// Swapping reuses both lists: the sequence just drawn becomes the comparison for
				// the next call.
				_perimeterPointIndices = _perimeterPointIndicesPrevious;
				_perimeterPointIndicesPrevious = swap;
			} else {
				// Unchanged sequence: the existing mesh stays, and only the renderer hidden by
				// ClearPerimeter above is re-enabled.
				_perimeterRenderer.enabled = true;
			}
		}

		/// <summary>
		/// Marks the perimeter dirty when the previous sequence is shorter or holds a different
		/// vertex at this position.
		/// </summary>
		private void AddPerimeterPoint(int vertexIndex)
		{
			int count = _perimeterPointIndices.size;

			if (count >= _perimeterPointIndicesPrevious.size || vertexIndex != _perimeterPointIndicesPrevious[count]) {
				_perimeterDirty = true;
			}

			_perimeterPointIndices.Add(vertexIndex);
		}

		public void ClearPerimeter()
		{
			if (_perimeterLine != null) {
				MeshFilter meshFilter = _perimeterLine.Get_MeshFilter_Game();
				MeshRenderer meshRenderer = meshFilter.GetComponent<MeshRenderer>();
				meshRenderer.enabled = false;
			}
		}

		/// <summary>
		/// Returns a stored vertex closer than 0.4 units (squared distance under 0.16), or appends
		/// this one. Coinciding corners of neighbouring tiles thus get one index despite float
		/// error.
		/// </summary>
		private int GetEdgeVertexIndex(Vector3 vertex)
		{
			const float HALF_TILE_LENGTH = 0.4f;
			const float MIN_SUM_OF_SQUARES = HALF_TILE_LENGTH * HALF_TILE_LENGTH;

			int edgeVerticesCount = _edgeVertices.Count;
			for (int i = 0; i < edgeVerticesCount; i++) {
				var edgeVertex = _edgeVertices[i];
				if ((edgeVertex - vertex).sqrMagnitude < MIN_SUM_OF_SQUARES) {
					return i;
				}
			}

			_edgeVertices.Add(vertex);
			return edgeVerticesCount;
		}

		/// <summary>
		/// Matches either direction, so a neighbour listing the same corners in reverse order
		/// reuses the edge.
		/// </summary>
		private int GetEdgeIndex(Vector3 corner0, Vector3 corner1)
		{
			// Convert from corner vertex to edge vertex
			int edgeVertex0 = GetEdgeVertexIndex(corner0);
			int edgeVertex1 = GetEdgeVertexIndex(corner1);

			int edgesCount = _edges.Count;
			for (int i = 0; i < edgesCount; i++) {
				Edge edge = _edges[i];
				if ((edge.StartVertex == edgeVertex0 && edge.EndVertex == edgeVertex1) ||
					(edge.StartVertex == edgeVertex1 && edge.EndVertex == edgeVertex0)) {
					return i;
				}
			}

			Edge newEdge = new Edge(edgeVertex0, edgeVertex1);
			_edges.Add(newEdge);

			return edgesCount;
		}

		/// <summary>
		/// Runs once, on the first DrawPerimeter call. Each tile's corners are TileMeasurements
		/// offsets rotated 90° about Y plus its world position. Each consecutive corner pair,
		/// wrapping to the first, becomes one of its edges.
		/// </summary>
		private void BuildTileEdgeList()
		{
			_edgeVertices = new List<Vector3>();
			_edges = new List<Edge>();

			MapController mc = MapController.Instance;
			TileMeasurements tm = new TileMeasurements(new Vector2(2, 1));
			Vector3[] tileCornerOffsets = tm.CornerOffsets;
			Quaternion cornerRotation = Quaternion.AngleAxis(90, Vector3.up);

			var tiles = Game.Instance.TileManager.Tiles;
			int numTiles = tiles.Length;
			_tileEdges = new Dictionary<Pos, List<int>>(numTiles);

			foreach (Tile tile in tiles) {
				Pos tilePos = tile.MapPos;
				Vector3 tileOrigin = mc.GetWorldPos(tilePos);
				var tileEdges = new List<int>();

				var cornerOffsets = new List<Vector3>();
				foreach (var tileCornerOffset in tileCornerOffsets) {
					Vector3 adjustedOffset = cornerRotation * tileCornerOffset;
					Vector3 cornerOffset = tileOrigin + adjustedOffset;
					cornerOffsets.Add(cornerOffset);
				}

				// Duplicate the first vertex so we can make a closed loop
				int lastInd = cornerOffsets.Count;
				cornerOffsets.Add(cornerOffsets[0]);
				for (int i = 0; i < lastInd; ++i) {
					var edgeIndex = GetEdgeIndex(cornerOffsets[i], cornerOffsets[i + 1]);
					tileEdges.Add(edgeIndex);
				}

				_tileEdges.Add(tilePos, tileEdges);
			}
		}
	}
}
