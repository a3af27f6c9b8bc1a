/*
 * API levels for ILMIsoMux.ResetToDefaultsEx; the only member is 0.
 */
using System.Runtime.InteropServices;

namespace LMIsoMuxLib
{
  [TypeIdentifier("e2b7df22-38c5-11d5-91f6-00104bdb8ff9", "LMIsoMuxLib.IsoMux_APILEVEL")]
  public enum IsoMux_APILEVEL
  {
    IsoMux_APILEVEL_1,
  }
}
