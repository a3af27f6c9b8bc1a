/*
 * Builds two-laser processing parts from explicitly supplied collaborators, so the creation calls
 * form a dependency chain. A point provider needs the lib wrapper and geometry factories. The
 * B-spline area integrator and extend computation each need that point provider. The shape
 * computation needs the integrator, the extend computation and the point provider together.
 * Callers must therefore create the point provider first, then the two B-spline helpers, then the
 * shape computation. The parallel fitter wraps an already created ITwoLaserContour2DFitting and a
 * dictionary factory.
 */
using MIRAVEL.Common.Interface.Collections;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserComponentsFactory
    {
        ITwoLaserImageProcessor CreateImageProcessor(TwoLaserParameter aTwoLaserCameraParameter,
            ITwoLaserLibWrapper aLibWrapper);

        ITwoLaserContour2DFitting CreateContoursFitter(ITwoLaserLibWrapper aLibWrapper, IShapeFactory aShapeFactory);

        /// <summary>
        /// Does not fit anything itself. It is given a single-slice fitter plus a limit on
        /// background workers.
        /// </summary>
        ITwoLaserContour2DFittingParallel CreateContoursFitterParallel(int aMaxNumBackgroundWorkers,
            ITwoLaserContour2DFitting aContour2DFitting,
            IDictionaryFactory aDictionaryFactory);

        ITwoLaserShape2DPointProvider CreatePointProvider(ITwoLaserLibWrapper aLibWrapper,
            IAngleFactory aAngleFactory, IPoint2DFactory aPoint2DFactory, ILine2DFactory aLine2DFactory,
            ILine2DIntersector aLine2DIntersector);

        /// <summary>
        /// Takes results of CreateBSplineAreaIntegrator and CreateBSplineExtendComputation, which
        /// must be created first.
        /// </summary>
        ITwoLaserShape2DComputation CreateShape2DComputation(IBSplineAreaIntegrator aBSplineAreaIntegrator,
            ITwoLaserBSplineExtendComputation aBSplineExtendComputation,
            ITwoLaserShape2DPointProvider aPointProvider,
            IPoint2DArithmeticHelper aPoint2DArithmeticHelper, ILine2DFactory aLine2DFactory,
            IAngleFactory aAngleFactory,
            ILengthAdder aLengthAdder,
            IPoint3DDoubleFactory aPoint3DDoubleFactory);

        /// <summary>
        /// aNumberOfInterpolations is fixed at creation, not passed per measurement.
        /// </summary>
        IBSplineAreaIntegrator CreateBSplineAreaIntegrator(int aNumberOfInterpolations,
            ITwoLaserShape2DPointProvider aPointProvider, IPoint2DArithmeticHelper aPoint2DArithmeticHelper,
            IAngleFactory aAngleFactory);

        ITwoLaserBSplineExtendComputation CreateBSplineExtendComputation(int aNumberOfInterpolations,
            ILine2DFactory aLine2DFactory, ITwoLaserShape2DPointProvider aPointProvider,
            IAngleFactory aAngleFactory, IPoint2DArithmeticHelper aPoint2DArithmeticHelper);
    }
}
