using System;

namespace MIRAVEL.Common.Attributes
{
    /// <summary>
    /// Stellt die Member des aufrufenden Methoden zur Verfügung
    /// </summary>
    /// <remarks>
    /// In .net 4.5 verhanden, deshalb hier nur die interne Definition, da
    /// wir auf 4.1 stehen.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    internal sealed class CallerMemberNameAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CallerMemberNameAttribute"/> class.
        /// </summary>
        public CallerMemberNameAttribute() { }
    }
}
