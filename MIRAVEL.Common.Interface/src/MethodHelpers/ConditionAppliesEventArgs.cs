namespace MIRAVEL.Common.Interface.MethodHelpers
{
    using System;

    /// <summary>
    /// </summary>
    /// <typeparam name="TMethodParamsType">The type of the method parameters type.</typeparam>
    public class ConditionAppliesEventArgs<TMethodParamsType> : EventArgs
    {
        /// <summary>
        /// Gets or sets the method params.
        /// </summary>
        /// <value>The method params.</value>
        public TMethodParamsType MethodParams { get; set; }
    }
}
