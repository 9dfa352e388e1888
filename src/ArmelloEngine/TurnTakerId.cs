/*
 * Wraps an int so turn-taker ids can't be mixed with other numbers. Ordering, hashing and equality
 * all use that int. Conversion to and from int must be explicit, while == and Equals also accept a
 * bare int. Invalid is the default value, id 0, so any uninitialized TurnTakerId equals Invalid.
 */
using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
/// <summary>
/// A distinct strong type referring to a turn taker.
/// </summary>
[Serializable] public struct TurnTakerId : IComparable<TurnTakerId>
{
    private int _id;

    private TurnTakerId(int id) { _id = id; }

    public static readonly TurnTakerId Invalid = default(TurnTakerId);

    public int CompareTo(TurnTakerId other)
    {
        return Comparer<int>.Default.Compare(_id, other._id);
    } // CompareTo()

    public override int GetHashCode() { return _id; }
    public override bool Equals(object other)
    {
        if (other is TurnTakerId) { return ((TurnTakerId)other)._id == _id; }
        // A boxed int with the same value also counts as equal: id 3 equals (object)3.
        if (other is int) { return ((int) other) == _id; }
        return false;
    } // Equals()

    public override string ToString() { return _id.ToString(); }

    public static explicit operator TurnTakerId(int id) { return new TurnTakerId(id); }
    public static explicit operator int(TurnTakerId id) { return id._id; }

    public static bool operator ==(TurnTakerId id0, TurnTakerId id1) { return id0._id == id1._id; }
    public static bool operator !=(TurnTakerId id0, TurnTakerId id1) { return id0._id != id1._id; }
    public static bool operator ==(TurnTakerId id0, int id1) { return id0._id == id1; }
    public static bool operator !=(TurnTakerId id0, int id1) { return id0._id != id1; }
} // struct
} // namespace
