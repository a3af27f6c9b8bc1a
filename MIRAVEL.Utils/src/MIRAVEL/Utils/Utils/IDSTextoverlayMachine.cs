/*
 * Contract for a text-overlay stage in a DirectShow graph. Create takes the graph and an upstream
 * pin and yields an output pin. Init takes frame size and a second offset, and VideoCounterChanged
 * reports the current second.
 */
using DirectShowLib;
using MIRAVEL.Hardware.Interface.Ede;
using System;

namespace MIRAVEL.Utils.Utils
{
    public interface IDSTextoverlayMachine
    {
        bool Create(IFilterGraph2 aGraphBuilder, IPin aInputPin, out IPin aOutputPin);

        void Init(int aWidth, int aHeight, long aSecondOffset = 0);

        void VideoCounterChanged(int aSecond);

        ITextStorage TextStorageBeforeInspection { get; set; }
        ITextStorage TextStorageDuringInspection { get; set; }
        System.Collections.Generic.IList<System.Collections.Generic.KeyValuePair<int, ITextStorage>> TextStorageDamageList { get; set; }
        Func<long?, decimal?> GetFilmposDistance { get; set; }

        IImageOverlayHelperParameter OverlayTextParameter { get; set; }
    }
}
