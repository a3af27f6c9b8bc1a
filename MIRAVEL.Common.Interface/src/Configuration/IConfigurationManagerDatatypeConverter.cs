/*
 * Converts any value object into the type selected by an EConfigDataType.
 */
namespace MIRAVEL.Common.Interface.Configuration
{
  public interface IConfigurationManagerDatatypeConverter
  {
    object ConvertToDatatype(object aValueToConvert, EConfigDataType aDataType);
  }
}
