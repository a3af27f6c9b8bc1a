/*
 * A fitting result bundles the fitted 2D shape, a score and the image ids counted as inliers.
 * ICanBeNull lets a result object stand for "no result".
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.Tools;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserFitting2DResult 
        : ICanBeNull
    {
        IShape2D Shape { get;}
        double Score { get; }
        IEnumerable<int> InlierImageIds { get; }
    }
}
