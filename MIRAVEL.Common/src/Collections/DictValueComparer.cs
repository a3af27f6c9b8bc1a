using System.Collections;

namespace MIRAVEL.Common.Collections
{
    /// <summary>
    /// Allows you to compare Key objects by using their value objects.
    /// Used for sorting. Example for usage:
    /// ArrayList list = new ArrayList(dMap.Keys);
    /// list.Sort(new DictValueComparer(di, Comparer.Default));
    /// </summary>
    public class DictValueComparer : IComparer
    {
        private IDictionary _dict;
        private IComparer _comparer;

        public DictValueComparer(IDictionary dict, IComparer comparer)
        {
            _dict = dict;
            _comparer = comparer;
        }

        public int Compare(object objKey1, object objKey2)
        {
            // Throws, or compares null values, depending on the dictionary, when a key is missing.
            return _comparer.Compare(_dict[objKey1], _dict[objKey2]);
        }
    }
}
