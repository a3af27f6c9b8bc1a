namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// Is an UnWrapper that structures the UnWrapper Instance in a static member
    /// </summary>
    public static class Point3DUnWrapper
    {
        private static IPoint3DUnWrapper m_Instance;

        /// <summary>
        /// Gets the instance of the factory.
        /// </summary>
        /// <value>The instance.</value>
        public static IPoint3DUnWrapper Instance
        {
            get
            {
                // Lazily resolved once and cached, the same way as ParamPropertiesFactory.
                return m_Instance ?? (m_Instance = ContainerProvider.GetInstance<IPoint3DUnWrapper>());
            }
        }
    }
}
