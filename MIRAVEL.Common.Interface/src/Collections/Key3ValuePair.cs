namespace MIRAVEL.Common.Interface.Collections
{
    /// <summary>
    /// Generic structure holding a container for three keys and a value.
    /// </summary>
    public struct Key3ValuePair<TKey1, TKey2, TKey3, TValue>
    {
        public TKey1 Key1;
        public TKey2 Key2;
        public TKey3 Key3;
        public TValue Value;

        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}, {3}", Key1, Key2, Key3, Value);
        }
    }
}
