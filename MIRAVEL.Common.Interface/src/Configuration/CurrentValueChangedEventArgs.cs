namespace MIRAVEL.Common.Interface.Configuration
{
    using System;

    /// <summary>
    /// Event arguments that show which configparam (ConfigName) changed,
    /// together with the new and old value and the date of the change.
    /// </summary>
    public class CurrentValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrentValueChangedEventArgs"/> class.
        /// </summary>
        /// <param name="aConfigName">Name of the config.</param>
        /// <param name="aNewValue">The new value.</param>
        /// <param name="aOldValue">The old value.</param>
        /// <param name="aChangingDate">The changing date.</param>
        public CurrentValueChangedEventArgs(string aConfigName, string aNewValue, string aOldValue, DateTime aChangingDate)
        {
            // Values are carried as strings whatever the parameter's data type, so listeners must
            // parse them themselves.
            ConfigName = aConfigName;
            // ChangingDate stays publicly settable, unlike the other properties, which only
            // derived classes can set.
            ChangingDate = aChangingDate;
            NewValue = aNewValue;
            OldValue = aOldValue;
        }

        /// <summary>
        /// Gets or sets the changing date.
        /// </summary>
        /// <value>The changing date.</value>
        public DateTime ChangingDate { get; set; }

        /// <summary>
        /// Gets the name of the config.
        /// </summary>
        /// <value>The name of the config.</value>
        public string ConfigName { get; protected set; }

        /// <summary>
        /// Gets the new value.
        /// </summary>
        /// <value>The new value.</value>
        public string NewValue { get; protected set; }

        /// <summary>
        /// Gets the old value.
        /// </summary>
        /// <value>The old value.</value>
        public string OldValue { get; protected set; }
    }
}
