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

        public ucTouchPanel()
            : base()
        {
        }

        #endregion member points

        #region WndProc

        protected override void WndProc(ref Message aMessage)
        {
            int message = aMessage.Msg;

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
                    break;

                case WM_POINTERUP:
                    {
                        this.m_CurrentPoint = this.GetCurentPoint(aMessage);

                        MouseEventArgs mouseUpEvent = new MouseEventArgs(MouseButtons.Left, 1, 
                            this.m_CurrentPoint.X, this.m_CurrentPoint.Y, 0);

                        this.OnMouseUp(mouseUpEvent);

                        this.m_StartPoint = Point.Empty; //reset point
                        this.m_CurrentPoint = Point.Empty;
                    }
                    break;
                case WM_POINTERMOVE:
                    {
                        this.m_CurrentPoint = this.GetCurentPoint(aMessage);

                        MouseEventArgs mouseMoveEvent = new MouseEventArgs(MouseButtons.Left, 1, 
                            this.m_CurrentPoint.X, this.m_CurrentPoint.Y, 0);

                        this.OnMouseMove(mouseMoveEvent);
                    }
                    break;
            }

            // The message is still passed on, so the default handling runs in addition to the
            // mouse event raised above.
            base.WndProc(ref aMessage);
        }

        /// <summary>
        /// LParam holds screen coordinates in its low and high words, which are converted here to
        /// client coordinates. The 0xffff masks keep the words unsigned, so negative screen
        /// coordinates become large positive values.
        /// </summary>
        private Point GetCurentPoint(Message aMessage)
        {
            int xPos = aMessage.LParam.ToInt32() & 0xffff;
            int yPos = (aMessage.LParam.ToInt32() >> 16) & 0xffff;

            return this.PointToClient(new Point (xPos, yPos));
        }

        #endregion
    }
}
