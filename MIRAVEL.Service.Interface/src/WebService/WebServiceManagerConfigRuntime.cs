using MIRAVEL.Common.Interface.Container;



namespace MIRAVEL.Service.Interface.WebService
{
    /// <summary>
    /// Holds one IWebServiceManagerConfigRuntime, resolved from the container on first read and
    /// then cached.
    /// </summary>
    public static class WebServiceManagerConfigRuntime
    {
        private static IWebServiceManagerConfigRuntime m_runtime;

        public static IWebServiceManagerConfigRuntime Instance
        {
            get
            {
                if (m_runtime == null)
                {
                    m_runtime = ContainerProvider.GetInstance<IWebServiceManagerConfigRuntime>();
                }
                return m_runtime;
            }
            // Assigning a value overrides the cached runtime; after assigning null, the next read
            // resolves a new one from the container.
            set
            { m_runtime = value; }
        }
    }
}
