using System;

namespace MIRAVEL.Common.GDAL
{
    /// <summary>
    /// Objecte welche den Zugriff zu den GADAL (unsfae) Objecte durch <see cref="GdalObject"/> public machen.
    /// </summary>
    /// <typeparam name="TGdalObjectType">Gdal unsafe Object Type</typeparam>
    public interface IGdalObjectProxy<out TGdalObjectType> where TGdalObjectType : class
    {
        /// <summary>
        /// The covariant out parameter lets a proxy of a derived GDAL type stand in for one of its
        /// base type.
        /// </summary>
        TGdalObjectType GdalObject
        {
            get;
        }
    }
}
