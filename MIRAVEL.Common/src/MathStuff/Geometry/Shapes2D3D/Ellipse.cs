/*
 * Holds a 2D ellipse as five doubles: center x, center y, the x and y radii, and a rotation angle
 * stored in radians. The five-argument constructor takes the angle in degrees and converts it, and
 * Angle converts it back, so 90 passed in reads back as 90 while Parameters[4] holds about 1.5708.
 * Center is built from the first two parameters on first read and rebuilt whenever a new array is
 * assigned to Parameters.
 */
using System;
using System.Runtime.InteropServices;

using MIRAVEL.Common.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.ExceptionHandling;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	[ComVisible( false )]
	public class Ellipse : Interface.MathStuff.Geometry.Shapes2D3D.IEllipse
	{
		#region Konstanten
		/// <summary>
		/// The Parameters setter rejects arrays whose length differs from this.
		/// </summary>
		private const int NUM_PARAMS = 5;
		#endregion Konstanten

		/// <summary>
		/// The Parameters getter creates this as five zeros on first access, so an ellipse made
		/// with the parameterless constructor reads back all zeros.
		/// </summary>
		private double[] m_Parameters = null;
		#region Konstruktion/Destruktion
		#region Konstruktor

		public Ellipse()
		{
		}


		public Ellipse( double cx, double cy, double rx, double ry, double theta )
		{
			this.Parameters[0] = cx;
			this.Parameters[1] = cy;
			this.Parameters[2] = rx;
			this.Parameters[3] = ry;
			// Converts degrees to radians, so 180 becomes π.
			this.Parameters[4] = theta * Math.PI / 180.0;
		}
		#endregion Konstruktor

		#endregion

		#region IEllipse Members
		private Interface.MathStuff.Algebra.Point2D.IPoint2D m_Center;
		public Interface.MathStuff.Algebra.Point2D.IPoint2D Center
		{
			get
			{
				// The point is built once from Parameters[0] and Parameters[1] and then returned
				// on later reads.
				if ( m_Center == null )
				{
					m_Center = new Algebra.Point2D.Point2D( Parameters[0], Parameters[1] );
				}

				return m_Center;
			}
		}

		public double Rx { get { return Parameters[2]; } }

		public double Ry { get { return Parameters[3]; } }

		public double Angle { get { return Parameters[4] * 180.0 / Math.PI; } }
		#endregion

		public double[] Parameters
		{
			get
			{
				if ( m_Parameters == null )
				{
					//da nirgends abgefangen wird, dass Parameters noch null sein könnten
					m_Parameters = new double[5];
				}
				return m_Parameters;
			}
			set
			{
				// The length check keeps the fixed layout that Rx, Ry and Angle index into:
				// positions 2, 3 and 4.
				if ( value.Length != NUM_PARAMS )
				{
					throw new InvalidParamException( "Die Anzahl der Parameter ist falsch. Es sind " + value.Length.ToString() + " Parameter gegeben, aber es werden " + NUM_PARAMS.ToString() + " Parameter erwartet." );
				}
				this.m_Parameters = value;
				// Rebuilds the cached center from the new array so that Center matches the new
				// parameters.
				m_Center = new Algebra.Point2D.Point2D( Parameters[0], Parameters[1] );
			}
		}
	}
}
