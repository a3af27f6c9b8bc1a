/*
 * Creates fitting results from shape, score and inlier ids. CreateNull yields the ICanBeNull "no
 * result" object.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserFitting2DResultFactory
    {
        ITwoLaserFitting2DResult Create(IShape2D aShape, double aScore, IEnumerable<int> aInlierIds);
        ITwoLaserFitting2DResult CreateNull();

    }
}
