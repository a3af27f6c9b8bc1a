/*
 * Integer counting iterator from a start to an inclusive end with a step, where Current is the
 * boxed int. With no step, or a step of 0, it counts up by 1 when start is at most end and down by
 * 1 otherwise. CurrentIndex is computed from the value, not counted.
 */
using System;
using System.Collections;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IterFor : IDirectIterator
    {
        protected Int32 _iFrom;
        protected Int32 _iTo;
        protected Int32 _iStep;
        protected Int32 _iCurr;
        protected bool _fAtEnd;

        /// <summary>
        /// Counts from 0 to iTimes-1, e.g. 3 gives 0, 1, 2.
        /// </summary>
        public IterFor(Int32 iTimes)
            : this(0, iTimes-1)
        {
        }

        public IterFor(Int32 iFrom, Int32 iTo)
            : this(iFrom, iTo, 0)
        {
        }

        public IterFor(Int32 iFrom, Int32 iTo, Int32 iStep)
        {
            if (iStep == 0)
                iStep = (iFrom <= iTo) ? 1 : -1;
            _iStep = iStep;
            _iFrom = iFrom;
            _iTo = iTo;
            Reset();
        }

        public void Reset()
        {
            // Starts one step before iFrom so the first MoveNext lands on it.
            _iCurr = _iFrom - _iStep;
            _fAtEnd = false;
        }

        public bool MoveNext()
        {
            _iCurr += _iStep;
            if (_iStep > 0)
            {
                // The end is inclusive, but a step that does not divide the range stops short: 0
                // to 5 by 2 gives 0, 2, 4.
                if (_iCurr <= _iTo)
                    return true;
            }
            else
            {
                if (_iCurr >= _iTo)
                    return true;      
            }
            // On the first failing call the value stays one step past the end; every later failing
            // call undoes its own step. E.g. 0 to 2 ends with Current 3 and CurrentIndex 3.
            if (_fAtEnd)
            {
                _iCurr -= _iStep;
            }
            else
            {
                _fAtEnd = true;
            }
            return false;
        }

        public Object Current
        {
            get { return _iCurr; }
        }

        /// <summary>
        /// Current index of iteration.
        /// </summary>
        public Int32 CurrentIndex
        {
            // Integer division by the step, e.g. from 10 by -2 at value 6 gives (6 - 10) / -2 = 2.
            get { return (_iCurr - _iFrom)/ _iStep; }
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
    }
}
