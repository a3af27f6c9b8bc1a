/*
 * Hands out fast bitmap scalers by delegating to the factory that Unity injects through the
 * Dependency attribute; it keeps no other state.
 */
using System.Drawing;
using MIRAVEL.Common.Interface.Image;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.MathStuff;
using Unity;

namespace MIRAVEL.Common.Image
{
    public class BitmapScalerBuilder : IBitmapScalerBuilder
    {
        private readonly IBitmapScalerFactory m_ScalerFactory;

        public BitmapScalerBuilder([Dependency] IBitmapScalerFactory aScalerFactory)
        {
            m_ScalerFactory = aScalerFactory;
        }

        /// <summary>
        /// Each call returns whatever the injected factory creates.
        /// </summary>
        public IBitmapScaler CreateScalerFast()
        {
            return m_ScalerFactory.CreateScalerFast();
        }
    }
}
