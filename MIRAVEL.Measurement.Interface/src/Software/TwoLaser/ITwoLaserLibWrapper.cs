/*
 * Wraps the two-laser library. Init takes the parameters and returns a status code. Images are
 * then fed in with their length-counter values, and slices are read back by id. Four events report
 * progress while images are processed. Fitted 2D shapes can be computed per slice and sampled into
 * points by angle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Measurement.Interface.Software.Common;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserLibWrapper : IGetDllVersion
    {
        ETwoLaserLibReturnValue Init(TwoLaserParameter aTwoLaserParameter);
        /// <summary>
        /// Returns an int and also sets an out error code, so callers check both.
        /// </summary>
        int SetImage(Bitmap aImage, double aLengthCounterValue, out int aErrorcode);
        double ComputeDistance(Bitmap aImage);
        double ComputePixelDistanceHoriztontally(Bitmap aImage);
        double ComputePixelDistanceTotal(Bitmap aImage);
        ITwoLaserLibSlice GetSlice(int aSliceId);
        double GetDistanceToPipeWallByImageId(int aImageId);

        /// <summary>
        /// Clears the wrapper's accumulated state; Init is a separate call.
        /// </summary>
        void Reset();

        /// <summary>
        /// Stored as wrapper state, apart from the shape type passed to each ComputeShape2D call.
        /// </summary>
        void SetReferenceShapeType(EShapeType aShapeType);
        ITwoLaserFitting2DResult ComputeShape2D(EShapeType aShapeType, ITwoLaserLibSlice aSlice);
        IPoint3DList GetPoints(IShape2D aShape, int aNumPoints);

        event EventHandler<ITwoLaserLibSliceAddedEventArgs> NewSliceCreated;
        event EventHandler<ITwoLaserLibSliceCompletedEventArgs> SliceCompleted;
        event EventHandler<ITwoLaserLibLengthCounerValuesUpdatedEventArgs> LengthCounterValuesUpdated;
        event EventHandler<ITwoLaserLibImageProcessedEventArgs> ImageProcessed;
        IPoint2D GetPointByRelativeAngle(IShape2D aShape, IAngle aRelativePhi);
        IPoint2D GetPointByAbsoluteAngle(IShape2D aShape, IAngle aAbsolutePhi);
        /// <summary>
        /// Here the point count comes after the angle range, while ITwoLaserShape2DPointProvider
        /// takes it before the angles.
        /// </summary>
        IEnumerable<IPoint2D> GetPointsByRelativeAngles(IShape2D aShape, IAngle aRelativePhiStart,
            IAngle aRelativePhiEnd, int aNumPoints);
        IEnumerable<IPoint2D> GetPointsByAbsoluteAngles(IShape2D aShape, IAngle aAbsolutePhiStart,
            IAngle aAbsolutePhiEnd, int aNumPoints);
        int ComputePointSize(Bitmap aImage, int[] aPointSizes);
    }
}
