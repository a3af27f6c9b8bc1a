/*
 * Accepts a vector whose length is at least a fixed minimum. It compares the squared length with
 * the squared minimum, so no square root is taken. The squared minimum is computed once through
 * the IMath proxy on the first Check and cached. The math proxy and the vector helper are resolved
 * lazily from the container.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.AcceptDirection
{
    public class ConditionAcceptDirectionMinumumVectorLength :
        ICondition<IVector3D>
    {
        private IMath m_MathProxy;
        private IVector3DArithmeticHelper m_Vector3DArithmeticHelper;
        private readonly double m_MinimumVectorLength;
        /// <summary>
        /// Null until the first Check, then it holds the minimum length squared.
        /// </summary>
        private double? m_MinimumVectorLengthSquared;

        public ConditionAcceptDirectionMinumumVectorLength(double aMinumumVectorLength)
        {
            m_MinimumVectorLength = aMinumumVectorLength;
        }

        #region ICondition Member

        /// <summary>
        /// The comparison uses greater-or-equal, so a vector exactly at the minimum passes. For
        /// example, a minimum of 2 gives a threshold of 4. A vector (1,1,1) has squared length 3
        /// and fails, while (2,0,0) gives 4 and passes.
        /// </summary>
        public bool Check(IVector3D x)
        {
            if (Vector3DArithmeticHelper.GetLengthSquared(x)
                >= GetMinimumVectorLengthSquared())
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Helper

        private double GetMinimumVectorLengthSquared()
        {
            if (m_MinimumVectorLengthSquared == null)
            {
                // Squaring drops the sign, so a minimum of -2 acts the same as 2. A minimum of 0
                // accepts every vector.
                m_MinimumVectorLengthSquared = MathProxy.Pow(m_MinimumVectorLength, 2);
            }
            return (double)m_MinimumVectorLengthSquared;
        }

        #endregion

        #region Properties

        private IMath MathProxy
        {
            get
            {
                if (m_MathProxy == null)
                {
                    m_MathProxy = ContainerProvider.Container.GetInstance<IMath>();
                }

                return m_MathProxy;
            }
        }

        private IVector3DArithmeticHelper Vector3DArithmeticHelper
        {
            get
            {
                if (m_Vector3DArithmeticHelper == null)
                {
                    m_Vector3DArithmeticHelper = ContainerProvider.Container.GetInstance<IVector3DArithmeticHelper>();
                }

                return m_Vector3DArithmeticHelper;
            }
        }

        #endregion
    }
}
