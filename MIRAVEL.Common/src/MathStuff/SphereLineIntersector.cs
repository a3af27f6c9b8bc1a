/*
 * Intersects an infinite line with a sphere. SetSphere and SetLine must both be called, in either
 * order, before GetIntersections. They only store state, which can be replaced and reused for
 * later queries. Each result holds a line parameter and its point, and negative parameters are
 * included.
 */
using System;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.MathStuff
{
	using MIRAVEL.Common.Interface.MathStuff;
	using System.Collections.Generic;

	public class SphereLineIntersector : ISphereLineIntersector
	{
		private Point3D m_SphereCenter;
		private double m_SphereRadius;
		private bool m_SphereIsSet;

		private Point3D m_LineStart;
		private Vector3D m_LineDirection;
		private bool m_LineIsSet;

		public SphereLineIntersector()
		{
			m_SphereIsSet = false;
			m_LineIsSet = false;
		}

		public void SetSphere(Point3D aCenterPosition, double aRadius)
		{
			this.m_SphereCenter = aCenterPosition;
			this.m_SphereRadius = aRadius;
			m_SphereIsSet = true;
		}

		public void SetSphere(IPoint3D aCenterPosition, double aRadius)
		{
			Point3D centerPosition = new Point3D(aCenterPosition.X, aCenterPosition.Y, aCenterPosition.Z);
			SetSphere(centerPosition, aRadius);
		}

		public void SetLine(Point3D aStartPosition, Vector3D aLineDirection)
		{
			// A zero direction is rejected so the quadratic's leading coefficient a cannot be zero
			// in GetIntersections.
			if (aLineDirection.LengthSquared == 0)
			{
				throw new ArgumentException("Direction length is 0.");
			}

			this.m_LineStart = aStartPosition;
			this.m_LineDirection = aLineDirection;
			m_LineIsSet = true;
		}

		public void SetLine(IPoint3D aStartPosition, IVector3D aLineDirection)
		{
			Point3D startPosition = new Point3D(aStartPosition.X, aStartPosition.Y, aStartPosition.Z);
			Vector3D vector3D = new Vector3D(aLineDirection.X, aLineDirection.Y, aLineDirection.Z);
			SetLine(startPosition, vector3D);
		}

		public IList<IParmeterIntersection3D> GetIntersections()
		{
			if (!m_SphereIsSet || !m_LineIsSet)
			{
				throw new InvalidOperationException("Line and sphere must be set.");
			}

			IList<IParmeterIntersection3D> resultList = new List<IParmeterIntersection3D>();

			// Substituting start + t·direction into the sphere equation gives a·t² + b·t + c = 0.
			// Dividing by a gives p = b/a and q = c/a, and the roots are t = -p/2 ± sqrt(p²/4 -
			// q).
			double a = Vector3D.DotProduct(m_LineDirection, m_LineDirection);
			double b = 2 * (m_LineDirection.X * (m_LineStart.X - m_SphereCenter.X) + m_LineDirection.Y * (m_LineStart.Y - m_SphereCenter.Y) + m_LineDirection.Z * (m_LineStart.Z - m_SphereCenter.Z));
			double c = (m_LineStart.X - m_SphereCenter.X) * (m_LineStart.X - m_SphereCenter.X) + (m_LineStart.Y - m_SphereCenter.Y) * (m_LineStart.Y - m_SphereCenter.Y) + (m_LineStart.Z - m_SphereCenter.Z) * (m_LineStart.Z - m_SphereCenter.Z) - m_SphereRadius * m_SphereRadius;

			double pPParam = b / a;
			double pPConst = c / a;

			double discriminant = pPParam * pPParam / 4 - pPConst;

			if (discriminant < 0)
			{
				// Keine Schnittpunkte
				return resultList;
			}

			// Example: start (0,0,0), direction (1,0,0), center (5,0,0) and radius 2 give p = -10,
			// q = 21 and discriminant 4, so t1 = 7 and t2 = 3; the larger parameter is added
			// first.
			double t1 = -pPParam / 2 + Math.Sqrt(discriminant);
			double t2 = -pPParam / 2 - Math.Sqrt(discriminant);
			Point3D p1 = m_LineStart + t1 * m_LineDirection;
			resultList.Add(new ParmeterIntersection3D(t1, p1));
			// A tangent line has discriminant zero, so only one entry is returned.
			if (t1 != t2)
			{
				Point3D p2 = m_LineStart + t2 * m_LineDirection;
				resultList.Add(new ParmeterIntersection3D(t2, p2));
			}

			return resultList;
		}
	}
}
