using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace MIRAVEL.Common.DataBinding
{
    /// <summary>
    /// Compares items by the value of a named property read by reflection on each comparison, in
    /// the given direction.
    /// </summary>
    public class PropertyComparer<T> : IComparer<T>
    {
        private PropertyDescriptor _property;
        private ListSortDirection _direction;

        public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            _property = property;
            _direction = direction;
        }

        public int Compare(T xWord, T yWord)
        {
            // Get property values
            Object xValue = GetPropertyValue(xWord, _property.Name);
            // The property is looked up on the runtime type of each item by name, so items of
            // derived types work if they expose a property of that name.
            Object yValue = GetPropertyValue(yWord, _property.Name);

            // Determine sort order
            if (_direction == ListSortDirection.Ascending)
            {
                return CompareAscending(xValue, yValue);
            }
            else
            {
                return CompareDescending(xValue, yValue);
            }
        }

        /// <summary>
        /// Not part of IComparer and not used by sorting; it throws on a null first item.
        /// </summary>
        public bool Equals(T xWord, T yWord)
        {
            return xWord.Equals(yWord);
        }

        public int GetHashCode(T obj)
        {
            return obj.GetHashCode();
        }

        private int CompareAscending(Object xValue, Object yValue)
        {

            int result;

            // Null values sort before all others
            if (xValue == null && yValue == null)
            {
                result = 0;
            }
            else if (xValue == null && yValue != null)
            {
                // With null first, a null value sorts before every non-null value in ascending
                // order and after them in descending order.
                result = -1;
            }
            else if (xValue != null && yValue == null)
            {
                result = 1;
            }
            // If values implement IComparer
            else if (xValue is IComparable)
            {
                // Only the left value's type decides; CompareTo receives the right value as is and
                // may throw if its type differs.
                result = ((IComparable)xValue).CompareTo(yValue);
            }
            // If values don't implement IComparer but are equivalent
            else if (xValue.Equals(yValue))
            {
                result = 0;
            }
            // Values don't implement IComparer and are not equivalent, so compare as string values
            else result = xValue.ToString().CompareTo(yValue.ToString());

            // Return result

            return result;
        }

        /// <summary>
        /// Negating the ascending result keeps the null handling mirrored, with nulls last.
        /// </summary>
        private int CompareDescending(Object xValue, Object yValue)
        {
            // Return result adjusted for ascending or descending sort order ie
            // multiplied by 1 for ascending or -1 for descending
            return CompareAscending(xValue, yValue) * -1;
        }

        private object GetPropertyValue(T value, string property)
        {
            return value.GetType().GetProperty(property).GetValue(value, null);
        }
    }
}
