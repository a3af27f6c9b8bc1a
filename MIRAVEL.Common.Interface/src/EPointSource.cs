/*
 * Point origins numbered from 1, so the default value 0 matches no member.
 */
namespace MIRAVEL.Common.Interface
{
  public enum
    EPointSource
  {
    MIRAVELImported = 1,
    MIRAVELImportedCalculated = 2,
    MIRAVELImportedPointAttributeSewageCalculated = 3,
    MIRAVELStub = 4,
    MIRAVELDigitized = 5
  }
}
