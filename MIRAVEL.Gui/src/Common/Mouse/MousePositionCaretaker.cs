/*
 * Records where the mouse is on screen, using the events of one IMouseEvents source. It keeps the
 * mouse-down point, the mouse-up point, the current and previous move positions, and the point
 * farthest from the last mouse-down point. The three private handlers update these fields. They
 * only run between SubscribeEvents and UnSubscribeEvents or Dispose. Before that, every field
 * holds the factory's null point. The getters return the stored points unchanged, and the map
 * getters pass them through the position converter on every call. Callers are expected to test
 * IsNull on a result rather than compare it with null.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Gui.Interface.Common.Mouse;

namespace MIRAVEL.Gui.Common.Mouse
{
    /// <summary>
    /// This class provide mouse positions. Positions can be send to GISMap methods.
    /// </summary>
    public class MousePositionCaretaker : IMousePositionCaretaker
    {
        /// <summary>
        /// Event source that SubscribeEvents attaches to. UnSubscribeEvents and Dispose detach the
        /// same three handlers from it.
        /// </summary>
        private readonly IMouseEvents m_MouseEvents;
        /// <summary>
        /// Turns the stored screen points into map positions. How it handles a null point is up to
        /// the converter.
        /// </summary>
        private readonly IPositionConverter m_positionConverter;
        private readonly IScreenPointFactory m_ScreenPointFactory;
        /// <summary>
        /// Point reached while moving that lies farthest from m_MouseDownScreenPoint. Each
        /// mouse-down resets it to the null point. Moves made after the button is released still
        /// update it, measured against the last down point.
        /// </summary>
        protected IScreenPoint m_FarestDistanceMouseMoveToDownPosition;
        protected IScreenPoint m_MouseDownScreenPoint;
        /// <summary>
        /// Each move shifts this value into m_PreviousScreenPosition before it is overwritten, so
        /// the previous point lags exactly one move behind.
        /// </summary>
        private IScreenPoint m_CurrentScreenPosition;
        private IScreenPoint m_PreviousScreenPosition;
        /// <summary>
        /// Mouse-down also sets this to the down point. Until a mouse-up arrives, down and up
        /// therefore hold the same point.
        /// </summary>
        private IScreenPoint m_MouseUpScreenPoint;

        public MousePositionCaretaker(IPositionConverter aPositionConverter,
            IMouseEvents aMouseEvents, IScreenPointFactory aScreenPointFactory)
        {
            CheckParamIsNull(aPositionConverter, "aPositionConverter");
            CheckParamIsNull(aMouseEvents, "aMouseEvents");
            CheckParamIsNull(aScreenPointFactory, "aScreenPointFactory");

            m_positionConverter = aPositionConverter;
            m_MouseEvents = aMouseEvents;
            m_ScreenPointFactory = aScreenPointFactory;

            // Nothing is recorded until events are subscribed, so every field starts as the
            // factory's null point.
            ResetScreenPoints();
        }

        #region IMousePositionCaretaker Members

        public IPoint3D GetCurrentMapPosition()
        {
            return m_positionConverter.ConvertToMapPosition(m_CurrentScreenPosition);
        }

        public IPoint3D GetPreviousMapPosition()
        {
            return m_positionConverter.ConvertToMapPosition(m_PreviousScreenPosition);
        }

        public IScreenPoint GetCurrentScreenPosition()
        {
            return m_CurrentScreenPosition;
        }

        public IScreenPoint GetPreviousScreenPosition()
        {
            return m_PreviousScreenPosition;
        }

        /// <summary>
        /// Returns the null point after a mouse-down until the first following move.
        /// </summary>
        public IScreenPoint GetFarestDistanceMouseMoveToDownScreenPosition()
        {
            return m_FarestDistanceMouseMoveToDownPosition;
        }

        public IPoint3D GetMouseDownMapPosition()
        {
            return m_positionConverter.ConvertToMapPosition(m_MouseDownScreenPoint);
        }

        public IScreenPoint GetMouseDownScreenPosition()
        {
            return m_MouseDownScreenPoint;
        }

        public IScreenPoint GetMouseUpScreenPosition()
        {
            return m_MouseUpScreenPoint;
        }

        /// <summary>
        /// Attaches to m_MouseEvents. The helper detaches first, so calling this twice does not
        /// attach the handlers twice.
        /// </summary>
        public void SubscribeEvents()
        {
            SubscribeMouseEvents(m_MouseEvents);
        }

        public void UnSubscribeEvents()
        {
            UnSubscribeMouseEvents();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Only detaches the handlers. The recorded points stay readable after disposal.
        /// </summary>
        public void Dispose()
        {
            UnSubscribeMouseEvents();
        }

        #endregion

        #region Event handling

        private void aMouseEvents_MouseDown(object sender, MouseEventArgs e)
        {
            // A new press starts a new gesture: up is set equal to down, and the farthest point is
            // cleared so the next move sets it.
            m_MouseDownScreenPoint = m_ScreenPointFactory.Create(e.Location);
            m_MouseUpScreenPoint = m_MouseDownScreenPoint;
            m_FarestDistanceMouseMoveToDownPosition = m_ScreenPointFactory.CreateNull();
        }

        private void aMouseEvents_MouseMove(object sender, MouseEventArgs e)
        {
            // The shift must come before the overwrite, otherwise previous and current would end
            // up as the same point.
            m_PreviousScreenPosition = m_CurrentScreenPosition;
            m_CurrentScreenPosition = m_ScreenPointFactory.Create(e.Location);
            // Example: down at (0,0), then moves to (3,4) and (1,1). The distances are 5 and about
            // 1.41, so the farthest point stays (3,4).
            SetFarestDistancePosition(m_CurrentScreenPosition);
        }

        private void aMouseEvents_MouseUp(object sender, MouseEventArgs e)
        {
            m_MouseUpScreenPoint = m_ScreenPointFactory.Create(e.Location);
        }

        #endregion

        private static void CheckParamIsNull(object aParam, string aParamName)
        {
            if (aParam == null)
            {
                throw new ArgumentNullException(aParamName);
            }
        }

        private void ResetScreenPoints()
        {
            m_MouseDownScreenPoint = m_ScreenPointFactory.CreateNull();
            m_MouseUpScreenPoint = m_ScreenPointFactory.CreateNull();
            m_CurrentScreenPosition = m_ScreenPointFactory.CreateNull();
            m_PreviousScreenPosition = m_ScreenPointFactory.CreateNull();
            m_FarestDistanceMouseMoveToDownPosition = m_ScreenPointFactory.CreateNull();
        }

        private void SetFarestDistancePosition(IScreenPoint aCurrentScreenPosition)
        {
            // Distance is only called when both points are real, because ScreenPointNull.Distance
            // throws. Before any mouse-down this branch always runs, so the farthest point simply
            // follows the current one.
            if (m_FarestDistanceMouseMoveToDownPosition.IsNull || m_MouseDownScreenPoint.IsNull)
            {
                m_FarestDistanceMouseMoveToDownPosition = aCurrentScreenPosition;
            }
            else
            {
                double farestDist = m_MouseDownScreenPoint.Distance(m_FarestDistanceMouseMoveToDownPosition);
                double currentDist = m_MouseDownScreenPoint.Distance(aCurrentScreenPosition);

                // The comparison is strict, so a later point at the same distance does not replace
                // the earlier one.
                if (currentDist > farestDist)
                {
                    m_FarestDistanceMouseMoveToDownPosition = aCurrentScreenPosition;
                }
            }
        }

        /// <summary>
        /// The parameter is always m_MouseEvents, the same object UnSubscribeMouseEvents detaches
        /// from.
        /// </summary>
        private void SubscribeMouseEvents(IMouseEvents aMouseEvents)
        {
            UnSubscribeMouseEvents();

            if (aMouseEvents != null)
            {
                aMouseEvents.MouseDown += aMouseEvents_MouseDown;
                aMouseEvents.MouseUp += aMouseEvents_MouseUp;
                aMouseEvents.MouseMove += aMouseEvents_MouseMove;
            }
        }

        private void UnSubscribeMouseEvents()
        {
            if (m_MouseEvents != null)
            {
                m_MouseEvents.MouseDown -= aMouseEvents_MouseDown;
                m_MouseEvents.MouseUp -= aMouseEvents_MouseUp;
                m_MouseEvents.MouseMove -= aMouseEvents_MouseMove;
            }
        }
    }
}
