/*
 * Declares a stateful projector. Camera, inspection direction, lateral unit and point options are
 * held in settable properties. The projection methods take only a component or a mesh resolution,
 * so those settings must be in place before a call.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
namespace MIRAVEL.Measurement.Interface.Software.Navigator
{
    public interface ILateralUnitProjector
    {
        ICameraParametersPerspective Camera { get; set; }
        EInspectionDirection InspectingDirection { get; set; }
        ILateralUnit LateralUnit { get; set; }
        bool HideOccludedPoints { get; set; }
        /// <summary>
        /// Unsigned, so a point limit can never be negative.
        /// </summary>
        uint MaxNumPoints { get; set; }
        bool EchoFirstPoint { get; set; }
        /// <summary>
        /// Returns nested lists of 2D image points for one component, one inner list per connected
        /// run of points.
        /// </summary>
        IList<IList<IPoint2D>> Project(ELateralUnitComponent lateralUnitComponent);
        IEllipse GetLateralUnitEllipse(ELateralUnitComponent lateralUnitComponent);
        /// <summary>
        /// The mesh resolution comes from the slice count times the points per slice, and the
        /// result is a flat list of 2D lines.
        /// </summary>
        IList<ILine2D> ProjectMesh(int numSlices, int numPointsPerSlice);
    }
}
