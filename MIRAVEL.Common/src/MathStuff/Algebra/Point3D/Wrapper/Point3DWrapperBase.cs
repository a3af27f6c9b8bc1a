using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.Interface.Rule.Condition;
using System;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper
{
    /// <summary>
    /// This wrapper wraps <see cref="IPoint3D"/>
    /// 
    /// It offers the following services:
    /// 
    ///     1) It can control output for <see cref="IPoint3D.X"/>. Use <see cref="IPoint3DWrapperConditionMatrix.ConditionGetX"/> and <see cref="IPoint3DWrapperDefaultResultVector"/> for that.
    ///     2) It can control output for <see cref="IPoint3D.Y"/>. Use <see cref="IPoint3DWrapperConditionMatrix.ConditionGetY"/> and <see cref="IPoint3DWrapperDefaultResultVector"/> for that.
    ///     3) It can control output for <see cref="IPoint3D.Z"/>. Use <see cref="IPoint3DWrapperConditionMatrix.ConditionGetZ"/> and <see cref="IPoint3DWrapperDefaultResultVector"/> for that.
    /// 
    ///     4) It can control input for <see cref="IPoint3D.X"/>.    Use <see cref="IPoint3DWrapperConditionMatrix.ConditionCanSetOnCurrentValueX"/> and <see cref="IPoint3DWrapperConditionMatrix.ConditionCanSetOnNewValueX"/> for that.
    ///     5) It can control input for <see cref="IPoint3D.Y"/>.    Use <see cref="IPoint3DWrapperConditionMatrix.ConditionCanSetOnCurrentValueY"/> and <see cref="IPoint3DWrapperConditionMatrix.ConditionCanSetOnNewValueY"/> for that.
    ///     6) It can control input for <see cref="IPoint3D.Z"/>.    Use <see cref="IPoint3DWrapperConditionMatrix.ConditionCanSetOnCurrentValueZ"/> and <see cref="IPoint3DWrapperConditionMatrix.ConditionCanSetOnNewValueZ"/> for that.
    /// </summary>
    public abstract class Point3DWrapperBase : IPoint3D
    {
        private readonly IPoint3D m_Point3D;
        private readonly IPoint3DWrapperConditionMatrix m_Point3DWrapperConditionMatrix;
        private readonly IPoint3DWrapperDefaultResultVector m_DefaultReturnValues;

        /// <summary>
        /// Arguments are stored without checks. A null point, matrix or default vector surfaces
        /// later as a NullReferenceException on access.
        /// </summary>
        protected Point3DWrapperBase(IPoint3D aPointToBeWrapped, IPoint3DWrapperConditionMatrix aConditionMatrix, IPoint3DWrapperDefaultResultVector aDefaultReturnValues)
        {
            m_Point3D = aPointToBeWrapped;
            m_Point3DWrapperConditionMatrix = aConditionMatrix;
            m_DefaultReturnValues = aDefaultReturnValues;
        }

        #region IPoint3D
        /// <summary>
        /// Satisfy <see cref="IPoint3DWrapperConditionMatrix.ConditionGetX"/>?
        /// YES:
        ///     <see cref="IPoint3D.X"/> is returned
        /// NO:
        ///     <see cref="IPoint3DWrapperDefaultResultVector.DefaultResultX"/> is returned
        /// </summary>
        public double X
        {
            get { return GetX(); }
            set { SetX(value);}
        }
        /// <summary>
        /// Satisfy <see cref="IPoint3DWrapperConditionMatrix.ConditionGetY"/>?
        /// YES:
        ///     <see cref="IPoint3D.Y"/> is returned
        /// NO:
        ///     <see cref="IPoint3DWrapperDefaultResultVector.DefaultResultY"/> is returned
        /// </summary>
        public double Y
        {
            get { return GetY(); }
            set { SetY(value); }
        }

        /// <summary>
        /// Satisfy <see cref="IPoint3DWrapperConditionMatrix.ConditionGetZ"/>?
        /// YES:
        ///     <see cref="IPoint3D.Z"/> is returned
        /// NO:
        ///     <see cref="IPoint3DWrapperDefaultResultVector.DefaultResultZ"/> is returned
        /// </summary>
        public double Z
        {
            get { return GetZ(); }
            set { SetZ(value); }
        }
        #endregion

        /// <summary>
        /// Clone a new point3D. Use this method instead of <see cref="ICloneable.Clone"/> for better performance (you already know the type).
        /// </summary>
        public IPoint3D ClonePoint3D()
        {
            return Clone_(m_Point3DWrapperConditionMatrix, m_DefaultReturnValues);
        }

        #region IObject3DDouble
        public object Clone()
        {
            return ClonePoint3D();
        }
        
        /// <summary>
        /// Whether the point counts as null is decided by the matrix condition, not by the wrapped
        /// point's own flag.
        /// </summary>
        public bool IsNull
        {
            get { return GetIsNull(); }
        }
        #endregion 

        #region implementaion
        private double GetX()
        {
            // The current value is read from the wrapped point before the condition is checked, so
            // that getter runs even when the default is returned.
            return GetComponent(m_Point3DWrapperConditionMatrix.ConditionGetX, m_Point3D.X, m_DefaultReturnValues.DefaultResultX);
        }

        private void SetX(double aNewX)
        {
            SetNewValue(m_Point3DWrapperConditionMatrix.ConditionCanSetOnCurrentValueX, 
                        m_Point3DWrapperConditionMatrix.ConditionCanSetOnNewValueX, 
                       (point) => point.X, 
                       (point, val) => point.X = val, 
                       aNewX);
        }
        private double GetY()
        {
            return GetComponent(m_Point3DWrapperConditionMatrix.ConditionGetY, m_Point3D.Y, m_DefaultReturnValues.DefaultResultY);
        }
        private void SetY(double aNewY)
        {
            SetNewValue(m_Point3DWrapperConditionMatrix.ConditionCanSetOnCurrentValueY,
                        m_Point3DWrapperConditionMatrix.ConditionCanSetOnNewValueY,
                       (point) => point.Y,
                       (point, val) => point.Y = val,
                       aNewY);
        }

        private double GetZ()
        {
            return GetComponent(m_Point3DWrapperConditionMatrix.ConditionGetZ, m_Point3D.Z, m_DefaultReturnValues.DefaultResultZ);
        }

        private void SetZ(double aNewZ)
        {
            SetNewValue(m_Point3DWrapperConditionMatrix.ConditionCanSetOnCurrentValueZ, 
                        m_Point3DWrapperConditionMatrix.ConditionCanSetOnNewValueZ, 
                       (point) => point.Z, 
                       (point, val) => point.Z = val, 
                       aNewZ);
        }

        /// <summary>
        /// The condition sees the whole wrapped point, so a rule for one axis may depend on the
        /// other coordinates.
        /// </summary>
        private double GetComponent(ICondition<IPoint3D> aCondition, double aCurrentValue, double aDefaultValue)
        {
            if (aCondition.Check(m_Point3D))
            {
                return aCurrentValue;
            }
            return aDefaultValue;
        }
        /// <summary>
        /// Two-stage write. If the current state fails the first check, nothing changes. Otherwise
        /// the value is written, and it is restored when the resulting point fails the second
        /// check. For example, with a rule allowing only Z &gt;= 0, setting Z from 5 to -1 leaves Z
        /// at 5.
        /// </summary>
        private void SetNewValue(ICondition<IPoint3D> aConditionOnCurrentValue, ICondition<IPoint3D> aConditionOnNewValue, Func<IPoint3D, double> aGetValueFunc, Action<IPoint3D, double> aSetValueAction, double aNewValue)
        {
            if (!aConditionOnCurrentValue.Check(m_Point3D))
            {
                return;
            }
            double lastValue = aGetValueFunc(m_Point3D);
            // The new value has to be in place before the second check, because that condition
            // examines the point itself and not the value on its own.
            aSetValueAction(m_Point3D, aNewValue);

            if (!aConditionOnNewValue.Check(m_Point3D))
            {
                // Restoring runs the setter a second time; any side effects of the wrapped setter
                // happen twice.
                aSetValueAction(m_Point3D, lastValue);
            }
        }

        protected abstract IPoint3D Clone_(IPoint3DWrapperConditionMatrix aConditionMatrix, IPoint3DWrapperDefaultResultVector aDefaultReturnValues);

        private bool GetIsNull()
        {
            return m_Point3DWrapperConditionMatrix.ConditionPointIsNull.Check(m_Point3D);
        }
        #endregion
    }
}
