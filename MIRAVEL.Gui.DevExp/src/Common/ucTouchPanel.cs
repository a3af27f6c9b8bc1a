using System.Drawing;

namespace MIRAVEL.Gui.DevExp.Common
{
    using System.Windows.Forms;

    /// <summary>
    /// Panel that turns touch pointer messages into left-button mouse down, move and up events, so
    /// mouse handlers also work for touch.
    /// </summary>
    public class ucTouchPanel : Panel
    {
        #region message ids

        const int WM_POINTERMOVE = 0x0245;
        const int WM_POINTERDOWN = 0x0246;
        const int WM_POINTERUP = 0x0247;

        #endregion message ids

        #region member points 

        private Point m_StartPoint = Point.Empty;

        private Point m_CurrentPoint = Point.Empty;

        private System.DateTime m_LastTapTime = System.DateTime.MinValue;

        private Point m_LastTapPoint = Point.Empty;

        public ucTouchPanel()
            : base()
        {
        }

        #endregion member points

        #region WndProc

        protected override void WndProc(ref Message aMessage)
        {
            int message = aMessage.Msg;

            // Pointer messages are handled here and not passed on: each case returns, so the
            // default handling does not raise mouse messages in addition to the mouse event.
            switch (message)
            {
                // The start point is recorded only for the first contact; pointer up resets it.
                case WM_POINTERDOWN:
                    {
                        //unnecessary at the moment...
                        if (this.m_StartPoint.IsEmpty)
                        {
                            this.m_StartPoint = this.GetCurentPoint(aMessage);
                        }

                        this.m_CurrentPoint = this.GetCurentPoint(aMessage);

                        // Every pointer message is reported as a single left-button click,
                        // whichever pointer or contact produced it.
                        MouseEventArgs mouseDownEvent = new MouseEventArgs(MouseButtons.Left, 1, 
                            this.m_CurrentPoint.X, this.m_CurrentPoint.Y, 0);

                        this.OnMouseDown(mouseDownEvent);
                    }
                    return;

                case WM_POINTERUP:
                    {
                        this.m_CurrentPoint = this.GetCurentPoint(aMessage);

                        MouseEventArgs mouseUpEvent = new MouseEventArgs(MouseButtons.Left, 1, 
                            this.m_CurrentPoint.X, this.m_CurrentPoint.Y, 0);

                        this.OnMouseUp(mouseUpEvent);

                        // The pointer messages are not passed on, so Windows makes no mouse double
                        // click from two taps; a second tap within the system's double-click time
                        // and area raises it here.
                        Size tapArea = SystemInformation.DoubleClickSize;
                        if ((System.DateTime.Now - this.m_LastTapTime).TotalMilliseconds <= SystemInformation.DoubleClickTime
                            && System.Math.Abs(this.m_CurrentPoint.X - this.m_LastTapPoint.X) <= tapArea.Width / 2
                            && System.Math.Abs(this.m_CurrentPoint.Y - this.m_LastTapPoint.Y) <= tapArea.Height / 2)
                        {
                            this.OnMouseDoubleClick(new MouseEventArgs(MouseButtons.Left, 2,
                                this.m_CurrentPoint.X, this.m_CurrentPoint.Y, 0));
                            this.m_LastTapTime = System.DateTime.MinValue;
                        }
                        else
                        {
                            this.m_LastTapTime = System.DateTime.Now;
                            this.m_LastTapPoint = this.m_CurrentPoint;
                        }

                        this.m_StartPoint = Point.Empty; //reset point
                        this.m_CurrentPoint = Point.Empty;
                    }
                    return;
                case WM_POINTERMOVE:
                    {
                        this.m_CurrentPoint = this.GetCurentPoint(aMessage);

                        MouseEventArgs mouseMoveEvent = new MouseEventArgs(MouseButtons.Left, 1, 
                            this.m_CurrentPoint.X, this.m_CurrentPoint.Y, 0);

                        this.OnMouseMove(mouseMoveEvent);
                    }
                    return;
            }

            base.WndProc(ref aMessage);
        }

        /// <summary>
        /// LParam holds screen coordinates in its low and high words, which are converted here to
        /// client coordinates. The words are read as signed values, so negative screen
        /// coordinates keep their sign.
        /// </summary>
        private Point GetCurentPoint(Message aMessage)
        {
            return this.PointToClient(PointerEventHelper.GetXandYfromLParam(aMessage.LParam).Location);
        }

        #endregion
    }
}
