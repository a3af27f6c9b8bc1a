/*
 * Looks of the recording state display; Stop is zero, the default.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
  public enum EVideorecStateLook
  {
    Stop,
    Record,
    RecordPause,
    Off,
    On,
    Pause,
    Recording
  }
}
