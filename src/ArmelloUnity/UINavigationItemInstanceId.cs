namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Names one item added to the UINavigationPanel, so it can be changed or removed again.
    /// Invalid is the default value, id 0, which no item is given.
    /// </summary>
    public struct UINavigationItemInstanceId
    {
        public static readonly UINavigationItemInstanceId Invalid = default(UINavigationItemInstanceId);

        private readonly int _id;

        public UINavigationItemInstanceId(int id)
        {
            _id = id;
        }

        public override bool Equals(object other)
        {
            return other is UINavigationItemInstanceId && ((UINavigationItemInstanceId)other)._id == _id;
        }

        public override int GetHashCode()
        {
            return _id;
        }

        public override string ToString()
        {
            return _id.ToString();
        }

        public static bool operator ==(UINavigationItemInstanceId id0, UINavigationItemInstanceId id1)
        {
            return id0._id == id1._id;
        }

        public static bool operator !=(UINavigationItemInstanceId id0, UINavigationItemInstanceId id1)
        {
            return id0._id != id1._id;
        }
    }
}
