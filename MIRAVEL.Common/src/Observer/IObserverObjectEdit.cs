using System;
using System.ComponentModel;

namespace MIRAVEL.Common.Observer
{
    /// <summary>
    /// Knows the Facade to edit the property in a Parent-Facade.
    /// </summary>
    /// <typeparam name="T">Type of the Parent-Facade or business object</typeparam>
    public interface IObserverObjectEdit<T> : IObserverObject<T>, IObserverDropSubject where T : INotifyPropertyChanged
    {
        /// <summary>
        /// Names the subject property edited through SetProperty; it must match a property name on
        /// T.
        /// </summary>
        string EditPropertyName { get; set; }
        /// <summary>
        /// Text for the conversion error message; SetProperty signals that failure by returning
        /// false.
        /// </summary>
        string MessageTextFormatError { get; set; }

        /// <summary>
        /// Konvertiert den String auf den Typ der Eigenschaft 
        /// </summary>
        /// <param name="aValue">String der konvertiert wird</param>
        /// <returns>War die Konvertierung erfolgreich</returns>
        /// <remarks>von IEditableObject kommen die Methoden BeginEdit,CancelEdit,EndEdit</remarks>
        bool SetProperty(string aValue);
    }
}
