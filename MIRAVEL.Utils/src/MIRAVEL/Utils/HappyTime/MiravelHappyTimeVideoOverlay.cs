/*
 * Wraps the native overlay filter as a DirectShow filter and switches overlay image slot 1 on and
 * off as playback time advances. The constructor creates the COM object, stores its class id,
 * queries the overlay interface and shows slot 0. If any of that fails, an error string is set and
 * the interface stays null. UpdateText is then called with the current second; m_LastPosition and
 * m_ShowBeforeInspection carry its timing state from call to call.
 */
using DirectShowLib;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Utils.ZalteRen;

namespace MIRAVEL.Utils.HappyTime
{
    /// <summary>
    ///     HappytimeVideoOverlay Filter .
    /// </summary>
    public class MiravelHappyTimeVideoOverlay : miravelFilterInOut
    {
        #region Member Variables

        public const string HAPPYTIME_VIDEO_OVERLAY_FILTER_NAME = "Happytime Video Overlay";

        #endregion

        private readonly IHappyTimeVideoOverlay m_VideoOverlay;
        private long m_LastPosition;
        private int m_VideoWidth;
        private int m_VideoHeight;
        private bool m_ShowBeforeInspection;

        #region Constructor/Destructor

        public ITextStorage TextStorageBeforeInspection { get; set; }
        public ITextStorage TextStorageDuringInspection { get; set; }
        public List<KeyValuePair<int, ITextStorage>> TextStorageDamageList { get; set; }
        /// <summary>
        /// A width of 0 falls back to 720, so setting 0 and reading it back gives 720; any other
        /// value, negative included, is kept.
        /// </summary>
        public int VideoWidth { get => m_VideoWidth; set => m_VideoWidth = value == 0 ? 720 : value; }
        /// <summary>
        /// Same rule for height: 0 becomes 576.
        /// </summary>
        public int VideoHeight { get => m_VideoHeight; set => m_VideoHeight = value == 0 ? 576 : value; }

        /// <summary>
        ///     Constructor
        /// </summary>
        public MiravelHappyTimeVideoOverlay(int aXpos, int aYPos)
        {
            m_IsValid = false;
            try
            {
                m_FriendlyName = HAPPYTIME_VIDEO_OVERLAY_FILTER_NAME;

                BaseFilter = (IBaseFilter)(object)new HappyTimeVideoOverlay();
                BaseFilter.GetClassID(out m_Guid);
                m_IsValid = true;

                // as yields null rather than throwing when the object lacks the interface; the
                // filter then stays valid, but UpdateText does nothing.
                m_VideoOverlay = (object)BaseFilter as IHappyTimeVideoOverlay;
                if (m_VideoOverlay is object)
                {
                    _ = m_VideoOverlay.put_ShowImage(0, true);
                }

                Init();
            }
            catch
            {
                // Reached on any exception while the filter is created; m_IsValid stays false if
                // the failure comes before it is set.
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        /// <summary>
        ///     Destructor
        /// </summary>
        ~MiravelHappyTimeVideoOverlay()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        #endregion Constructor/Destructor

        public void Init()
        {
            _ = m_VideoOverlay;
        }

        public void UpdateText(long aSecond)
        {
            if (m_VideoOverlay is null)
            {
                return;
            }

            if (aSecond == 0)
            {
                m_ShowBeforeInspection = true;
                _ = m_VideoOverlay.put_ShowImage(1, true);
            }

            if (!m_ShowBeforeInspection)
            {
                // Example: slot 1 is shown at second 12. At 16 the diff is 4, so it stays; at 17
                // the diff is 5, so it is hidden. A seek back to 3 gives -9 and also hides it.
                var diff = aSecond - m_LastPosition;

                if (diff >= 5 || diff < 0)
                {
                    _ = m_VideoOverlay.put_ShowImage(1, false);
                }
            }

            if (TextStorageDamageList != null)
            {
                // Int keys are compared with the long second; no matching key gives null and
                // leaves the state unchanged.
                var actStorage = TextStorageDamageList.Where(val => val.Key == aSecond).Select(val => val.Value).FirstOrDefault();

                if (actStorage is object && actStorage.OverlayText.Count > 0)
                {
                    _ = m_VideoOverlay.put_ShowImage(1, true);
                    m_LastPosition = aSecond;
                    m_ShowBeforeInspection = false;
                }
            }
        }
    }
}
