/*
 * Fits one shape type across many slices and maps each slice to its fitted shape. CancelAsync
 * stops work in progress.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserContour2DFittingParallel
    {
        /// <summary>
        /// When omitted, the reference type is default(EShapeType), the enum's zero value.
        /// </summary>
        IDictionary<ITwoLaserLibSlice, IShape2D> FitContoursParallel(IEnumerable<ITwoLaserLibSlice> aSlices, 
            EShapeType aShapeType, EShapeType aReferenceShapeType = default(EShapeType));
        void CancelAsync();
    }
}
