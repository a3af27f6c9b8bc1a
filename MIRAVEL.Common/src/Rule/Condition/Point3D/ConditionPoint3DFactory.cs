/*
 * Maps each kind of point condition to its concrete class: distance, null, X, Y and Z coordinate,
 * sewage point attribute, and height or position accuracy. Each method constructs a new instance
 * from its arguments, so the checks and default handling live in the condition classes. The class
 * holds no fields, so one instance can serve every builder that resolves it from the container.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Point3D;
using MIRAVEL.Common.Rule;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule.Condition.Double;
namespace MIRAVEL.Common.Rule.Condition.Point3D
{
using Boolean = System.Boolean; // the namespace MIRAVEL.Common.Rule.Condition.Boolean hides the type
public class ConditionPoint3DFactory : IConditionPoint3DFactory
{
	public ICondition<MIRAVEL.Common.Interface.MathStuff.IPoint3D> CreateDistanceCondition (
		MIRAVEL.Common.Interface.MathStuff.IPoint3D aPosition, ICondition<double> aDistanceCompareCondition)
	{
		return new ConditionPoint3DDistance(aPosition, aDistanceCompareCondition);
	}

	public ICondition<Interface.MathStuff.IPoint3D> CreateIsNull ()
	{
		return new ConditionPoint3DIsNull();
	}

	public ICondition<MIRAVEL.Common.Interface.MathStuff.IPoint3D> CreateCoordinateX (
		ICondition<double> aCoordinatesConditionX)
	{
		return new ConditionPoint3DCoordinateX(aCoordinatesConditionX);
	}

	public ICondition<MIRAVEL.Common.Interface.MathStuff.IPoint3D> CreateCoordinateY (
		ICondition<double> aCoordinatesConditionY)
	{
		return new ConditionPoint3DCoordinateY(aCoordinatesConditionY);
	}

	/// <summary>
	/// The default is what the resulting condition returns for points that carry no sewage
	/// attribute; the point builder passes false.
	/// </summary>
	public ICondition<MIRAVEL.Common.Interface.MathStuff.IPoint3D> CreateConditionPointAttributeSewage(
		ICondition<EPointAttributeSewage> aCondition, bool aDefaultValueIfNoPointAttribute)
	{
		return new ConditionPoint3DPointAttributeSewage(aCondition, aDefaultValueIfNoPointAttribute);
	}


	public ICondition<MIRAVEL.Common.Interface.MathStuff.IPoint3D> CreateCoordinateZ (
		ICondition<double> aCoordinatesConditionZ)
	{
		return new ConditionPoint3DCoordinateZ(aCoordinatesConditionZ);
	}

	/// <summary>
	/// As with attributes, the default answers for points without accuracies or with the height
	/// accuracy unset.
	/// </summary>
	public ICondition<IPoint3D> CreateAccuracyHeight (ICondition<EAccuracyHeight> aAccuracyCondition,
		Boolean aDefaultValueIfNoAccuracies)
	{
		return new ConditionPoint3DAccuracyHeight(aAccuracyCondition, aDefaultValueIfNoAccuracies);
	}

	public ICondition<IPoint3D> CreateAccuracyPosition (ICondition<EAccuracyPosition> aAccuracyCondition,
		Boolean aDefaultValueIfNoAccuracies)
	{
		return new ConditionPoint3DAccuracyPosition(aAccuracyCondition, aDefaultValueIfNoAccuracies);
	}
}
}
