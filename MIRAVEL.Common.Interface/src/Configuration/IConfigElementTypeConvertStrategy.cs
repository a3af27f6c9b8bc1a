namespace MIRAVEL.Common.Interface.Configuration
{
  /// <summary>
  /// The convert strategy must write in the same format that the "Convert Strategy" can read.
  /// </summary>
  public interface IConfigElementTypeConvertStrategy
  {
    /// <summary>
    /// Convert from a string representation of an element value to this element value object.
    /// </summary>
    /// <param name="aElementsStringValue">String representation of a value like it would store in the configuration file.</param>
    /// <returns>The object value with data type of element.</returns>
    object ConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue);

    /// <summary>
    /// Check if the string representation of the element value can convert to a object value with the data type of the element.
    /// </summary>
    /// <param name="aElementsStringValue">String representation of a value like it would store in the configuration file.</param>
    /// <param name="aConvertedValue">If the convert was possible (returns true) it contains the converted object value. 
    /// If the convert was not possible maybe it contains the first object value in the string representation. But don't use it! 
    /// It is not known what object it is, because the convert strategy implementation is encapsulated.</param>
    /// <returns>true if the <code>aElementsStringValue</code> value is able to convert into the data type of the element, otherwise false</returns>
    bool CanConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue, out object aConvertedValue);

    /// <summary>
    /// Convert a value with data type of an element to a string, but the string must define the value so that it can be converted to a value with the data type of the element.
    /// Think of the possibility to convert back and fort place.
    /// </summary>
    /// <param name="aValue">The value which must convert to a string.</param>
    /// <returns>Return the string representation of <code>aValue</code>.</returns>
    string ElementsDataTypeValueToString(object aValue);
  }
}
