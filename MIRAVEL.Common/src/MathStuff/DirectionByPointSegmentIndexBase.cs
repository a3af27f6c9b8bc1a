/*
 * Gives derived classes a null-vector factory that is looked up in the container the first time
 * the property is read and then reused by that instance.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff {

    public abstract class DirectionByPointSegmentIndexBase {

        private IVector3DNullFactory m_Vector3DNullFactory = null;

        protected IVector3DNullFactory Vector3DNullFactory {
            get {
                if (null == m_Vector3DNullFactory) {
                    m_Vector3DNullFactory = ContainerProvider.Container.GetInstance<IVector3DNullFactory>();
                }

                return m_Vector3DNullFactory;
            }
        }

    }

}
