/*
 * Caches one IScreenInfo per monitor, in the order Screen.AllScreens reports them; the list is
 * built on the first read of ScreenInfos and rebuilt only on the next read after Reset clears it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Device;

namespace MIRAVEL.Gui.Device
{
    public class ScreenInfoProvider : IScreenInfoProvider
    {
        private IList<IScreenInfo> m_ScreenInfos;
        public IList<IScreenInfo> ScreenInfos => m_ScreenInfos ?? (m_ScreenInfos = GetScreenInfos());

        private IList<IScreenInfo> GetScreenInfos()
        {
            IList<IScreenInfo> lResult = new List<IScreenInfo>();

            foreach (var lScreen in Screen.AllScreens)
            {
                var lScreenInfo = ScreenInfoDeterminator.DetermineScreenInfos(lScreen);
                lResult.Add(lScreenInfo);
            }
            return lResult;
        }

        /// <summary>
        /// Clearing costs nothing by itself; GDI is queried again only when ScreenInfos is next
        /// read.
        /// </summary>
        public void Reset()
        {
            m_ScreenInfos = null;
        }

        private IScreenInfoDeterminator ScreenInfoDeterminator { get; } = new ScreenInfoDeterminator();
    }
}
