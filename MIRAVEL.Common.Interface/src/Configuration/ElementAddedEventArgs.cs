namespace MIRAVEL.Common.Interface.Configuration
{
    using System;

    /// <summary>
    /// Event arguments that show what exactly (metainfo as well as
    /// previously entered data) has been entered.
    /// </summary>
    public class ElementAddedEventArgs : EventArgs
    {
        /// <summary>
        /// The m_ config name
        /// </summary>
        protected string m_ConfigName;

        /// <summary>
        /// The m_ current value
        /// </summary>
        protected string m_CurrentValue;

        /// <summary>
        /// The m_ data type
        /// </summary>
        protected EConfigDataType m_DataType;

        /// <summary>
        /// The m_ default value
        /// </summary>
        protected string m_DefaultValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="ElementAddedEventArgs" /> class.
        /// </summary>
        /// <param name="aConfigName">the kay by which the config param will be found</param>
        /// <param name="aDefaultValue">The default value.</param>
        /// <param name="aCurrent">The current.</param>
        /// <param name="aDataType">Type of the data.</param>
        public ElementAddedEventArgs(string aConfigName, string aDefaultValue, string aCurrent, EConfigDataType aDataType)
        {
            // Values are stored as strings, so DataType tells the reader how to interpret
            // CurrentValue and DefaultValue.
            m_ConfigName = aConfigName;
            m_CurrentValue = aCurrent;
            m_DefaultValue = aDefaultValue;
            m_DataType = aDataType;
        }

        /// <summary>
        /// the kay by which the config param will be found
        /// </summary>
        /// <value>The config name.</value>
        public string ConfigName
        {
            get
            {
                return m_ConfigName;
            }

            protected set
            {
                m_ConfigName = value;
            }
        }

        /// <summary>
        /// Gets or sets the current value.
        /// </summary>
        /// <value>The current value.</value>
        public string CurrentValue
        {
            get
            {
                return m_CurrentValue;
            }

            protected set
            {
                m_CurrentValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the data.
        /// </summary>
        /// <value>The type of the data.</value>
        public EConfigDataType DataType
        {
            get
            {
                return m_DataType;
            }

            protected set
            {
                m_DataType = value;
            }
        }

        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        /// <value>The default value.</value>
        public string DefaultValue
        {
            get
            {
                return m_DefaultValue;
            }

            protected set
            {
                m_DefaultValue = value;
            }
        }
    }
}
