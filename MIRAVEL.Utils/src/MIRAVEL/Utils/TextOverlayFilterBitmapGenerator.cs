/*
 * Picks which overlay bitmap a text overlay filter shows at a given playback second and has the
 * image overlay helper render it. Init must run first: it builds the helper for the frame size and
 * the system-data overlay from the filter's settings. On each call, UpdateText checks in a fixed
 * order: the before-inspection text at second 1, the switch to the during-inspection bitmap once
 * enough time has passed, a damage text for that exact second, and then a redraw of the video and
 * length counters on the last chosen text. m_LastPosition and m_LastTextStorage carry state from
 * one call to the next, and RefreshCurrentStation replays the last damage second for a short time.
 */
using System.Drawing;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.TextOverlay;

namespace MIRAVEL.Utils
{
    public class TextOverlayFilterBitmapGenerator : ITextOverlayFilterBitmapGenerator
    {
        #region members
        private readonly ITextOverlayFilter m_Filter;
        /// <summary>
        /// Second at which a damage text was last shown; 0 means none has been shown since second
        /// 1.
        /// </summary>
        private long m_LastPosition;
        private IImageOverlayHelper m_ImageOverlayHelper;
        private string m_DuringInspectionBitmapName;
        private ISystemDataTextOverlay m_SystemDataTextOverlay;
        /// <summary>
        /// Text last rendered in system-data mode; later seconds redraw it with fresh counters.
        /// </summary>
        private ITextStorage m_LastTextStorage;

        public TextOverlayFilterBitmapGenerator(ITextOverlayFilter aFilter)
        {
            m_Filter = aFilter;
        }
        #endregion

        public void Init(int aWidth, int aHeight)
        {
            // A zero width or height falls back to 720 or 576, so Init(0, 1080) gives a 720x1080
            // bitmap.
            var cTextBitmapSize = new Size(aWidth == 0 ? 720 : aWidth, aHeight == 0 ? 576 : aHeight);
            m_ImageOverlayHelper = ContainerProvider.GetInstance<IImageOverlayHelper>(cTextBitmapSize, m_Filter.OverlayTextParameter, m_Filter.TextStorageDuringInspection);
            m_DuringInspectionBitmapName = m_ImageOverlayHelper.DuringInspectionBitmapName;
            m_SystemDataTextOverlay = ContainerProvider.GetInstance<ISystemDataTextOverlay>(m_Filter.OverlayTextParameter, m_Filter.GetFilmposDistance);
        }

        public void RefreshCurrentStation(long aSecond)
        {
            // Replays the last damage second only 1 to 5 seconds after it. With a last position of
            // 40, second 43 gives a difference of 3 and calls UpdateText(40), while second 46 does
            // nothing.
            long cDiffInSeconds = aSecond - m_LastPosition;
            if (cDiffInSeconds > 0 && cDiffInSeconds <= 5)
            {
                UpdateText(m_LastPosition);
            }
        }

        public void RefreshDuringInspectionBitmap(long aSecond)
        {
            m_ImageOverlayHelper.GenerateDuringInspectionBitmap(m_Filter.TextStorageDuringInspection);
        }

