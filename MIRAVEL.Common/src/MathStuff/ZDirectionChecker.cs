/*
 * Tests whether a direction lies within an angular tolerance of the Z axis, pointing either up or
 * down, by comparing the absolute Z component of the unit vector with the cosine of the tolerance.
 */
using System;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.MathStuff
{
	using MIRAVEL.Common.Interface.MathStuff;

	public class ZDirectionChecker : IZDirectionChecker
	{
		private double m_CosValue;
		private const double TWO_PI = 2 * Math.PI;

		public ZDirectionChecker()
		{
			// Cosine 1 means that, until a tolerance is set, only directions exactly parallel to
			// the axis pass.
			m_CosValue = 1.0;
		}

		public void SetZTolerance(IAngle aZTolerance)
		{
			double valueToSet = aZTolerance.RadValue;
			while (valueToSet < 0)
			{
				valueToSet += TWO_PI;
			}
			while (valueToSet > TWO_PI)
			{
				valueToSet -= TWO_PI;
			}

			this.m_CosValue = Math.Cos(valueToSet);
		}

		public bool IsZDirection(Vector3D aDirection)
		{
			Vector3D normalizedDirection = aDirection;
			normalizedDirection.Normalize();

			return this.IsZDirectionNormalized(normalizedDirection);
		}

		public bool IsZDirectionNormalized(Vector3D aDirection)
		{
			// Example: a 60° tolerance gives cosine 0.5, and normalized (1, 0, 1) has Z of about
			// 0.707, so it passes; a tolerance above 90° gives a negative cosine, which any finite
			// unit vector passes.
			if (Math.Abs(aDirection.Z) >= m_CosValue)
			{
				return true;
			}

			return false;
		}

		public bool IsZDirection(IVector3D aDirection)
		{
			return IsZDirection(new Vector3D(aDirection.X, aDirection.Y, aDirection.Z));
		}

		public bool IsZDirectionNormalized(IVector3D aDirection)
		{
			return IsZDirectionNormalized(new Vector3D(aDirection.X, aDirection.Y, aDirection.Z));
		}
	}
}
