/*
 * Draws a list of 2D line segments as separate figures in the inherited Path. Move swaps in a new
 * list and builds the path again from scratch.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using MIRAVEL.Common.Interface.MathStuff.Algebra;


namespace MIRAVEL.Gui.Common.GraphicObject
{
   public class MyMesh : Gui.Common.GraphicObject.MyGraphicObject
    {
        IList<ILine2D> meshLines;
        public MyMesh(Pen pen, IList<ILine2D> aListLine2D)
            : base(pen)
        {
            // Position stays at the origin, so line coordinates are used as they are.
            Position = new Point(0, 0);
            this.meshLines = aListLine2D;
            CreatePath();
        }
        
        public void Move(IList<ILine2D> aListLine2D)
        {
            this.meshLines = aListLine2D;
            CreatePath();
        }
        private void CreatePath()
        {
            Path.Reset(); //Saubermachen für den neuen Graphen!
            foreach (ILine2D line1 in this.meshLines)
            {

                // Each segment starts its own figure, so segments next to each other are not
                // joined.
                Path.StartFigure();            
                Path.AddLine((float)(line1.First).X,(float)(line1.First).Y, (float)(line1.Second).X, (float)(line1.Second).Y);
            }


        }
    }
}
