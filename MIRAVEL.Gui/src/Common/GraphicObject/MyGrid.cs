/*
 * Covers the whole image area with a rotated grid made of two perpendicular families of parallel
 * lines, spaced m_GridWidth apart and anchored on Position. The angle is first folded into -45..45
 * degrees. Each family is drawn in two sweeps: one steps away from the line through Position
 * starting at z=0, and the other steps the opposite way starting at z=1, so the anchor line is
 * drawn once. Each line is computed between two opposite image edges, its endpoints are slid along
 * the line back onto the image, and a sweep stops once both raw endpoints are past the image.
 * Rotate adds to the angle and rebuilds.
 */
using System;
using System.Drawing;

namespace MIRAVEL.Gui.Common.GraphicObject
{
    public class MyGrid : MyGraphicObject
    {
        #region Attributes

        /// <summary>
        /// Gap between neighbouring parallel lines, measured perpendicular to them.
        /// </summary>
        private int m_GridWidth;
        private int m_Angle;
        private Size m_Size;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pen">Pen to be used for painting of the grid</param>
        /// <param name="aCenter">Center for reference of rotation</param>
        /// <param name="aImageSize">Size of the Image as complete painting area</param>
        /// <param name="aWidth">Width of grid lines</param>
        /// <param name="aAngle">Angle of drawing with respect to horizontal</param>
        public MyGrid(Pen pen, Point aCenter, Size aImageSize, int aWidth, int aAngle)
            : base(pen)
        {
            // Every line family is anchored on this point.
            Position = aCenter;
            this.m_GridWidth = aWidth;
            this.m_Angle = aAngle;
            m_Size = aImageSize;
            CreatePath();
        }
        #endregion

        #region Move and Rotate
        /// <summary>
        /// Rotates the graphics object with deltarot
        /// </summary>
        /// <param name="aDeltaRot"></param>
        public override void Rotate(int aDeltaRot)
        {
            // CreatePath folds the summed angle back into range.
            m_Angle = m_Angle + aDeltaRot;
            CreatePath();
        }
        #endregion

