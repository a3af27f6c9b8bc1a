/*
 * States of the two-laser focus check; NotVerified is zero, the default.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
  public enum EVerify2LaserFocusMode
  {
    NotVerified,
    Okay,
    Bad,
    NotUsed,
    Verified,
    VerifyOk
  }
}
