// Stand-in for NGUI's BetterList<T>: a growable list with a public size.
using System.Collections.Generic;

public class BetterList<T>
{
    readonly List<T> _items = new List<T>();

    /// <summary>
    /// NGUI's size is a settable field; here it is read-only.
    /// </summary>
    public int size { get { return _items.Count; } }

    public T this[int i]
    {
        get { return _items[i]; }
        set { _items[i] = value; }
    }

    public void Add(T item)
    {
        _items.Add(item);
    }

    public void Clear()
    {
        _items.Clear();
    }

    public IEnumerator<T> GetEnumerator()
    {
        return _items.GetEnumerator();
    }

    public T[] ToArray()
    {
        return _items.ToArray();
    }
}
