/*
 * Creates each two-laser processing part from plain settings only. ITwoLaserComponentsFactory's
 * methods also take the wrapper, geometry factories and helpers as arguments; here none of them
 * are passed.
 */
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserComponentsBuilder
    {
        ITwoLaserImageProcessor CreateImageProcessor(TwoLaserParameter aTwoLaserCameraParameter);
        ITwoLaserContour2DFitting CreateContoursFitter();
        ITwoLaserContour2DFittingParallel CreateContoursFitterParallel(int aMaxNumProcesses);
        ITwoLaserShape2DPointProvider CreatePointProvider();
        ITwoLaserShape2DComputation CreateShapeComputation(int aNumBSplineIterations);
        ITwoLaserSliceFilter CreateSliceFilterUnsuitable();
        ITwoLaserSliceFilter CreateSliceFilterSmoothTransition();
    }
}
