// Stands in for the KdTree script (a nearest-point lookup over Vector3 positions, global namespace) that
// MapController uses: build() takes the points with their ids, nearest() answers the id of the point closest to
// a position. The answer is found by comparing squared distances to every stored point.
using UnityEngine;

public class KdTree
{
    private Vector3[] _points = new Vector3[0];
    private int[] _ids = new int[0];

    public void build(Vector3[] points, int[] ids)
    {
        _points = (Vector3[])points.Clone();
        _ids = (int[])ids.Clone();
    }

    /// <summary>The id of the stored point nearest to position, or -1 when nothing is stored.</summary>
    public int nearest(Vector3 position)
    {
        int best = -1;
        float bestDistance = float.MaxValue;
        for (int i = 0; i < _points.Length; ++i)
        {
            float distance = (_points[i] - position).sqrMagnitude;
            if (distance < bestDistance)
            {
                bestDistance = distance;
                best = _ids[i];
            }
        }
        return best;
    }
}
