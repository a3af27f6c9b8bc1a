/*
 * Reads text lines one at a time, either from a caller's StreamReader or from a file it opens
 * itself. A reader opened from a file name is closed once the end is reached or on Dispose, and
 * Reset opens it again. A caller's reader is never closed here. Reset sets the stream back to
 * position 0 and discards buffered data, so the underlying stream must support seeking.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IterLinesOf : IDirectIterator, IDisposable
    {
        protected StreamReader _sr;
        protected string _strCurrLine;
        protected Int32 _iCurrIndex;
        protected bool _fAtEnd;
        /// <summary>
        /// Non-null only when this object opens the reader itself; the close logic uses it to tell
        /// an owned reader from a caller's.
        /// </summary>
        protected string _strFileName;
        /// <summary>
        /// Null means the file is opened with the StreamReader constructor that takes no encoding.
        /// </summary>
        protected Encoding _enc;

        public IterLinesOf(StreamReader sr)
        {
            if (sr == null)
                throw new ArgumentNullException("sr");

            _sr = sr;
            _strFileName = null;
            _enc = null;
            // The constructor rewinds even a caller's reader to the start of its stream, so lines
            // read before are read again.
            Reset();
        }

        public IterLinesOf(string strFileName)
        {
            if (strFileName == null)
                throw new ArgumentNullException("strFileName");

            _sr = null;
            _strFileName = strFileName;
            _enc = null;
            Reset();
        }

        public IterLinesOf(string strFileName, Encoding enc)
        {
            if (strFileName == null)
                throw new ArgumentNullException("strFileName");

            if (enc == null)
                throw new ArgumentNullException("enc");

            _sr = null;
            _strFileName = strFileName;
            _enc = enc;
            Reset();
        }

        public void Reset()
        {
            // A null reader here means a file not yet opened, or one closed at the end or by
            // Dispose; it is opened again.
            if (_sr == null)
            {
                if (_enc == null)
                {
                    _sr = new StreamReader(_strFileName);
                }
                else
                {
                    _sr = new StreamReader(_strFileName, _enc);
                }
            }
            _strCurrLine = null;
            // Seeking the base stream alone would leave stale text in the reader's buffer, so the
            // buffer is discarded too.
            _sr.BaseStream.Position = 0;
            _sr.DiscardBufferedData();
            _iCurrIndex = -1;
            _fAtEnd = false;
        }

        public bool MoveNext()
        {
            _strCurrLine = _sr.ReadLine();
            if (_strCurrLine != null)
            {
                _iCurrIndex++;
                return true;
            }
            // On the first call that finds no line, the index moves one past the last line, equal
            // to the line count, and an owned file is closed.
            if (!_fAtEnd)
            {
                _iCurrIndex++;
                _fAtEnd = true;
                if (_strFileName != null)
                {
                    _sr.Close();
                    _sr = null;
                }
            }
            return false;
        }

        public Object Current
        {
            // Null before the first MoveNext and after the last line.
            get { return _strCurrLine; }
        }

        /// <summary>
        /// Current index of iteration.
        /// </summary>
        public Int32 CurrentIndex
        {
            get { return _iCurrIndex; }
        }

        /// <summary>
        /// Index as in original list/set/dict.
        /// </summary>
        public Int32 OriginalIndex
        {
            get { return CurrentIndex; }
        }

        public IEnumerator GetEnumerator()
        {
            return (IEnumerator)this;
        }

        /// <summary>
        /// Closes a reader this class opened. Reset reopens it.
        /// </summary>
        public void Dispose()
        {
            if (_strFileName != null && _sr != null)
            {
                _sr.Close();
                _sr = null;
                _fAtEnd = true;
            }
        }
    }
}
