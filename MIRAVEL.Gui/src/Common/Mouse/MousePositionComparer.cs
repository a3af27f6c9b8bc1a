/*
 * Answers two click-versus-drag questions from the points a caretaker holds. The first is whether
 * the mouse left the mouse-down point by more than a pixel threshold while moving. The second is
 * whether the down and up points lie within a threshold of each other. Both questions go through
 * CheckPointAreEqual. It converts the screen points to System.Drawing.Point and asks a condition
 * built by IConditionPointBuilder.BuildLessEqual around the first point. A null point on either
 * side makes the comparison false.
 */
using System;
using System.Drawing;
using MIRAVEL.Common.Interface.Rule.Condition.Point;
using MIRAVEL.Gui.Interface.Common.Mouse;

namespace MIRAVEL.Gui.Common.Mouse
{
    public class MousePositionComparer : IMousePositionComparer
    {
        private readonly IConditionPointBuilder m_ConditionPointBuilder;
        private readonly IMousePositionCaretaker m_MousePositionCaretaker;

        #region Constructor

        public MousePositionComparer(IMousePositionCaretaker aMousePositionCaretaker,
            IConditionPointBuilder aConditionPointBuilder)
        {
            // The fields are assigned before the checks run, but a null argument still makes the
            // constructor throw ArgumentNullException, so no instance escapes.
            m_MousePositionCaretaker = aMousePositionCaretaker;
            m_ConditionPointBuilder = aConditionPointBuilder;

            CheckParamIsNull(aMousePositionCaretaker, "aMousePositionCaretaker");
            CheckParamIsNull(aConditionPointBuilder, "aConditionPointBuilder");
        }

        #endregion

        #region IMousePositionComparer Members

        /// <summary>
        /// Returns false when there has been no mouse-down yet, and also when no move has followed
        /// the last mouse-down. Otherwise it returns true when the farthest point fails the
        /// less-equal condition built around it with this threshold.
        /// </summary>
        public bool HasMouseMovedBetweenDownAndUp(int aMouseDownToMouseUpThresholdPx)
        {
            bool hasMoved = false;
            IScreenPoint farestDistanceScreenPosition = m_MousePositionCaretaker.GetFarestDistanceMouseMoveToDownScreenPosition();
            IScreenPoint mouseScreenDownPosition = m_MousePositionCaretaker.GetMouseDownScreenPosition();

            if (!farestDistanceScreenPosition.IsNull && !mouseScreenDownPosition.IsNull)
            {
                hasMoved = !CheckPointAreEqual(aMouseDownToMouseUpThresholdPx, farestDistanceScreenPosition, mouseScreenDownPosition);
            }

            return hasMoved;
        }

        /// <summary>
        /// After a mouse-down with no mouse-up yet, the caretaker holds the same point for down and
        /// up. Returns false while either point is null, for example before the first press.
        /// </summary>
        public bool MouseScreenDownEqualMouseScreenUp(int aThresholdPx)
        {
            IScreenPoint mouseDownScreenPoint = m_MousePositionCaretaker.GetMouseDownScreenPosition();
            IScreenPoint mouseUpScreenPoint = m_MousePositionCaretaker.GetMouseUpScreenPosition();
            return CheckPointAreEqual(aThresholdPx, mouseDownScreenPoint, mouseUpScreenPoint);
        }

        #endregion

        private static void CheckParamIsNull(object aParam, string aParamName)
        {
            if (aParam == null)
            {
                throw new ArgumentNullException(aParamName);
            }
        }

        /// <summary>
        /// Two null-checked points are compared. If either one is a null point, the result is false
        /// ("not equal"), not an exception.
        /// </summary>
        private bool CheckPointAreEqual(int aThresholdPx, IScreenPoint aPoint1, IScreenPoint aPoint2)
        {
            bool areEqual = false;

            if (!aPoint1.IsNull && !aPoint2.IsNull)
            {
                Point p1 = ConvertToPoint(aPoint1);
                Point p2 = ConvertToPoint(aPoint2);
                // The condition is built around p1 with the threshold and then checked against p2.
                // The order of the caller's arguments decides which point is the centre.
                areEqual = m_ConditionPointBuilder.BuildLessEqual(p1, aThresholdPx).Check(p2);
            }

            return areEqual;
        }

        private Point ConvertToPoint(IScreenPoint aMouseScreenPoint)
        {
            return new Point(aMouseScreenPoint.X, aMouseScreenPoint.Y);
        }
    }
}
