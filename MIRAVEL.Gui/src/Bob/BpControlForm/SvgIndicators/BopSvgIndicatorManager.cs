/*
 * Collects the control form's SVG indicators and relays their refresh requests. Each added
 * indicator's OnRefresh is forwarded to this manager's single OnRefreshRequested event, so a
 * listener subscribes once instead of to every indicator. Visibility and mirroring are read from
 * and written to the indicators themselves.
 */
using System.Collections.Generic;
using System.Linq;

using MIRAVEL.Common.Collections;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob.BpControlForm.SvgIndicators
{
    public class BopSvgIndicatorManager : ISvgIndicatorManager
    {
        #region Members

        private readonly MIRAVEL.Common.Interface.Collections.IConcurrentList<IBopSvgIndicator> m_Indicators = new ConcurrentList<IBopSvgIndicator>();

        #endregion

        #region Public

        public event RefreshRequiredEvent OnRefreshRequested;

        /// <summary>
        /// Null is ignored. Each call subscribes to the indicator's OnRefresh, and nothing is ever
        /// unsubscribed.
        /// </summary>
        public void AddIndicator(IBopSvgIndicator aSvgIndicator)
        {
            if (aSvgIndicator != null)
            {
                m_Indicators.Add(aSvgIndicator);
                aSvgIndicator.OnRefresh += this.SvgIndicator_OnRefresh;
            }
        }

        private void SvgIndicator_OnRefresh()
        {
            this.OnRefreshRequested?.Invoke();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Lazily filtered, so each enumeration reads IsVisible again at that moment.
        /// </summary>
        public IEnumerable<IBopSvgIndicator> VisibleIndicators => m_Indicators.Where(indicator => indicator.IsVisible);

        public ETouchPanelControlsArrangement PanelArrangement
        {
            // Write-only. RightHand mirrors every indicator, and any other value unmirrors them.
            // Only indicators already added are affected; ones added later keep their own setting.
            set
            {
                foreach (IBopSvgIndicator Indicator in m_Indicators)
                {
                    Indicator.IsMirrored = value == ETouchPanelControlsArrangement.RightHand;
                }
            }
        }

        #endregion
    } // class
} // namespace
