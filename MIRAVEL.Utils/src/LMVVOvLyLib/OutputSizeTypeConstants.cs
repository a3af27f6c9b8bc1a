/*
 * Choices for ILMVVOvLy.OutputSizeType: AUTO is 0 and CUSTOM is 1.
 */
using System.Runtime.InteropServices;

namespace LMVVOvLyLib
{
  [TypeIdentifier("E2B7DE25-38C5-11D5-91F6-00104BDB8FF9", "LMVVOvLyLib.OutputSizeTypeConstants")]
  public enum OutputSizeTypeConstants
  {
    OUTPUTSIZETYPE_AUTO,
    OUTPUTSIZETYPE_CUSTOM,
  }
}
