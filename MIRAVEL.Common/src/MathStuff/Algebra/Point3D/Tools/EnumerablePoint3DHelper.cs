/*
 * Wraps each point of a sequence with one of two wrapper factories, both made at construction from
 * the same writeable-if-not-value-wrapped builder: one the builder creates as Z-to-zero and one as
 * Z-to-zero-if-NaN. Results are collected eagerly into a new list, so every wrapper exists when
 * the method returns.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Tools;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using System.Linq;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Tools
{
    public class EnumerablePoint3DHelper : IEnumerablePoint3DHelper
    {

        private readonly IPoint3DWrapperFactory m_Point3DWrapperFactory;
        private readonly IPoint3DWrapperFactory m_ZToZeroIfZIsNaNFactory;

        #region constructors

        public EnumerablePoint3DHelper(IPoint3DWrapperFactoryBuilderBuilder aPoint3DWrapperFactoryBuilderBuilder)
        {
            var lPoint3DWrapperFactoryBuilder = aPoint3DWrapperFactoryBuilderBuilder.CreateWriteableIfNotValueWrapped();
            m_Point3DWrapperFactory = lPoint3DWrapperFactoryBuilder.CreateZToZeroFactory();
            m_ZToZeroIfZIsNaNFactory = lPoint3DWrapperFactoryBuilder.CreateZToZeroIfZIsNaNFactory();
        }

        #endregion

        #region IEnumerablePoint3DHelper Members

        public IEnumerable<IPoint3D> CreateZZeroWrappedPoint3Ds(IEnumerable<IPoint3D> aPoint3Ds)
        {
            var lZZeroWrappedPoint3Ds = new List<IPoint3D>();
            // The input is enumerated once here; a null sequence makes Select throw
            // ArgumentNullException.
            lZZeroWrappedPoint3Ds.AddRange(aPoint3Ds.Select(p => (IPoint3D) m_Point3DWrapperFactory.CreateWrap(p)));
            return lZZeroWrappedPoint3Ds;
        }

        public IEnumerable<IPoint3D> CreateZZeroIfZIsNaNWrappedPoint3Ds(IEnumerable<IPoint3D> aPoint3Ds)
        {
            var lZZeroWrappedPoint3Ds = new List<IPoint3D>();
            lZZeroWrappedPoint3Ds.AddRange(aPoint3Ds.Select(p => (IPoint3D) m_ZToZeroIfZIsNaNFactory.CreateWrap(p)));
            return lZZeroWrappedPoint3Ds;
        }

        #endregion

    }
}
