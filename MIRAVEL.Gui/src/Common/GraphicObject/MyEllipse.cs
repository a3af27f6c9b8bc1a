using System.Drawing;

namespace MIRAVEL.Gui.Common.GraphicObject
{
    /// <summary>
    /// A Ellipse which uses the Pen Attribute and draws itself on the graph 
    /// </summary>
    public class MyEllipse : MyGraphicObject
    {
        #region Attributes

        private int m_Widht;
        private int m_Height;

        #endregion

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pen">Pen to be used for painting of the ellipse</param>
        /// <param name="rect">Object for representation of Rectangle with coordinates of upper left corner and lower right corner</param>
        public MyEllipse(Pen pen, Rectangle rect)
            : base(pen)
        {
            // The rectangle's upper left corner becomes Position; the ellipse is inscribed in the
            // rectangle.
            Position = new Point(rect.X, rect.Y);
            m_Height = rect.Height;
            m_Widht = rect.Width;
            // The path is built once here; later changes to Position do not reshape it except
            // through Move.
            Path.AddEllipse(Position.X, Position.Y, m_Widht, m_Height);
        }
        #endregion
    }
}
