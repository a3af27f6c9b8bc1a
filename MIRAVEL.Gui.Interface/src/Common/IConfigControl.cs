using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Interface, welches mindestens der ConfigControl implementieren muss.
    /// </summary>
    public interface IConfigControl : IConfigControlBase
    {
        /// <summary>
        /// Data types this control can edit.
        /// </summary>
        EConfigDataType PossibleDataTypes { get; }

        void SetValue(string aValue);
    }
}
