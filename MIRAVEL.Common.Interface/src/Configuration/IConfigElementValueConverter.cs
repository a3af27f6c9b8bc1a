/*
 * Converts configuration element values between their stored string form and typed values, with
 * the target EConfigDataType passed on each call rather than fixed per converter instance.
 */
namespace MIRAVEL.Common.Interface.Configuration
{
  public interface IConfigElementValueConverter
  {
    object ConvertElementsStringValue2ElementsDataTypeValue(IConfigElement aConfigElement, EConfigValueType aValueType);

    bool CanConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue, EConfigDataType aDataType, out object aConvertedValue);

    bool CanConvertElementsStringValue2ElementsDataTypeValue(string aElementsStringValue, EConfigDataType aDataType);

    string ElementsDataTypeValueToString(object aValue, EConfigDataType aDataType);
  }
}
