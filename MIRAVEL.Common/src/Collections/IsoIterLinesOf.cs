/*
 * Reads every line of a reader or file into the buffer at construction, using the direct line
 * iterator.
 */
using System.IO;
using System.Text;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterLinesOf : IsoIterAll
    {
        public IsoIterLinesOf(StreamReader sr)
            : base(new IterLinesOf(sr))
        { }

        /// <summary>
        /// The file-backed line iterator closes its reader on reaching the end, which the base
        /// constructor's full copy always reaches.
        /// </summary>
        public IsoIterLinesOf(string strFileName)
            : base(new IterLinesOf(strFileName))
        { }

        public IsoIterLinesOf(string strFileName, Encoding enc)
            : base(new IterLinesOf(strFileName, enc))
        { }
    }
}
