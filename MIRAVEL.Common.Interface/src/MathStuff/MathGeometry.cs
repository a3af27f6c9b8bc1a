namespace MIRAVEL.Common.Interface.MathStuff
{
    using MIRAVEL.Common.Interface.Container;

    /// <summary>
    /// Contains methods that do some geometrical calculation
    /// </summary>
    public static class MathGeometry
    {
        /// <summary>
        /// Cached after the first container lookup. The setter lets an instance be injected in
        /// place of the registered one.
        /// </summary>
        private static IMathGeometry m_MathGeometry;

        /// <summary>
        /// Gets or sets the instance of the Math Geometry instance
        /// </summary>
        /// <value>The instance.</value>
        public static IMathGeometry Instance
        {
            get
            {
                if (m_MathGeometry == null)
                {
                    // Lazy resolution. Setting Instance to null makes the next read resolve from
                    // the container again.
                    m_MathGeometry = ContainerProvider.Container.GetInstance<IMathGeometry>();
                }
                return m_MathGeometry;
            }
            set
            {
                m_MathGeometry = value;
            }
        }
    }
}
