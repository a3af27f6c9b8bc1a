namespace MIRAVEL.Common.Interface.Collections
{
    /// <summary>
    /// Generic structure holding a container for TKey and TValue.
    /// </summary>
    /// <typeparam name="TKey1"></typeparam>
    /// <typeparam name="TKey2"></typeparam>
    /// <typeparam name="TValue"></typeparam>
    public struct Key2ValuePair<TKey1, TKey2, TValue>
    {
        /// <summary>
        /// The first key
        /// </summary>
        public TKey1 Key1;

        /// <summary>
        /// The second key
        /// </summary>
        public TKey2 Key2;

        /// <summary>
        /// The value
        /// </summary>
        public TValue Value;

        /// <summary>
        /// Format is "Key1, Key2, Value". Null members print as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}", Key1, Key2, Value);
        }
    }
}
