/*
 * Stopwatch that records named intermediate times as IMeantime entries. The Meantime calls capture
 * one, Meantimes lists them, GetMeantimeByName selects by name, and ClearMeantimes empties the
 * list.
 */
using System;
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.Tools
{
    public interface IStopwatchEx
    {
        void ClearMeantimes();
        IList<IMeantime> GetMeantimeByName(string name);
        TimeSpan Meantime();
        TimeSpan Meantime(string aName);
        TimeSpan MeantimeFormat(string format, params object[] args);
        IList<IMeantime> Meantimes { get; }
        string Name { get; }
        TimeSpan Elapsed { get; }
        void Start();
        void Stop();
    }
}
