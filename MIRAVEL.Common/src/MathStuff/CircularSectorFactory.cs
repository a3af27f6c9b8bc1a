/*
 * Builds circular sectors from a start and a stop angle, given either as raw degree values or as
 * existing angle objects.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff {

    /// <inheritdoc cref="ICircularSectorFactory"/>
    public class CircularSectorFactory : ICircularSectorFactory {

        /// <inheritdoc/>
        public ICircularSector CreateDeg(double aStartAngle, double aStopAngle) {
            // The angle factory is looked up in the container on every call, and both degree
            // values are turned into angles through it before the sector is built.
            IAngleFactory angleFactory = ContainerProvider.Container.GetInstance<IAngleFactory>();
            CircularSector circularSector = new CircularSector(angleFactory.CreateDeg(aStartAngle), angleFactory.CreateDeg(aStopAngle));
            return circularSector;
        }

        /// <inheritdoc/>
        public ICircularSector Create(IAngle aStartAngle, IAngle aStopAngle) {
            return new CircularSector(aStartAngle, aStopAngle);
        }

    }

}
