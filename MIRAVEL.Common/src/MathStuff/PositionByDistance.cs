using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Common.MathStuff
{
	/// <summary>
	/// Finds the point and direction at a given distance along a polyline. Each call overwrites
	/// m_Position and m_Direction, so one instance must not be shared by concurrent callers.
	/// </summary>
	public class PositionByDistance : IPositionByDistance
	{
		#region Felder

		private IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
		private IVector3DArithmeticHelper m_Vector3DArithmeticHelper;
		private IPoint3DNullFactory m_Point3DNullFactory;
		private IDirectionByPointSegmentIndexBuilder m_DirectionByPointSegmentIndexFactory;
		private IDirectionByPointSegmentIndex m_DirectionByPointSegmentIndex;
		private IPointSegmentIndexByDistance m_PointSegmentIndexByDistance;
		private ILengthAdder m_LengthAdder;
		private IPoint3D m_Position;
		private IVector3D m_Direction;

		#endregion Felder

		#region Interfaceimplementierung IPositionByDistance

		/// <summary>
		/// Returns the null point for an empty list, or for a single point with a nonzero distance.
		/// A distance of exactly 0 returns a clone of the first point, so the caller never gets the
		/// stored instance.
		/// </summary>
		public IPoint3D GetPositionAtDistance(IEnumerable<IPoint3D> aPoint3Ds, double aDistance)
		{
			// Wenn keine Punkte gegeben sind, ist immer Point3DNull das Ergebnis
			if (!aPoint3Ds.Any())
			{
				return Point3DNullFactory.CreatePoint3DNull();
			}

			// Wenn ein Punkt nicht am Startpunkt liegt, ist immer Point3DNull das Ergebnis
			if (aPoint3Ds.Count() == 1 && aDistance != 0)
			{
				return Point3DNullFactory.CreatePoint3DNull();
			}

			if (aDistance == 0)
			{
				return aPoint3Ds.First().ClonePoint3D();
			}

			// Reached only with at least two points and a nonzero distance.
			DetermineDirectionAndPosition(aPoint3Ds, aDistance);
			return m_Position;
		}

		/// <summary>
		/// There is no zero-distance shortcut here, so a single point at distance 0 still goes
		/// through segment and direction lookup.
		/// </summary>
		public IVector3D GetDirectionAtDistance(IEnumerable<IPoint3D> aPoint3Ds, double aDistance)
		{
			// Wenn keine Punkte gegeben sind, ist immer Vector3DNull das Ergebnis
			if (!aPoint3Ds.Any())
			{
				return NullObject<IVector3D, Vector3DNull>.Instance;
			}

			// Wenn ein Punkt nicht am Startpunkt liegt, ist immer Vector3DNull das Ergebnis
			if (aPoint3Ds.Count() == 1 && aDistance != 0)
			{
				return NullObject<IVector3D, Vector3DNull>.Instance;
			}

			DetermineDirectionAndPosition(aPoint3Ds, aDistance);
			return m_Direction;
		}

		/// <summary>
		/// Index -1 comes back for negative distances, and Math.Max clamps it to the first point,
		/// so the offset becomes negative and the result lies before the start. Example: points
		/// (0,0,0) and (10,0,0) with distance -2 give index -1 and a length of 0, so the offset is
		/// -2 and the position is (-2,0,0).
		/// </summary>
		private void DetermineDirectionAndPosition(IEnumerable<IPoint3D> aPointList, double aDistance)
		{
			// Bestimme den Index des Streckenabschnittes, auf dem die gesuchte Position liegt
			int index = PointSegmentIndexByDistance.GetSegmentIndex(aPointList, aDistance);

			// Ermittle die Richtung
			IVector3D direction = DirectionByPointSegmentIndex.GetDirection(aPointList, index);

			// If no usable direction exists, position and direction are reset to their null values.
			if (direction.IsNull)
			{
				m_Direction = NullObject<IVector3D, Vector3DNull>.Instance;
				m_Position = Point3DNullFactory.CreatePoint3DNull();
				return;
			}

			// Der Ausgangspunkt ist immer noch der Startpunkt des Streckenabschnittes, auf dem wir uns befinden
			IPoint3D position = aPointList.ElementAt(Math.Max(0, index));

			// Bestimme nun den Offset vom Startpunkt
			// Bestimme alle Punkte/Startpunkt, die für diese Pointlist relevant ist
			IEnumerable<IPoint3D> relevantPoint3Ds = aPointList.Take(Math.Max(0, index + 1));

			// Ermittle die Länge dieser Points
			double lengthOfRelevantPoints = LengthAdder.GetLength(relevantPoint3Ds);

			// Bestimme den Offset
			double lengthOffset = aDistance - lengthOfRelevantPoints;

			// Richtung normalisieren um später mit einer Länge zu multiplizieren, die ein Offset vom Startpunkt darstellt
			m_Direction = Vector3DArithmeticHelper.GetNormalized(direction);

			// Berechne die Position
			m_Position = Point3DArithmeticHelper.AddVectorComponents(position, Vector3DArithmeticHelper.Multiply(m_Direction, lengthOffset));
		}

		#region Properties for lazy initialisation

		/// <summary>
		/// The helpers below are resolved from the container on first use, so this class needs no
		/// constructor dependencies.
		/// </summary>
		private IPoint3DArithmeticHelper Point3DArithmeticHelper
		{
			get
			{
				if (m_Point3DArithmeticHelper == null)
				{
					m_Point3DArithmeticHelper = ContainerProvider.Container.GetInstance<IPoint3DArithmeticHelper>();
				}
				return m_Point3DArithmeticHelper;
			}
		}

		private IVector3DArithmeticHelper Vector3DArithmeticHelper
		{
			get
			{
				if (m_Vector3DArithmeticHelper == null)
				{
					m_Vector3DArithmeticHelper = ContainerProvider.Container.GetInstance<IVector3DArithmeticHelper>();
				}
				return m_Vector3DArithmeticHelper;
			}
		}

		private IPoint3DNullFactory Point3DNullFactory
		{
			get
			{
				if (m_Point3DNullFactory == null)
				{
					m_Point3DNullFactory = ContainerProvider.Container.GetInstance<IPoint3DNullFactory>();
				}
				return m_Point3DNullFactory;
			}
		}

		private IDirectionByPointSegmentIndexBuilder DirectionByPointSegmentIndexFactory
		{
			get
			{
				if (m_DirectionByPointSegmentIndexFactory == null)
				{
					m_DirectionByPointSegmentIndexFactory = ContainerProvider.Container.GetInstance<IDirectionByPointSegmentIndexBuilder>();
				}
				return m_DirectionByPointSegmentIndexFactory;
			}
		}

		/// <summary>
		/// A segment shorter than 1e-12 is not accepted as a direction. The lookup then searches
		/// forward and backward for a segment that is long enough.
		/// </summary>
		private IDirectionByPointSegmentIndex DirectionByPointSegmentIndex
		{
			get
			{
				if (m_DirectionByPointSegmentIndex == null)
				{
					// Punkte mit gleicheit zu positionieren ist OK.
					m_DirectionByPointSegmentIndex = DirectionByPointSegmentIndexFactory.CreateForwardBackwardAcceptVectorLengthGE(1e-12);
				}
				return m_DirectionByPointSegmentIndex;
			}
		}

		/// <summary>
		/// A distance below zero maps to segment index -1, which DetermineDirectionAndPosition
		/// clamps to point 0.
		/// </summary>
		private IPointSegmentIndexByDistance PointSegmentIndexByDistance
		{
			get
			{
				if (m_PointSegmentIndexByDistance == null)
				{
					IPointSegmentIndexByDistanceBuilder pPBuilder = ContainerProvider.Container.GetInstance<IPointSegmentIndexByDistanceBuilder>();

					m_PointSegmentIndexByDistance = pPBuilder.CreateLessZeroToIndexNegativeOne();
				}
				return m_PointSegmentIndexByDistance;
			}
		}

		private ILengthAdder LengthAdder
		{
			get
			{
				if (m_LengthAdder == null)
				{
					MIRAVEL.Common.Interface.MathStuff.Computation.ILengthAdderBuilder lengthAdderBuilder = ContainerProvider.Container.GetInstance<MIRAVEL.Common.Interface.MathStuff.Computation.ILengthAdderBuilder>();
					m_LengthAdder = lengthAdderBuilder.Create();
				}
				return m_LengthAdder;
			}
		}

		#endregion Properties for lazy initialisation

		#endregion Interfaceimplementierung IPositionByDistance
	}
}
