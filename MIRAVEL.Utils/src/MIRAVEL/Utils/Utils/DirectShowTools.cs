/*
 * Turns DirectShow media subtype GUIDs into readable names, and wraps a LeadTools text-overlay
 * filter so it can be inserted into a DirectShow graph. MediaSubTypeToString first asks
 * DirectShowLib for a name, then swaps a few GUID strings for short labels. Create must be called
 * on the overlay wrapper first, because it builds the filter that Init, VideoCounterChanged and
 * the storage and parameter properties forward to. After that, each video second is shifted by a
 * stored offset before the filter redraws its text.
 */
using DirectShowLib;
using MIRAVEL.Hardware.Interface.Ede;
using System;

namespace MIRAVEL.Utils.Utils
{
    public class DirectShowTools
    {
        public static string MediaSubTypeToString(Guid aGuid)
        {
            // DsToString can return the GUID text itself, so only results matching one of the
            // strings below are replaced; any other result is returned unchanged.
            string s = DsToString.MediaSubTypeToString(aGuid);
            if (s == "8d2d71cb-243f-45e3-b2d8-5fd7967ec09b")
            {
                s = "AVC";
            }
            else if (s == "7634706d-5349-4d4f-4544-494154595045")
            {
                s = "MP4";
            }
            else if (s == "34363268-0000-0010-8000-00aa00389b71")
            {
                s = "H264";
            }
            else if (s == "31637661-5349-4d4f-4544-494154595045" || s == "31637661-0000-0010-8000-00aa00389b71")
            {
                s = "AVC";
            }

            return s;
        }
    }

    public class LeadToolsTextoverlayMachine : IDSTextoverlayMachine
    {
        LeadTools.MiravelLeadToolsTextOverlay m_TextOverlay;

        long m_SecondOffset;

        Func<long?, decimal?> m_GetFilmposDistance;

        public bool Create(IFilterGraph2 aGraphBuilder, IPin aInputPin, out IPin aOutputPin)
        {
            m_TextOverlay = new LeadTools.MiravelLeadToolsTextOverlay();

            // The filter is added first and then the upstream pin is connected to its input; a
            // failing HRESULT throws rather than making the method return false.
            DsError.ThrowExceptionForHR(aGraphBuilder.AddFilter(m_TextOverlay.BaseFilter, m_TextOverlay.FriendlyName));
            DsError.ThrowExceptionForHR(aGraphBuilder.Connect(aInputPin, m_TextOverlay.PinInput));
            aOutputPin = m_TextOverlay.VideoPinOutput;
            return true;
        }

        public void Init(int aWidth, int aHeight, long aSecondOffset = 0)
        {
            m_SecondOffset = aSecondOffset;

            m_TextOverlay.Init(aWidth, aHeight);
        }

        public void VideoCounterChanged(int aSecond)
        {
            // With an offset of 30 passed to Init, counter second 5 reaches the overlay as 35.
            m_TextOverlay.UpdateText(aSecond + m_SecondOffset);
        }

        public ITextStorage TextStorageBeforeInspection { get => m_TextOverlay.TextStorageBeforeInspection; set => m_TextOverlay.TextStorageBeforeInspection = value; }

        public ITextStorage TextStorageDuringInspection { get => m_TextOverlay.TextStorageDuringInspection; set => m_TextOverlay.TextStorageDuringInspection = value; }

        public System.Collections.Generic.IList<System.Collections.Generic.KeyValuePair<int, ITextStorage>> TextStorageDamageList { get => m_TextOverlay.TextStorageDamageList; set => m_TextOverlay.TextStorageDamageList = value; }

        public Func<long?, decimal?> GetFilmposDistance
        {
            get => m_GetFilmposDistance;
            set
            {
                m_GetFilmposDistance = value;

                // Before Create there is no filter, so the value is only stored here and not
                // forwarded.
                if (m_TextOverlay != null)
                {
                    m_TextOverlay.GetFilmposDistance = value;
                }
            }
        }

        public IImageOverlayHelperParameter OverlayTextParameter
        {
            get => m_TextOverlay.OverlayTextParameter;
            set
            {
                m_TextOverlay.OverlayTextParameter = value;
            }
        }
    }
}
