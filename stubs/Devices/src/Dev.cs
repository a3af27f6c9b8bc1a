// Part of the device stand-ins (no device of the driver layer is here): the helper their setters share.
using System.Collections.Generic;

namespace MIRAVEL.Devices.Stub
{
    public static class Dev
    {
        /// <summary>Stores the value; true when it differed, so the caller raises its change event.</summary>
        public static bool Set<T>(ref T aField, T aValue)
        {
            if (EqualityComparer<T>.Default.Equals(aField, aValue)) return false;
            aField = aValue;
            return true;
        }
    }
}
