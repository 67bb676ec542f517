/*
 * Base for objects identified by an integer ID. They are ordered by that ID and equal only when
 * both runtime type and ID match.
 */
using System;

namespace LorsaDex.Data
{
    [Serializable]
    public abstract class IDTypeBase : IIDType, IComparable, IComparable<IIDType>
    {
        public abstract int ID { get; }

        public virtual int CompareTo(object obj)
        {
            // Ignores runtime type, unlike Equals, so different subclasses with the same ID
            // compare as 0.
            return ID.CompareTo(((IIDType)obj).ID);
        }
        public virtual int CompareTo(IIDType other)
        {
            return ID.CompareTo(other.ID);
        }

        public override bool Equals(object obj)
        {
            return obj is IIDType && obj.GetType() == GetType() && ID == ((IIDType)obj).ID;
        }

        public override int GetHashCode()
        {
            // Equal objects share an ID, so hashing the ID alone stays consistent with Equals.
            return ID.GetHashCode();
        }
    }
}
