using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Facade.Interface
{
    /// <summary>
    /// Utility class to export csv files
    /// </summary>
    public static class CsvManager
    {
        /// <summary>
        /// Resolves the container on every access, so there is no cached instance and each call may
        /// return a new object.
        /// </summary>
        public static ICsvManager Instance { get { return ContainerProvider.GetInstance<ICsvManager>(); } }
    }
}
