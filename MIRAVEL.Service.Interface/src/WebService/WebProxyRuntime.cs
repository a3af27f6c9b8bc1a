using MIRAVEL.Common.Interface.Container;



namespace MIRAVEL.Service.Interface.WebService
{
    /// <summary>
    /// Holds one IWebProxyRuntime. It is resolved from the container on first read and then cached.
    /// </summary>
    public static class WebProxyRuntime
    {
        private static IWebProxyRuntime m_WebProxyRuntime;

        public static IWebProxyRuntime Instance
        {
            get
            {
                if (m_WebProxyRuntime == null)
                {
                    m_WebProxyRuntime = ContainerProvider.GetInstance<IWebProxyRuntime>();
                }
                return m_WebProxyRuntime;
            }
            // Assigning a value replaces the cached instance; assigning null makes the next read
            // resolve it from the container again.
            set
            { m_WebProxyRuntime = value; }
        }
    }
}
