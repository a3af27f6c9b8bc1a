/*
 * ERequirement starts at 0; ERequirementPACP starts at 1, so its default value 0 matches no
 * member.
 */
namespace MIRAVEL.Common.Interface.Classification
{
  public enum
    ERequirement
  {
    Leaktightness = 0,
    Stability = 1,
    OperationalSafety = 2
  }

  public enum
    ERequirementPACP
  {
    Structural = 1,
    O_and_M = 2
  }
}
