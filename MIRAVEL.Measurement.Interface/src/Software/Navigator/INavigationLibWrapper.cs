/*
 * Declares a typed navigation API over a lateral unit: projection, pose changes, scoring and
 * ellipse fitting. It uses ILateralUnit, IAngle, IPoint2D and enum parameters where
 * INavigationLibBase uses ints and double arrays. Pose-changing methods return nothing and take
 * the unit itself rather than a parameter array. Point results arrive as nested lists rather than
 * flat arrays.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Measurement.Interface.Software.Common;
namespace MIRAVEL.Measurement.Interface.Software.Navigator
{
    public interface INavigationLibWrapper : IGetDllVersion
    {
        /// <summary>
        /// Read and written as wrapper-wide state, so it applies to every call on this instance,
        /// not per call.
        /// </summary>
        bool PixelOriginTopLeft { get; set; }
        void SetCamera(ICameraParametersPerspective aCamera);
        IPoint2D GetCenterProjection(ILateralUnit aLateralUnit);
        /// <summary>
        /// Its bool flags correspond to the int hideOccluded flag of the raw API. echoFirstPoint
        /// has no counterpart in GetProjection of INavigationLibBase.
        /// </summary>
        IList<IList<IPoint2D>> GetProjection(ILateralUnit aLateralUnit,
            ELateralUnitComponent comp, EInspectionDirection aDirection,
            int aMaxNumPoints, bool aHindeOccludedPoints, bool echoFirstPoint);
        /// <summary>
        /// Returns the three axes through out parameters, each as nested point lists, instead of a
        /// single return value.
        /// </summary>
        void GetAxesProjection(ILateralUnit aLateralUnit, int aMaxNumPoints,
            bool aHindeOccludedPoints, double factorPos, double factorNeg,
            out IList<IList<IPoint2D>> rollAxis,
            out IList<IList<IPoint2D>> pitchAxis,
            out IList<IList<IPoint2D>> yawAxis);
        IList<ILine2D> GetMeshProjection(ILateralUnit aLateralUnit, EInspectionDirection aDirection,
            int numSlices, int numPointsPerSlice, bool hideOccludedPoints);
        void Move(ILateralUnit aLateralUnit, double x, double y, double z);
        void RotateRoll(ILateralUnit aLateralUnit, IAngle RollAngle);
        void RotatePitch(ILateralUnit aLateralUnit, IAngle PitchAngle);
        void RotateYaw(ILateralUnit aLateralUnit, IAngle RollAngle);
        IAngle GetRollAngle(ILateralUnit aLateralUnit);
        void SetRollAngle(ILateralUnit aLateralUnit, IAngle rollAngle);
        /// <summary>
        /// Points are grouped per component in a dictionary, where the raw API takes a flat array
        /// with a pointTypes array. The result is a single score value.
        /// </summary>
        double Compute(ILateralUnit aLateralUnit, EInspectionDirection aDirection,
            IDictionary<ELateralUnitComponent, IList<IPoint2D>> points);
        IEllipse2D ComputeEllipse(IList<IPoint2D> points);
        /// <summary>
        /// ref lets the callee replace the point instance, so callers must read the variable again
        /// after the call.
        /// </summary>
        void Rectify(ref IPoint2D point2d);
    }
}
