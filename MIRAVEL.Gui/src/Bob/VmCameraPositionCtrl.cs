using System.Windows.Forms;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
  /// <summary>
  /// The overlay's preset head positions: each button sends the crawler's camera head to its side (90° left, right, top,
  /// bottom); the side is highlighted once the crawler reports the position reached. A camera that the camera table lists
  /// without head positions gets its buttons disabled.
  /// </summary>
  public class VmCameraPositionCtrl : IVmCameraPositionCtrl
  {
    private IBop m_Bop;
    private EDefaultHeadPositions? m_RequestedPosition;

    public IViCameraPositionCtrl View { get; set; }

    /// <summary>
    /// Takes the current crawler and checks its camera; called each time the overlay is shown.
    /// </summary>
    public void Initialize()
    {
      IServiceSystemData serviceSystemData = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData");
      if (m_Bop != null)
      {
        m_Bop.OnCameraPositionReached -= Bop_OnCameraPositionReached;
      }
      m_Bop = serviceSystemData.BopDevice;
      if (m_Bop != null)
      {
        m_Bop.OnCameraPositionReached += Bop_OnCameraPositionReached;
      }
      // Each showing starts with no side highlighted and no notice.
      View.ResetHighLightedPositionButtons();
      ECameraDevices camera = serviceSystemData.CurrentCameraDevice;
      // A camera the camera table describes without head positions (or no crawler) cannot take a position; the table
      // does not know every camera the crawlers carry.
      if (m_Bop == null || (CameraDevice.ContainsCamera(camera) && !CameraDevice.IsPropertyAvailable(camera, ECameraDeviceProperties.HeadPosition)))
      {
        View.CameraName = EnumHelper.GetText(camera);
        View.DisablePositionButtons();
      }
    }

    public void On90LeftClick() => SetHeadPosition(EDefaultHeadPositions.LEFT_SIDE);

    public void On90RightClick() => SetHeadPosition(EDefaultHeadPositions.RIGHT_SIDE);

    public void On90TopClick() => SetHeadPosition(EDefaultHeadPositions.TOP_SIDE);

    public void On90BottomClick() => SetHeadPosition(EDefaultHeadPositions.BOTTOM_SIDE);

    public void OnCameraPositionControlVisibleChangedToFalse()
    {
      View?.ResetHighLightedPositionButtons();
    }

    private void SetHeadPosition(EDefaultHeadPositions aPosition)
    {
      m_RequestedPosition = aPosition;
      m_Bop?.SetHeadPosition(aPosition);
    }

    /// <summary>
    /// The crawler reports from its own thread; the view is highlighted after the click that hid it has been handled.
    /// </summary>
    private void Bop_OnCameraPositionReached(object aSender, CamMotionEventArgs aE)
    {
      EDefaultHeadPositions? position = m_RequestedPosition;
      if (!aE.PositionReached || position == null)
      {
        return;
      }
      m_RequestedPosition = null;
      MIRAVELApplication.Instance.SynchronizeControl.BeginInvoke(new MethodInvoker(() => View?.HighlightPositionButton(position.Value)));
    }
  }
}
