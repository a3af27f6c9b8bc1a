using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Common.GraphicObject
{
    /// <summary>
    /// A Text which uses the Pen Attribute and draws itself on the graph 
    /// </summary>
    public class MyText : MyGraphicObject, IMyText
    {
        #region Attributes

        private const int FONTSIZE = 15;
        private String m_Text;
        private Font ffont = new System.Drawing.Font("Arial", FONTSIZE);
        private StringFormat sf = new StringFormat();
        #endregion

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pen">Pen to be used for painting of the Text</param>
        /// <param name="aLine">Line position of text ( 18 pixel = 1 line)</param>
        /// <param name="aText">Text to be painted</param>
        public MyText(Pen pen, int aLine, String aText)
            : base(pen)
        {
            System.Drawing.Point pos;
            pos = new System.Drawing.Point();
            // The caller's width is replaced with a fixed 1.3 for this font size.
            Pen.Width = 1.3f;
            // Each line index steps 18 pixels down, e.g. line 3 starts at y = 54, with x fixed at
            // 15.
            pos.Y = aLine * 18;
            pos.X = FONTSIZE;
            this.Position = pos;
            m_Text = aText;
            CreatePath();
        }
        #endregion

        #region Public Members

        #region Text
        public string Text
        {
            set
            {
                m_Text = value;
                CreatePath();
            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Creates the Path used for drawing the Text on the Graph
        /// </summary>
        protected void CreatePath()
        {
            // The path is rebuilt at the current Position, so text shifted by Move restarts there
            // when Text changes.
            Path.Reset();
            Path.AddString(m_Text, ffont.FontFamily, (int)ffont.Style,
                             ffont.Size, Position, sf);
        }
        #endregion

        #endregion

    }
    
}
