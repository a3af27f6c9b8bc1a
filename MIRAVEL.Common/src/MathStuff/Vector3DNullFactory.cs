/*
 * Every Create call returns Vector3DNull.Instance through the IVector3DNullFactory interface.
 */
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    public class Vector3DNullFactory: IVector3DNullFactory
    {
        #region IVector3DNullFactory Members

        public IVector3D Create()
        {
            return Vector3DNull.Instance;
        }

        #endregion
    }
}
