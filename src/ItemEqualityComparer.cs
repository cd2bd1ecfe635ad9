/*
 * Treats two OutputObj items as equal exactly when their dataName strings match, and hashes on
 * dataName to stay consistent with that.
 */
using System.Collections.Generic;

namespace DxfFileExtrator
{
    class ItemEqualityComparer : IEqualityComparer<OutputObj>
    {
        public bool Equals(OutputObj x, OutputObj y)
        {
            if (x.dataName  == y.dataName )
                return true;

            return false;
        }

        public int GetHashCode(OutputObj obj)
        {
            return obj.dataName.GetHashCode();
        }
    }
}
