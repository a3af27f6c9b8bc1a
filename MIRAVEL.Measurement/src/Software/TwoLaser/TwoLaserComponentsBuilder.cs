using System;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;

namespace MIRAVEL.Measurement.Software.TwoLaser
{
    /// <summary>
    /// Wires the two-laser parts to the registered library wrapper and data builder. aRotationAngleDeg reads the
    /// camera head's current rotation angle [°] (null while the camera gives none).
    /// </summary>
    public class TwoLaserComponentsBuilder : ITwoLaserComponentsBuilder
    {
        private readonly Func<double?> m_RotationAngleDeg;

        public TwoLaserComponentsBuilder(Func<double?> aRotationAngleDeg)
        {
            m_RotationAngleDeg = aRotationAngleDeg;
        }

        /// <summary>
        /// The library starts afresh (no images, no slices), initialised for the camera.
        /// </summary>
        public ITwoLaserImageProcessor CreateImageProcessor(TwoLaserParameter aTwoLaserCameraParameter)
        {
            var libWrapper = ContainerProvider.GetInstance<ITwoLaserLibWrapper>();
            libWrapper.Reset();
            libWrapper.Init(aTwoLaserCameraParameter);
            return new TwoLaserImageProcessor(libWrapper, ContainerProvider.GetInstance<ITwoLaserLibDataBuilder>(), m_RotationAngleDeg);
        }

        public ITwoLaserContour2DFitting CreateContoursFitter() => new TwoLaserContour2DFitting();

        public ITwoLaserShape2DPointProvider CreatePointProvider() => new TwoLaserShape2DPointProvider();

        public ITwoLaserShape2DComputation CreateShapeComputation(int aNumBSplineIterations) => new TwoLaserShape2DComputation(aNumBSplineIterations);

        // Not called by the program.
        public ITwoLaserContour2DFittingParallel CreateContoursFitterParallel(int aMaxNumProcesses) => throw new NotSupportedException();

        // Not called by the program.
        public ITwoLaserSliceFilter CreateSliceFilterUnsuitable() => throw new NotSupportedException();

        // Not called by the program.
        public ITwoLaserSliceFilter CreateSliceFilterSmoothTransition() => throw new NotSupportedException();
    }
}
