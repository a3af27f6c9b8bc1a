/*
 * Countries with fixed integer codes; Undefined is -1, so the enum's default value 0 maps to
 * Germany, not to Undefined.
 */
namespace MIRAVEL.Common.Interface.Geography
{
  public enum ECountry
  {
    Undefined = -1,
    Germany = 0,
    USA = 1,
    Denmark = 2,
    Netherlands = 3,
    Sweden = 4,
    Austria = 5,
    Italy = 6,
    Spain = 7,
    Portugal = 8,
    UnitedKingdom = 9,
    Ireland = 10,
    Belgium = 11,
    Poland = 12,
    France = 13,
    Luxembourg = 14
  }
}