        /// <summary>
        /// Creates the Path used for drawing the Grid on the Graph
        /// </summary>
        public void CreatePath()
        {
            // These bounds first describe the horizontal extent for the first family and are
            // reassigned for the second.
            int xStartPoint = 0;
            int yStartPoint = 0;
            int xStopPoint = m_Size.Width;		
            int yStopPoint = 0;

    		// Folding writes back to m_Angle, so for example 100 becomes 10 and -60 becomes 30.
    		while (this.m_Angle > 45) 
            {
	    		this.m_Angle -= 90;
            }
    		while (this.m_Angle < -45) 
            {
	    		this.m_Angle += 90;
            }		

    		double theta = this.m_Angle * Math.PI /180;	

		    // ----------------------------- Grid Right Down Lines -------------------
		    Path.Reset();
		    // The vertical gap between lines spaced width apart perpendicularly is
		    // width/cos(theta): width 20 gives 20 at 0 degrees and about 28.28 at 45 degrees.
		    double lineText = m_GridWidth/Math.Cos(theta);
		    // These are the y values at x=0 and x=Width on the line through Position: Position
		    // (100,50) at 0 degrees gives 50 at both ends.
		    yStartPoint = (int) (this.Position.Y - this.Position.X*Math.Tan(theta));
		    yStopPoint = (int)  (this.Position.Y + (m_Size.Width - this.Position.X)*Math.Tan(theta));
		
		    // Do the first line explicitly because z=0
		    int z = 0;
		    // rd1/rd2 hold y and x of the right endpoint; rd3/rd4 hold y and x of the left
		    // endpoint.
		    int rd1 = yStopPoint - (int) (z*lineText);
		    int rd2 = xStopPoint;	
		    int rd3 = yStartPoint - (int) (z*lineText);	
		    int rd4 = xStartPoint;
  	
		    // loop over all right service lines
            while (rd1 >= 0 || rd3 >= 0)
		    {
                // A left end above the top edge slides right to where the line meets y=0: at 10
                // degrees (tan ≈ 0.176), rd3 = -10 gives x ≈ 56.
                if (rd3 < 0)       // be sure we don't overshoot the starting point
                {
                    rd4 = (int) (xStartPoint + Math.Abs(rd3)/Math.Tan(theta));
                    rd3 = 0;                    
                }
                // A left end below the bottom edge moves along the line to y = Height.
                if (rd3 > m_Size.Height)  // bottom case
                {
                    rd4 = (int) (xStartPoint + Math.Abs((m_Size.Height - rd3)/Math.Tan(theta)));
                    rd3 = m_Size.Height;                    
                }
                // A right end above the top edge moves back left to where the line meets y=0.
                if (rd1 < 0)       // right case
                {
                    rd2 = (int) (xStopPoint - Math.Abs(rd1/Math.Tan(theta)));
                    rd1 = 0;                    
                }
                // A right end below the bottom edge moves along the line to y = Height.
                if (rd1 > m_Size.Height)  // top case
                {
                    rd2 = (int) (xStopPoint - Math.Abs(m_Size.Height - rd1)/Math.Tan(theta));
                    rd1 = m_Size.Height;                    
                }
			    // Each line is its own figure, so consecutive lines are not joined.
			    Path.StartFigure();
			    Path.AddLine(rd4, rd3,rd2, rd1);
			    z += 1;
			    // Offsets are recomputed from the anchor line on each step, so truncation does not
			    // accumulate.
			    rd1 = yStopPoint - (int) (z*lineText);
			    rd2 = xStopPoint;	
			    rd3 = yStartPoint - (int) (z*lineText);	
			    rd4 = xStartPoint;
                
		    }
		    // ----------------------------- Grid Right Up Lines -------------------
		    z = 1;
		    // This sweep starts at z=1 because the anchor line was drawn above; it ends when both
		    // ends reach or pass the bottom edge.
		    rd1 = yStopPoint + (int) (z*lineText);
		    rd2 = xStopPoint;		
            rd3 = yStartPoint + (int) (z*lineText);	
            rd4 = xStartPoint;
            while (rd3 < m_Size.Height || rd1 < m_Size.Height)
		    {
                if (rd3 < 0)       // be sure we don't overshoot the starting point
                {
                    rd4 = (int) (xStartPoint + Math.Abs(rd3/Math.Tan(theta)));
                    rd3 = 0;                    
                }
                if (rd3 > m_Size.Height)  // bottom case
                {
                    rd4 = (int) (xStartPoint + Math.Abs((m_Size.Height - rd3)/Math.Tan(theta)));
                    rd3 = m_Size.Height;                    
                }
                if (rd1 < 0)       // right case
                {
                    rd2 = (int) (xStopPoint - Math.Abs(rd1/Math.Tan(theta)));
                    rd1 = 0;                    
                }
                if (rd1 > m_Size.Height)  // top case
                {
                    rd2 = (int) (xStopPoint - Math.Abs((m_Size.Height - rd1)/Math.Tan(theta)));
                    rd1 = m_Size.Height;                    
                }             
			    Path.StartFigure();
			    Path.AddLine(rd4, rd3,rd2, rd1);
			    z = z + 1;			
			    rd1 = yStopPoint + (int) (z*lineText);
			    rd2 = xStopPoint;		
			    rd3 = yStartPoint + (int) (z*lineText);	
			    rd4 = xStartPoint;
		    }
		    // ----------------------------- Grid Left Down Lines -------------------
		    xStartPoint = (int) (this.Position.X + this.Position.Y*Math.Tan(theta));
		    // The perpendicular family is described by x at y=0 and at y=Height on the line
		    // through Position; at 0 degrees both equal Position.X, which gives a vertical line.
		    xStopPoint = (int) (this.Position.X - (m_Size.Height - this.Position.Y)*Math.Tan(theta));
		    yStartPoint = 0;				// start and stopping points for left lines
		    yStopPoint = m_Size.Height;
		    // Horizontal gap, using the same width/cos(theta) rule as the first family.
		    double lineLeft = m_GridWidth/Math.Cos(theta);
		    z = 0;
		    // Here rd4/rd3 hold the top endpoint (x,y) and rd2/rd1 the bottom endpoint.
		    rd1 = yStopPoint;
		    rd2 = xStopPoint - (int) (z*lineLeft);
		    rd3 = yStartPoint;			
            rd4 = xStartPoint - (int) (z*lineLeft);
            // Steps leftward from the anchor line until both ends lie left of x=0.
            while (rd2 >= 0 || rd4 >= 0) 
            {
                // A top end left of the image slides down the line to x=0.
                if (rd4 < 0)       // be sure we don't overshoot the starting point
                {
                    rd3 = (int) (yStartPoint + Math.Abs(rd4/Math.Tan(theta)));
                    rd4 = 0;                    
                }
                if (rd4 > m_Size.Width)  // bottom case
                {
                    rd3 = (int) (yStartPoint + Math.Abs((m_Size.Width - rd4)/Math.Tan(theta)));
                    rd4 = m_Size.Width;                    
                }
                // A bottom end left of the image moves up the line to x=0.
                if (rd2 < 0)       // left case
                {
                    rd1 = (int) (yStopPoint - Math.Abs(rd2/Math.Tan(theta)));
                    rd2 = 0;                    
                }
                if (rd2 > m_Size.Width)  // top case
                {
                    rd1 = (int) (yStopPoint - Math.Abs((m_Size.Width - rd2)/Math.Tan(theta)));
                    rd2 = m_Size.Width;                    
                }
                 
			    Path.StartFigure();
                Path.AddLine(rd4, rd3, rd2, rd1);
			    z = z+1;
			    rd1 = yStopPoint;
			    rd2 = xStopPoint - (int) (z*lineLeft);
			    rd3 = yStartPoint;			
                rd4 = xStartPoint - (int) (z*lineLeft);
 		    } 
		    // ----------------------------- Grid Left Up Lines -------------------
		    z = 1;
		    // The rightward sweep starts at z=1 and runs until both ends reach or pass x = Width.
		    rd1 = yStopPoint;
		    rd2 = xStopPoint + (int) (z*lineLeft);		
            rd3 = yStartPoint;
            rd4 = xStartPoint + (int) (z*lineLeft);
            while (rd4 < m_Size.Width || rd2 < m_Size.Width)
		    {
                // Uses the same endpoint clipping as the leftward sweep.
                if (rd4 < 0)       // be sure we don't overshoot the starting point
                {
                    rd3 = (int) (yStartPoint + Math.Abs(rd4/Math.Tan(theta)));
                    rd4 = 0;                    
                }
                if (rd4 > m_Size.Width)  // bottom case
                {
                    rd3 = (int) (yStartPoint + Math.Abs((m_Size.Width - rd4)/Math.Tan(theta)));
                    rd4 = m_Size.Width;                    
                }
                if (rd2 < 0)       // left case
                {
                    rd1 = (int) (yStopPoint - Math.Abs(rd2/Math.Tan(theta)));
                    rd2 = 0;                    
                }
                if (rd2 > m_Size.Width)  // top case
                {
                    rd1 = (int) (yStopPoint - Math.Abs((m_Size.Width - rd2)/Math.Tan(theta)));
                    rd2 = m_Size.Width;                    
                }
                Path.StartFigure();
                Path.AddLine(rd4, rd3, rd2, rd1);
			    z = z + 1;
			    rd1 = yStopPoint;
			    rd2 = xStopPoint + (int) (z*lineLeft);		
                rd3 = yStartPoint;
                rd4 = xStartPoint + (int) (z*lineLeft);
            }	
        }
    }
}
