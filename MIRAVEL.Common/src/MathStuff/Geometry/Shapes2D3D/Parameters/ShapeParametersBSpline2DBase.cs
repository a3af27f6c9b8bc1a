/*
 * Holds the shared state of 2D B-spline shape parameters: a shape type, a degree, a continuity
 * degree and the X and Y components of the control points. The constructor copies both component
 * sequences into private arrays, so later changes to the caller's sequences do not reach this
 * object. IsNull is fixed to false, and ToArray hands off to GetArray, which each derived class
 * must supply to flatten its own values.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
	/// <summary>
	/// Figur basierend auf einer PPoly-B-Spline
	/// </summary>
	public abstract class ShapeParametersBSpline2DBase : IShapeParametersBSpline2D
	{
		protected ShapeParametersBSpline2DBase(EShapeType aShapeType, int aDegree, int aContinuityDegree, IEnumerable<double> aControlPointComponentsX, IEnumerable<double> aControlPointComponentsY)
		{
			ShapeType = aShapeType;

			Degree = aDegree;
			ContinuityDegree = aContinuityDegree;

			// Each sequence is enumerated once here, and the X and Y lengths are taken as given,
			// with no comparison between them.
			m_ControlPointComponentsX = aControlPointComponentsX.ToArray();
			m_ControlPointComponentsY = aControlPointComponentsY.ToArray();
		}

		#region Implementation of IShapeParameters

		public bool IsNull
		{
			get { return false; }
		}

		public EShapeType ShapeType { get; }

		public double[] ToArray()
		{
			return GetArray();
		}

		#endregion




		#region Implementation of IShapeParametersBSpline2D

		public int Degree
		{
			get;
		}

		public int ContinuityDegree
		{
			get;
		}

		private double[] m_ControlPointComponentsX;
		public IEnumerable<double> ControlPointComponentsX
		{
			get { return m_ControlPointComponentsX; }
		}


		private double[] m_ControlPointComponentsY;
		public IEnumerable<double> ControlPointComponentsY
		{
			get { return m_ControlPointComponentsY; }
		}

		/// <summary>
		/// The derived class decides the layout and length of the flat array that ToArray returns.
		/// </summary>
		protected abstract double[] GetArray();

		#endregion
	}



}