        /// <summary>
        /// Returns true when a damage text was found or, in system-data mode, whenever a bitmap was
        /// regenerated with counters.
        /// </summary>
        public bool UpdateText(long aSecond)
        {
            var cExchanged = false;

            // this is first time called
            if (aSecond == 1)
            {
                m_LastPosition = 0;
                // In system-data mode, second 1 returns early with counters added, so damage text
                // at second 1 is not checked.
                if (m_SystemDataTextOverlay.IsOverlaySystemData())
                {
                    m_Filter.OverlayImageFileName = m_ImageOverlayHelper?.GenerateTextBitmap(m_SystemDataTextOverlay.AddVideoAndLengthCounterToTextStorage(aSecond, m_Filter.TextStorageBeforeInspection));
                    m_LastTextStorage = m_Filter.TextStorageBeforeInspection;
                    return true;
                }
                m_Filter.OverlayImageFileName = m_ImageOverlayHelper?.GenerateTextBitmap(m_Filter.TextStorageBeforeInspection);
            }

            // set during inspection overlay
            var cDiffInSeconds = aSecond - m_LastPosition;
            // Switches only if the during-inspection bitmap is not already shown. With no damage
            // seen, this waits until second 10. After damage at second 30, it switches at second
            // 35 or later, or when playback jumps back.
            if (m_Filter.OverlayImageFileName != m_DuringInspectionBitmapName && 
                ((m_LastPosition == 0 && cDiffInSeconds >= 10) ||
                 (m_LastPosition != 0 && (cDiffInSeconds >= 5 || cDiffInSeconds < 0))))
            {
                if (m_SystemDataTextOverlay.IsOverlaySystemData())
                {
                    // The returned name replaces the stored one, so the comparison further down
                    // still recognises the during-inspection bitmap.
                    m_DuringInspectionBitmapName = m_ImageOverlayHelper?.GenerateDuringInspectionBitmap(m_SystemDataTextOverlay.AddVideoAndLengthCounterToTextStorage(aSecond, m_Filter.TextStorageDuringInspection));
                    m_Filter.OverlayImageFileName = m_DuringInspectionBitmapName;
                    m_LastTextStorage = m_Filter.TextStorageDuringInspection;
                    return true;
                }
                m_Filter.OverlayImageFileName = m_DuringInspectionBitmapName;
            }

            // set damage pic
            if (m_Filter.TextStorageDamageList != null)
            {
                lock (m_Filter.TextStorageDamageList)
                {
                    // Only an entry whose key equals aSecond exactly is taken; any other second
                    // leaves the overlay as it is.
                    var selectedTextStorageRight =
                        m_Filter.TextStorageDamageList.Where(val => val.Key == aSecond).Select(val => val.Value)
                            .FirstOrDefault();

                    if (selectedTextStorageRight != null && (selectedTextStorageRight.OverlayText.Count > 0))
                    {
                        cExchanged = true;
                        m_LastPosition = aSecond;

                        if (m_SystemDataTextOverlay.IsOverlaySystemData())
                        {
                            // Regenerates the during-inspection bitmap with its counters cleared
                            // before the damage text takes over.
                            m_ImageOverlayHelper?.GenerateDuringInspectionBitmap(m_SystemDataTextOverlay.ClearVideoAndLengthCounterInTextStorage(m_Filter.TextStorageDuringInspection));
                            m_Filter.OverlayImageFileName = m_ImageOverlayHelper?.GenerateTextBitmap(m_SystemDataTextOverlay.AddVideoAndLengthCounterToTextStorage(aSecond, selectedTextStorageRight));
                            m_LastTextStorage = selectedTextStorageRight;
                            m_Filter.EnableTransparency = true;
                            return true;
                        }
                        m_Filter.OverlayImageFileName = m_ImageOverlayHelper?.GenerateTextBitmap(selectedTextStorageRight);
                        m_Filter.EnableTransparency = true;
                    }
                }
            }

            // set current filmpos
            if (m_SystemDataTextOverlay.IsOverlaySystemData() && m_LastTextStorage != null)
            {
                // Uses the generator that matches the bitmap now shown, so OverlayImageFileName
                // stays equal to the during-inspection name while that overlay is active.
                if (m_Filter.OverlayImageFileName == m_DuringInspectionBitmapName)
                {
                    m_Filter.OverlayImageFileName = m_ImageOverlayHelper?.GenerateDuringInspectionBitmap(m_SystemDataTextOverlay.AddVideoAndLengthCounterToTextStorage(aSecond, m_LastTextStorage));
                }
                else
                {
                    m_Filter.OverlayImageFileName = m_ImageOverlayHelper?.GenerateTextBitmap(m_SystemDataTextOverlay.AddVideoAndLengthCounterToTextStorage(aSecond, m_LastTextStorage));
                }
                return true;
            }
            // Without system data, this is true only when a damage text was applied.
            return cExchanged;
        }

        public string CurrentBitmapFileName => m_Filter.CurrentBitmapFileName;

        /// <summary>
        /// Reads from the helper that Init creates, so it needs Init to have run.
        /// </summary>
        public Color TransparentColor => m_ImageOverlayHelper.TransparentColor;
    }
}
