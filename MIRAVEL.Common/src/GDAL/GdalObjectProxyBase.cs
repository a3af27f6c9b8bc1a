using System;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.GDAL;

namespace MIRAVEL.Common.GDAL
{
    //this is a very simple proxy implementation. As the GdalXXX classes are sealed, i made a proxy wrapper around instead of a decorator.
    // its easier to test it
    public abstract class GdalObjectProxyBase<TGdalObjectType>: IGdalObjectProxy<TGdalObjectType> where TGdalObjectType:class,IDisposable
    {
        private IGdalProxyCreator m_GdalProxyCreator;
        /// <summary>
        /// Set in the constructor or later by a subclass, as the transformation does after calling
        /// base(null). It may be null.
        /// </summary>
        protected TGdalObjectType m_GdalObject;

        protected IGdalProxyCreator GdalProxyCreator => m_GdalProxyCreator??(m_GdalProxyCreator = ContainerProvider.GetInstance<IGdalProxyCreator>());

        /// <summary>
        /// A proxy always reports false here, even when the wrapped object is null.
        /// </summary>
        public bool IsNull => false;

        public TGdalObjectType GdalObject
        {
            get { return m_GdalObject; }
        }

        protected GdalObjectProxyBase(TGdalObjectType aGdalObject)
        {
            m_GdalObject = aGdalObject;
        }

        #region Implementation of IDisposable

        /// <summary>
        /// Disposes the wrapped GDAL object. Subclasses that hold more resources override this and
        /// call it.
        /// </summary>
        public virtual void Dispose()
        {
           m_GdalObject?.Dispose();
        }

        #endregion
    }
}
