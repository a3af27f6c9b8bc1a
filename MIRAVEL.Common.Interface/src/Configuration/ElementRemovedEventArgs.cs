namespace MIRAVEL.Common.Interface.Configuration
{
    using System;

    /// <summary>
    /// Event arguments that show which configuration element has been removed.
    /// </summary>
    public class ElementRemovedEventArgs : EventArgs
    {
        /// <summary>
        /// The m_ config name
        /// </summary>
        protected string m_ConfigName;

        /// <summary>
        /// Initializes a new instance of the <see cref="ElementRemovedEventArgs" /> class.
        /// </summary>
        /// <param name="aConfigName">the kay by which the config param will be found</param>
        public ElementRemovedEventArgs(string aConfigName)
        {
            // Only the key is carried. The removed value is not part of these event arguments.
            m_ConfigName = aConfigName;
        }

        /// <summary>
        /// Gets the configuration name.
        /// </summary>
        /// <value>The name of the configuration.</value>
        public string ConfigName
        {
            get
            {
                return m_ConfigName;
            }
        }
    }
}
