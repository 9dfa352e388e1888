// Stands in for the DreamPaint line-drawing plug-in's Line (namespace DreamPaint), which TileHighlighter uses for
// the perimeter of the highlighted tiles. A Line owns a GameObject with a MeshFilter and MeshRenderer; it holds one
// or more polylines (by index) with their points (x-y plane), width and join settings, and Draw_Game builds the
// mesh: a quad of the line's width along each segment. Nothing is rendered; the join settings are kept only.
using System.Collections.Generic;
using UnityEngine;

namespace DreamPaint
{
    public class Line
    {
        private class Polyline
        {
            public Vector3[] Points = new Vector3[0];
            public float Width = 1f;
            public bool Joins;
            public int JoinStyle;
            public bool JoinOption1;
            public bool JoinOption2;
            public float JoinValue1;
            public float JoinValue2;
            public float JoinValue3;
        }

        private readonly List<Polyline> _lines = new List<Polyline>();
        private readonly MeshFilter _meshFilter;
        private readonly MeshRenderer _meshRenderer;

        private Line(string name)
        {
            var go = new GameObject(name);
            _meshFilter = go.AddComponent<MeshFilter>();
            _meshRenderer = go.AddComponent<MeshRenderer>();
            _meshFilter.sharedMesh = new Mesh();
        }

        /// <summary>Makes the line (with its GameObject named name) unless one is already there.</summary>
        public static void Create_Game(ref Line line, string name)
        {
            if (line == null)
            {
                line = new Line(name);
            }
        }

        public void Apply_Material(Material material)
        {
            _meshRenderer.sharedMaterial = material;
        }

        public void Positions(int line, Vector3[] points)
        {
            GetLine(line).Points = (Vector3[])points.Clone();
        }

        public void Change_Width(int line, float width)
        {
            GetLine(line).Width = width;
        }

        public void Change_Joins(int line, bool joins, int joinStyle, bool joinOption1, bool joinOption2, float joinValue1, float joinValue2, float joinValue3)
        {
            Polyline polyline = GetLine(line);
            polyline.Joins = joins;
            polyline.JoinStyle = joinStyle;
            polyline.JoinOption1 = joinOption1;
            polyline.JoinOption2 = joinOption2;
            polyline.JoinValue1 = joinValue1;
            polyline.JoinValue2 = joinValue2;
            polyline.JoinValue3 = joinValue3;
        }

        public void Draw_Game()
        {
            var vertices = new List<Vector3>();
            var triangles = new List<int>();
            foreach (var polyline in _lines)
            {
                float halfWidth = polyline.Width * 0.5f;
                for (int i = 0; i + 1 < polyline.Points.Length; ++i)
                {
                    Vector3 from = polyline.Points[i];
                    Vector3 to = polyline.Points[i + 1];
                    Vector3 direction = (to - from).normalized;
                    Vector3 side = new Vector3(-direction.y, direction.x, 0f) * halfWidth;

                    int first = vertices.Count;
                    vertices.Add(from - side);
                    vertices.Add(from + side);
                    vertices.Add(to + side);
                    vertices.Add(to - side);
                    triangles.AddRange(new[] { first, first + 1, first + 2, first, first + 2, first + 3 });
                }
            }

            Mesh mesh = _meshFilter.sharedMesh;
            mesh.vertices = vertices.ToArray();
            mesh.triangles = triangles.ToArray();
            mesh.RecalculateBounds();
        }

        public MeshFilter Get_MeshFilter_Game()
        {
            return _meshFilter;
        }

        private Polyline GetLine(int line)
        {
            while (_lines.Count <= line)
            {
                _lines.Add(new Polyline());
            }
            return _lines[line];
        }
    }
}
