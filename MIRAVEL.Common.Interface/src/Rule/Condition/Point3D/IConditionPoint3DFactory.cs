using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.Interface.Rule.Condition.Point3D
{
    //method-order: SortBy, SortAlphabetically
    public interface IConditionPoint3DFactory
    {
        /// <summary>
        /// Works out the distance between the checked point and aPosition, then hands it to
        /// aDistanceCompareCondition to decide the result.
        /// </summary>
        ICondition<IPoint3D> CreateDistanceCondition(IPoint3D aPosition, ICondition<double> aDistanceCompareCondition);
        ICondition<IPoint3D> CreateIsNull();
        /// <summary>
        /// If the point has no attribute, the result is aDefaultValueIfNoPointAttribute and
        /// aCondition is not run.
        /// </summary>
        ICondition<IPoint3D> CreateConditionPointAttributeSewage(ICondition<EPointAttributeSewage> aCondition, bool aDefaultValueIfNoPointAttribute);

        /// <summary>
        /// Erstellt eine Bedingung für einen X-Vergleichswert für <see cref="IPoint3D"/>
        /// </summary>
        ICondition<IPoint3D> CreateCoordinateX(ICondition<double> aCoordinatesConditionX);
        /// <summary>
        /// Erstellt eine Bedingung für einen Y-Vergleichswert für <see cref="IPoint3D"/>
        /// </summary>
        ICondition<IPoint3D> CreateCoordinateY(ICondition<double> aCoordinatesConditionY);
        /// <summary>
        /// Erstellt eine Bedingung für einen Z-Vergleichswert für <see cref="IPoint3D"/>
        /// </summary>
        ICondition<IPoint3D> CreateCoordinateZ(ICondition<double> aCoordinatesConditionZ);

        /// <summary>
        /// Erstellt eine Bedingung für einen Höhengenauigkeits-Vergleichswert für <see cref="IPoint3D"/>
        /// </summary>
        ICondition<IPoint3D> CreateAccuracyHeight(ICondition<EAccuracyHeight> aAccuracyCondition, bool aDefaultValueIfNoAccuracies);

        /// <summary>
        /// Erstellt eine Bedingung für einen Istlagegenauigkeits-Vergleichswert für <see cref="IPoint3D"/>
        /// </summary>
        ICondition<IPoint3D> CreateAccuracyPosition(ICondition<EAccuracyPosition> aAccuracyCondition, bool aDefaultValueIfNoAccuracies);
    }
}
