using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.TextOverlay;

namespace MIRAVEL.Utils
{
    /// <summary>
    ///     Writes the system data of a recording into its overlay texts: the video counter (the second of the
    ///     video as hh:mm:ss) and the length counter at that second, in one line at the place the overlay
    ///     parameters give for the system data. A text storage holds at most one such line: adding replaces
    ///     the line added before, clearing removes it.
    /// </summary>
    public class SystemDataTextOverlay : ISystemDataTextOverlay
    {
        #region members

        private readonly IImageOverlayHelperParameter m_OverlayTextParameter;
        private readonly Func<long?, decimal?> m_GetFilmposDistance;
        // The line last added to each storage (text, row, column), kept by the storage's identity.
        private readonly ConditionalWeakTable<ITextStorage, Tuple<string, int, int>> m_AddedLines = new ConditionalWeakTable<ITextStorage, Tuple<string, int, int>>();

        #endregion members

        public SystemDataTextOverlay(IImageOverlayHelperParameter aOverlayTextParameter, Func<long?, decimal?> aGetFilmposDistance)
        {
            m_OverlayTextParameter = aOverlayTextParameter;
            m_GetFilmposDistance = aGetFilmposDistance;
        }

        /// <summary>
        ///     True if the video counter or the length counter is to be overlayed.
        /// </summary>
        public bool IsOverlaySystemData()
        {
            return m_OverlayTextParameter != null && (m_OverlayTextParameter.OverlayVideoCounter || m_OverlayTextParameter.OverlayLengthCounter);
        }

        public ITextStorage AddVideoAndLengthCounterToTextStorage(long aSecond, ITextStorage aTextStorage)
        {
            ClearVideoAndLengthCounterInTextStorage(aTextStorage);
            if (aTextStorage == null || !IsOverlaySystemData())
            {
                return aTextStorage;
            }

            var parts = new List<string>();
            if (m_OverlayTextParameter.OverlayVideoCounter)
            {
                parts.Add(string.Format("{0:00}:{1:00}:{2:00}", aSecond / 3600, aSecond / 60 % 60, aSecond % 60));
            }
            decimal? distance = m_OverlayTextParameter.OverlayLengthCounter ? m_GetFilmposDistance?.Invoke(aSecond) : null;
            if (distance.HasValue)
            {
                parts.Add(string.Format("{0:0.00}m", distance.Value));
            }
            if (parts.Count == 0)
            {
                return aTextStorage;
            }

            string text = string.Join("  ", parts);
            EObjectLocation position = m_OverlayTextParameter.PositionSystemData;
            int row = position == EObjectLocation.TopLeft || position == EObjectLocation.TopCenter || position == EObjectLocation.TopRight ? 0
                : position == EObjectLocation.MiddleLeft || position == EObjectLocation.MiddleCenter || position == EObjectLocation.MiddleRight || position == EObjectLocation.Center ? aTextStorage.RowCount / 2
                : Math.Max(0, aTextStorage.RowCount - 1);
            int freeColumns = Math.Max(0, aTextStorage.ColumnCount - text.Length);
            int column = position == EObjectLocation.TopRight || position == EObjectLocation.MiddleRight || position == EObjectLocation.BottomRight ? freeColumns
                : position == EObjectLocation.TopCenter || position == EObjectLocation.MiddleCenter || position == EObjectLocation.BottomCenter || position == EObjectLocation.Center ? freeColumns / 2
                : 0;

            aTextStorage.Add(text, row, column);
            aTextStorage.UpdateOverlayText();
            m_AddedLines.Add(aTextStorage, Tuple.Create(text, row, column));
            return aTextStorage;
        }

        public ITextStorage ClearVideoAndLengthCounterInTextStorage(ITextStorage aTextStorage)
        {
            Tuple<string, int, int> line;
            if (aTextStorage == null || !m_AddedLines.TryGetValue(aTextStorage, out line))
            {
                return aTextStorage;
            }
            m_AddedLines.Remove(aTextStorage);

            // The storage can only be cleared as a whole: the other texts are added again.
            var others = new List<EdeText>();
            bool removed = false;
            for (int i = 0; i < aTextStorage.Count; i++)
            {
                EdeText text = aTextStorage[i];
                if (!removed && text.Text == line.Item1 && text.Row == line.Item2 && text.Column == line.Item3)
                {
                    removed = true;
                    continue;
                }
                others.Add(text);
            }
            aTextStorage.Clear();
            foreach (EdeText text in others)
            {
                aTextStorage.Add(text.Text, text.Row, text.Column);
            }
            aTextStorage.UpdateOverlayText();
            return aTextStorage;
        }
    }
}
