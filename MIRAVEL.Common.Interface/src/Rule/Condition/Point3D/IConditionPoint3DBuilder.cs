/*
 * Collects ready-to-use ICondition<IPoint3D> checks on surveyed points. They cover a distance
 * bound around a position, null and Z tests, and RAP tests, one of them for a given
 * EInspectionDirection. Others check whether edge inspection or IMU data may update manhole
 * position or altitude. CreateSimpleCondition wraps an arbitrary check.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.Interface.Rule.Condition.Point3D
{
    //method-order: SortBy, SortAlphabetically
    public interface IConditionPoint3DBuilder
    {
        ICondition<IPoint3D> CreateDistanceLessEqual(IPoint3D aPosition, double aMaxDistance);
        ICondition<IPoint3D> CreateIsNull();
        ICondition<IPoint3D> CreateIsRealNumberZ();
        ICondition<IPoint3D> CreateIsRAP();
        /// <summary>
        /// Escape hatch for checks no named method covers: the delegate receives each IPoint3D and
        /// decides the result.
        /// </summary>
        ICondition<IPoint3D> CreateSimpleCondition(Func<IPoint3D, Boolean> aCheckFunc);
        ICondition<IPoint3D> CreateHasAccuracyStubEnd();
        ICondition<IPoint3D> CreateCanUpdateManholePositionByEdgeInspection();
        ICondition<IPoint3D> CreateCanUpdateManholeAltitudeByEdgeInspection();
        ICondition<IPoint3D> CreateCanUpdateManholePositionByIMU();
        ICondition<IPoint3D> CreateCanUpdateManholeAltitudeByIMU();
        ICondition<IPoint3D> CreateIsRapForInspectionDirection(EInspectionDirection aInspectionDirection);
    }
}
