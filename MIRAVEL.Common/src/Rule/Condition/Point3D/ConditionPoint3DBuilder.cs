/*
 * Assembles composite point conditions from smaller parts. Comparison, boolean, double and
 * accuracy factories are fetched from the container on first use and cached in fields. The point
 * factory then wraps their conditions into checks on coordinates, accuracies, distance or sewage
 * point attributes. The public update-permission methods pick an accuracy factory set, for
 * inspection or IMU, and pass it to shared private helpers. These helpers Or a missing-coordinate
 * check with an accuracy check.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;
using MIRAVEL.Common.Rule;
using MIRAVEL.Common.Interface.Rule.Condition.Point3D;
using MIRAVEL.Common.Interface.Rule.Condition.Double;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Rule.Condition.CoordinateAccuracy;

namespace MIRAVEL.Common.Rule.Condition.Point3D
{
using Double = System.Double; // the namespace MIRAVEL.Common.Rule.Condition.Double hides the type
public class ConditionPoint3DBuilder : IConditionPoint3DBuilder
{
	private IComparableConditionFactory m_ComparableConditionFactory;
	private IConditionPoint3DFactory m_ConditionPoint3DFactory;
	/// <summary>
	/// Cached is-real-number test shared by every condition CreateIsRealNumberZ returns; it is
	/// resolved on first access rather than in a constructor.
	/// </summary>
	private ICondition<Double> m_IsRealNumberCondition;
	private ICondition<Double> IsRealNumberCondition
	{
		get
		{
			if (m_IsRealNumberCondition == null)
			{
				m_IsRealNumberCondition = ContainerProvider.GetInstance<IConditionDoubleBuilder>().CreateIsRealNumber();
			}

			return m_IsRealNumberCondition;
		}
	}
	private IConditionDoubleBuilder m_ConditionDoubleBuilder;
	private IBooleanConditionFactory m_BooleanConditionFactory;
	private IConditionAccuraciesFactoryFactoryBuilder m_ConditionAccuraciesFactoryFactoryBuilder;

	public ICondition<MIRAVEL.Common.Interface.MathStuff.IPoint3D> CreateDistanceLessEqual (MIRAVEL.Common.Interface.MathStuff.IPoint3D aPosition, double aMaxDistance)
	{
		// The maximum distance becomes a less-or-equal comparison on the computed distance, which
		// the point factory then pairs with the reference position.
		ICondition<Double> distanceCondition =
			ComparableConditionFactory.CreateLessEqual(aMaxDistance);		return ConditionPoint3DFactory.CreateDistanceCondition(aPosition, distanceCondition);
	}

	public ICondition<MIRAVEL.Common.Interface.MathStuff.IPoint3D> CreateIsNull ()
	{
		return this.ConditionPoint3DFactory.CreateIsNull();
	}

	public ICondition<MIRAVEL.Common.Interface.MathStuff.IPoint3D> CreateIsRealNumberZ ()
	{
		// Only Z is tested; X and Y are ignored. The property is read inside the lambda, so the
		// double builder is first resolved when a returned condition is checked, not when it is
		// created.
		return new SimpleCondition<IPoint3D>(p => IsRealNumberCondition.Check(p.Z));
	}

	public ICondition<MIRAVEL.Common.Interface.MathStuff.IPoint3D> CreateSimpleCondition (
		System.Func<Interface.MathStuff.IPoint3D, bool> aCheckFunc)
	{
		return new SimpleCondition<IPoint3D>(aCheckFunc);
	}

	public ICondition<MIRAVEL.Common.Interface.MathStuff.IPoint3D> CreateHasAccuracyStubEnd ()
	{
		// Both accuracies must equal StubEnd. Passing false as the default means a point without
		// accuracies, or with either accuracy unset, fails the combined And.
		ICondition<EAccuracyHeight> accuracyHeightCondition = ComparableConditionFactory.CreateEqual(EAccuracyHeight.StubEnd);
		ICondition<EAccuracyPosition> accuracyPositionCondition = ComparableConditionFactory.CreateEqual(EAccuracyPosition.StubEnd);

		ICondition<IPoint3D> condAccuracyHeight =
			ConditionPoint3DFactory.CreateAccuracyHeight(accuracyHeightCondition, false);
		ICondition<IPoint3D> condAccuracyPosition =
			ConditionPoint3DFactory.CreateAccuracyPosition(accuracyPositionCondition, false);

		return BooleanConditionFactory.CreateAnd(
			condAccuracyHeight,
			condAccuracyPosition
			);
	}

	/// <summary>
	/// The inspection and IMU variants differ only in which accuracy factory set the builder
	/// returns; the shared private helpers build the rest.
	/// </summary>
	public ICondition<IPoint3D> CreateCanUpdateManholePositionByEdgeInspection()
	{
		return CreateCanUpdatePosition(ConditionAccuraciesFactoryFactoryBuilder.CreateForInspection());
	}

	public ICondition<IPoint3D> CreateCanUpdateManholeAltitudeByEdgeInspection()
	{
		return CreateCanUpdateAltitude(ConditionAccuraciesFactoryFactoryBuilder.CreateForInspection());
	}

	public ICondition<IPoint3D> CreateCanUpdateManholePositionByIMU()
	{
		return CreateCanUpdatePosition(ConditionAccuraciesFactoryFactoryBuilder.CreateForIMU());
	}

	public ICondition<IPoint3D> CreateCanUpdateManholeAltitudeByIMU()
	{
		return CreateCanUpdateAltitude(ConditionAccuraciesFactoryFactoryBuilder.CreateForIMU());
	}

	private ICondition<IPoint3D> CreateCanUpdatePosition(
		IConditionAccuraciesFactoryFactory aConditionAccuraciesFactoryFactory
		)
	{
		// A point whose X or Y is not a real number satisfies the first branch of the Or.
		// Otherwise its position accuracy must satisfy the condition from the supplied factory
		// set, and missing accuracies give false.
		ICondition<IPoint3D> condHasNoValue =
			CreateConditionHasNoValueXOrY();
		ICondition<IPoint3D> condAccuracyHeight =
			CreateConditionAccuracyPosition(aConditionAccuraciesFactoryFactory);
		return BooleanConditionFactory.CreateOr((IEnumerable<ICondition<IPoint3D>>)new[] { condHasNoValue, condAccuracyHeight });
	}

	private ICondition<IPoint3D> CreateCanUpdateAltitude(
		IConditionAccuraciesFactoryFactory aConditionAccuraciesFactoryFactory
		)
	{
		// Same shape as the position case but on Z and height accuracy: a missing altitude or an
		// accepted height accuracy satisfies the Or.
		ICondition<IPoint3D> condHasNoValue =
			CreateConditionHasNoValueZ();
		ICondition<IPoint3D> condAccuracyHeight =
			CreateConditionAccuracyHeight(aConditionAccuraciesFactoryFactory);
		return BooleanConditionFactory.CreateOr((IEnumerable<ICondition<IPoint3D>>)new[] { condHasNoValue, condAccuracyHeight });
	}

	private ICondition<IPoint3D> CreateConditionHasNoValueXOrY()
	{
		// The not-real-number test is built as the negation of the builder's real-number test and
		// is shared by the X and Y checks.
		ICondition<double> isRealNumber = ConditionDoubleBuilder.CreateIsRealNumber();
		ICondition<double> isNotRealNumber = BooleanConditionFactory.CreateNot(isRealNumber);
		ICondition<IPoint3D> hasNoValueX=
			ConditionPoint3DFactory.CreateCoordinateX(isNotRealNumber);
		ICondition<IPoint3D> hasNoValueY =
			ConditionPoint3DFactory.CreateCoordinateY(isNotRealNumber);
		return BooleanConditionFactory.CreateOr((IEnumerable<ICondition<IPoint3D>>)new[] { hasNoValueX, hasNoValueY });
	}

	private ICondition<IPoint3D> CreateConditionHasNoValueZ()
	{
		ICondition<double> isRealNumber = ConditionDoubleBuilder.CreateIsRealNumber();
		ICondition<double> isNotRealNumber = BooleanConditionFactory.CreateNot(isRealNumber);
		return ConditionPoint3DFactory.CreateCoordinateZ(isNotRealNumber);
	}

	private ICondition<IPoint3D> CreateConditionAccuracyPosition(
		IConditionAccuraciesFactoryFactory aConditionAccuraciesFactoryFactory
		)
	{
		// A fresh position accuracy condition is created from the supplied set on each call; the
		// default false rejects points lacking accuracies.
		IConditionAccuracyPositionFactory conditionAccuracyPositionFactory=
			aConditionAccuraciesFactoryFactory.CreatePositionFactory();
		return ConditionPoint3DFactory.CreateAccuracyPosition(
			conditionAccuracyPositionFactory.Create(),
			false);
	}

	private ICondition<IPoint3D> CreateConditionAccuracyHeight(
		IConditionAccuraciesFactoryFactory aConditionAccuraciesFactoryFactory
		)
	{
		IConditionAccuracyHeightFactory conditionAccuracyHeightFactory =
			aConditionAccuraciesFactoryFactory.CreateAltitudeFactory();
		return ConditionPoint3DFactory.CreateAccuracyHeight(
			conditionAccuracyHeightFactory.Create(),
			false);
	}

	/// <summary>
	/// Resolved once from the container and then reused; every point condition this class builds
	/// goes through it.
	/// </summary>
	private IConditionPoint3DFactory ConditionPoint3DFactory
	{
		get
		{
			return m_ConditionPoint3DFactory
				?? (m_ConditionPoint3DFactory = ContainerProvider.Container.GetInstance<IConditionPoint3DFactory>());
		}
	}

	private IComparableConditionFactory ComparableConditionFactory
	{
		get
		{
			return m_ComparableConditionFactory
				?? (m_ComparableConditionFactory = ContainerProvider.Container.GetInstance<IComparableConditionFactory>());
		}
	}

	public ICondition<IPoint3D> CreateIsRAP()
	{
		// Three attribute values count as RAP here: the plain Rap value alongside the top and
		// bottom variants.
		ICondition<EPointAttributeSewage> conditionRAPAttributeTop = CreateEqualToPointAttributeSewageCondition(EPointAttributeSewage.RapTopAttribute);
		ICondition<EPointAttributeSewage> conditionRAPAttributeBottom = CreateEqualToPointAttributeSewageCondition(EPointAttributeSewage.RapBottomAttribute);
		ICondition<EPointAttributeSewage> conditionOldRAPAttribute = CreateEqualToPointAttributeSewageCondition(EPointAttributeSewage.Rap);
		ICondition<EPointAttributeSewage> conditionIsRAP = BooleanConditionFactory.CreateOr((IEnumerable<ICondition<EPointAttributeSewage>>)new[] {
			conditionOldRAPAttribute,
			conditionRAPAttributeBottom,
			conditionRAPAttributeTop
		});
		// The default false means a point without a sewage attribute is not treated as a RAP.
		return ConditionPoint3DFactory.CreateConditionPointAttributeSewage(conditionIsRAP, false);
	}

	public ICondition<IPoint3D> CreateIsRapForInspectionDirection(EInspectionDirection aInspectionDirection)
	{
		EPointAttributeSewage pointAttribute;
		// InspectionDirection maps to the top RAP attribute and ContraInspectionDirection to the
		// bottom one. Any other enum value throws ArgumentOutOfRangeException before a condition
		// is built.
		if (aInspectionDirection == EInspectionDirection.InspectionDirection)
		{
			pointAttribute = EPointAttributeSewage.RapTopAttribute;
		}
		else if (aInspectionDirection == EInspectionDirection.ContraInspectionDirection)
		{
			pointAttribute = EPointAttributeSewage.RapBottomAttribute;
		}
		else
		{
			throw new ArgumentOutOfRangeException("aInspectionDirection", aInspectionDirection,
												  "Die Richtung muss In oder Gegen sein!");
		}
		ICondition<EPointAttributeSewage> conditionIsRap = CreateEqualToPointAttributeSewageCondition(pointAttribute);
		return ConditionPoint3DFactory.CreateConditionPointAttributeSewage(conditionIsRap, false);
	}

	private ICondition<EPointAttributeSewage> CreateEqualToPointAttributeSewageCondition(EPointAttributeSewage aPointAttributeSewage)
    {
		return ComparableConditionFactory.CreateEqual(aPointAttributeSewage);
    }

	private IConditionDoubleBuilder ConditionDoubleBuilder {
		get {
			return m_ConditionDoubleBuilder
				?? (m_ConditionDoubleBuilder = ContainerProvider.Container.GetInstance<IConditionDoubleBuilder> ());
		}
	}

	private IBooleanConditionFactory BooleanConditionFactory {
		get {
			return m_BooleanConditionFactory
				?? (m_BooleanConditionFactory = ContainerProvider.Container.GetInstance<IBooleanConditionFactory> ());
		}
	}

	private IConditionAccuraciesFactoryFactoryBuilder ConditionAccuraciesFactoryFactoryBuilder {
		get {
			return m_ConditionAccuraciesFactoryFactoryBuilder
				?? (m_ConditionAccuraciesFactoryFactoryBuilder = ContainerProvider.Container.GetInstance<IConditionAccuraciesFactoryFactoryBuilder> ());
		}
	}
}
}
