/*
 * Accepts a vector that points along the Z axis, up or down, within an angle tolerance. Check
 * normalizes the vector and compares the absolute Z component with the cosine of the tolerance.
 * For a unit vector, |Z| is the cosine of its angle to the nearer Z direction. The
 * greater-or-equal comparison is built on the first Check and reused afterwards, and all helpers
 * come lazily from the container.
 */
using System;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;

namespace MIRAVEL.Common.Rule.Condition.AcceptDirection
{
    public class ConditionAcceptDirectionZ :
        ICondition<IVector3D>
    {
        #region Members

        private readonly IAngle m_ToleranceAngle;
        private IMathAngleAdapter m_MathAngleAdapter;
        private IMath m_MathProxy;
        private IVector3DArithmeticHelper m_Vector3DArithmeticHelper;
        private IComparableConditionFactory m_ComparableConditionFactory;
        /// <summary>
        /// Built by CreateCompareCondition during the first Check. It returns true when its
        /// argument is at least cos(tolerance).
        /// </summary>
        private ICondition<double> m_IsGreaterEqualToleranceCosValue;

        #endregion

        #region Constructors

        public ConditionAcceptDirectionZ(IAngle aTolerance)
        {
            m_ToleranceAngle = aTolerance;
            
        }

        #endregion

        #region ICondition-Member

        public bool Check(IVector3D x)
        {
            // A null reference throws here. A vector whose normalized form is flagged IsNull
            // returns false below instead of throwing.
            if (x == null)
            {
                throw new ArgumentNullException("x");
            }

            // If GetToleranceCosValue throws, this field stays null, so every later Check retries
            // and throws again.
            if (m_IsGreaterEqualToleranceCosValue == null)
            {
                CreateCompareCondition();
            }
            
            var normalized = Vector3DArithmeticHelper.GetNormalized(x);
            if (normalized.IsNull)
            {
                return false;
            }

            // Abs makes both Z directions count. For example, with a tolerance of 60 degrees the
            // cosine is 0.5. Then (0,0,-1) gives 1 and passes, (1,0,1) normalizes to a Z of about
            // 0.707 and passes, and (1,0,0) gives 0 and fails. With a tolerance above 90 degrees
            // the cosine is negative, so every normalized vector not flagged IsNull passes.
            return m_IsGreaterEqualToleranceCosValue.Check (MathProxy.Abs(normalized.Z));
        }

        #endregion

        #region Helper

        private void CreateCompareCondition()
        {
            var cosValue = GetToleranceCosValue();
            m_IsGreaterEqualToleranceCosValue = ComparableConditionFactory.CreateGreaterEqual(cosValue);
        }

        /// <summary>
        /// The null check on the tolerance runs at the first Check, not in the constructor. A null
        /// tolerance therefore surfaces as an InvalidOperationException from Check.
        /// </summary>
        private double GetToleranceCosValue()
        {
            if (m_ToleranceAngle == null)
            {
                throw new InvalidOperationException("Tolerance is null!");
            }
            return MathAngleAdapter.Cos(m_ToleranceAngle);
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

        /// <summary>
        /// Obtained through a builder taken from the container, and created only once per instance.
        /// </summary>
        private IMathAngleAdapter MathAngleAdapter
        {
            get
            {
                if (m_MathAngleAdapter == null)
                {
                    var builder = ContainerProvider.Container.GetInstance<IMathAngleAdapterBuilder>();
                    m_MathAngleAdapter = builder.Create();
                }

                return m_MathAngleAdapter;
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

        private IComparableConditionFactory ComparableConditionFactory
        {
            get
            {
                if (m_ComparableConditionFactory == null)
                {
                    m_ComparableConditionFactory = ContainerProvider.Container.GetInstance<IComparableConditionFactory>();
                }

                return m_ComparableConditionFactory;
            }
        }

        #endregion
    }
}
