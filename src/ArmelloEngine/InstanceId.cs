/*
 * A serializable value type that wraps a 32-bit integer id, with explicit conversions to and from
 * int, equality and ordering on that integer, and comparison against plain ints.
 */
using System;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    //64bits don't compare good in Flash because we send it as a double
    [Serializable]
    public struct InstanceId : System.IComparable<InstanceId>
    {
        int _id;

        /// <summary>
        /// The default value, so its id is 0; any InstanceId left unassigned equals Invalid.
        /// </summary>
        public static readonly InstanceId Invalid = default(InstanceId);

        private InstanceId(int id)
        {
            _id = id;
        }

        public int CompareTo(InstanceId other)
        {
            // Only the sign carries meaning: negative when this id is smaller, zero when equal,
            // positive when larger.
            return _id - other._id;
        }

        public override int GetHashCode()
        {
            return _id;
        }

        public override bool Equals(object other)
        {
            // Also accepts a boxed int, so Equals((object)5) is true for an id of 5; any other
            // type gives false.
            if (other is InstanceId)
                return (((InstanceId)other)._id == _id);
            else if (other is int)
                return (int)other == _id;

            return false;
        }

        public override string ToString()
        {
            return _id.ToString();
        }

        public static explicit operator InstanceId(int id)
        {
            return new InstanceId(id);
        }

        public static explicit operator int(InstanceId id)
        {
            return id._id;
        }

        public static bool operator ==(InstanceId id0, InstanceId id1)
        {
            return id0._id == id1._id;
        }

        public static bool operator !=(InstanceId id0, InstanceId id1)
        {
            return id0._id != id1._id;
        }

        /// <summary>
        /// Only the form with the InstanceId on the left is defined; an int on the left needs a
        /// cast.
        /// </summary>
        public static bool operator ==(InstanceId id0, int id1)
        {
            return id0._id == id1;
        }

        public static bool operator !=(InstanceId id0, int id1)
        {
            return id0._id != id1;
        }
    }
}
