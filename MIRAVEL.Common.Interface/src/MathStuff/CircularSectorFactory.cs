/*
 * Resolves ICircularSectorFactory from the shared container on every call of Instance(); this
 * class caches no instance.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// </summary>
    public static class CircularSectorFactory
    {
        /// <summary>
        /// </summary>
        /// <returns></returns>
        public static ICircularSectorFactory Instance()
        {
            return ContainerProvider.Container.GetInstance<ICircularSectorFactory>();
        }
    }
}
