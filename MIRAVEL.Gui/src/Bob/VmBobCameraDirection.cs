/*
 * Shows the camera view direction and head position controls for a device view. On each
 * RefreshView the current camera device is queried for view direction and pan head support. When
 * view direction is supported, a view direction image is configured and a 300 ms timer polls the
 * rotation and pan angles from the system data; the image is redrawn on the view only when an
 * angle has moved or the UPC state has changed. The UPC state also selects the cursor colours, and
 * the inspection camera's active state enables or disables the direction control. Initialize adds
 * a child UPC view model that shares this view, and Deinitialize stops the timer and deinitializes
 * that child before the base class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.Strategies;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
  public class VmBobCameraDirection : VmBobBase<IViBobCameraDirection>, IVmBobCameraDirection
  {
    private IBP2Base m_Bp2Base;
    private ITimerProxy m_CamViewDirectionTimer;
    private ICamViewDirection m_CamViewDirectionImage;
    private IServiceSystemData m_ServiceSystemData;
    private bool m_ViewDirectionAvailable;
    private bool m_HeadPositionAvailable;
    /// <summary>
    /// These hold the last accepted angles. They change only when RotOrPanValueHasChanged sees a
    /// move beyond its threshold, and they are the values drawn on each tick.
    /// </summary>
    private double m_LastRotAngle;
    private double m_LastPanAngle;
    /// <summary>
    /// A UPC change sets this so the next timer tick redraws even when the angles have not moved.
    /// </summary>
    private bool m_UpcChanges;
    private ICameraLighting m_CameraLighting;

    public IList<IVmBobBase> ViewModels { get; } = new List<IVmBobBase>();

    protected override void AfterSetDevice(IBop aBop)
    {
        m_Bp2Base = aBop as IBP2Base;
        m_ServiceSystemData = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData");
        // The lighting service is resolved for the current device. With no device it stays null,
        // which keeps the direction control disabled and skips its event subscription.
        m_CameraLighting = Device == null ? null : ContainerProvider.Container.GetInstance<ICameraLighting>(Device);
    }

    private void CheckCameraDevice()
    {
      m_ViewDirectionAvailable = CameraDevice.IsPropertyAvailable(m_ServiceSystemData.CurrentCameraDevice, ECameraDeviceProperties.ViewDirectionDegree);
      m_HeadPositionAvailable = CameraDevice.IsPropertyAvailable(m_ServiceSystemData.CurrentCameraDevice, ECameraDeviceProperties.PanHeadPosition);
      // CheckCameraDevice runs on every refresh; each time the view direction is available a new
      // 300 ms timer replaces the previous one, which is stopped first.
      if (m_ViewDirectionAvailable)
      {
        m_CamViewDirectionImage = ContainerProvider.GetInstance<ICamViewDirection>("CamViewDirectionImage");
        InitCamViewDirectionImage();
        CreateAndStartCamDirectionTimer();
      }
      else
        StopCameraDirectionTimer();
    }

    /// <summary>
    /// StopCameraDirectionTimer stops the previous timer and unsubscribes it first. Removing the
    /// handler before adding it leaves a single subscription on the new timer.
    /// </summary>
    private void CreateAndStartCamDirectionTimer()
    {
      StopCameraDirectionTimer();
      m_CamViewDirectionTimer = TimerFactory.Instance.CreateSystemTimer(300);
      m_CamViewDirectionTimer.Tick -= new EventHandler(OnCamViewDirectionTimerElapsed);
      m_CamViewDirectionTimer.Tick += new EventHandler(OnCamViewDirectionTimerElapsed);
      m_CamViewDirectionTimer.Start();
    }

    private void InitCamViewDirectionImage()
    {
      m_CamViewDirectionImage.BottomColor = Color.Gray;
      m_CamViewDirectionImage.FillTransparency = 200;
      m_CamViewDirectionImage.FillPercent = 15.0;
      m_CamViewDirectionImage.TopColor = Color.FromArgb(240, 240, 240);
      SetCameraDirectionCursorColour();
      m_CamViewDirectionImage.LineColor = Color.DimGray;
    }

    /// <summary>
    /// With UPC active, both token colours are khaki; otherwise the front is gray and the back red.
    /// Does nothing until CheckCameraDevice has created the image.
    /// </summary>
    private void SetCameraDirectionCursorColour()
    {
      if (m_CamViewDirectionImage == null)
        return;
      m_CamViewDirectionImage.TokenFrontColor = Device.UPC ? Color.Khaki : Color.Gray;
      m_CamViewDirectionImage.TokenBackColor = Device.UPC ? Color.Khaki : Color.Red;
    }

    /// <summary>
    /// Runs every 300 ms. When neither angle has moved and no UPC change is pending, nothing is
    /// redrawn. Otherwise SetValues receives the stored pan angle, the stored rotation angle twice
    /// and 0.0, and the rendered image is passed to the view through BeginInvoke.
    /// </summary>
    private void OnCamViewDirectionTimerElapsed(object aSender, EventArgs aEventArgs)
    {
      double? directionAngle1 = m_ServiceSystemData.RotDirectionAngle;
      double? directionAngle2 = m_ServiceSystemData.PanDirectionAngle;
      if (!this.RotOrPanValueHasChanged(directionAngle1, directionAngle2) && !m_UpcChanges)
        return;
      m_UpcChanges = false;
      m_CamViewDirectionImage.SetValues(m_LastPanAngle, m_LastRotAngle, m_LastRotAngle, 0.0);
      this.BeginInvoke((MethodInvoker) (() => View.SetCamViewDirectionImage(m_CamViewDirectionImage.Image)));
    }

    /// <summary>
    /// Returns false when either angle is missing or both lie within 0.001 of the stored values.
    /// For example, stored rot 10.0 and pan 5.0 with a new rot of 10.0005 and pan of 5.0 gives
    /// false and keeps the old values. A new rot of 10.01 stores both new angles and returns true.
    /// </summary>
    private bool RotOrPanValueHasChanged(double? aRotAngle, double? aPanAngle)
    {
      if (!aRotAngle.HasValue || !aPanAngle.HasValue || (Math.Abs(aRotAngle.Value - m_LastRotAngle) <= 1.0 / 1000.0 && Math.Abs(aPanAngle.Value - m_LastPanAngle) <= 1.0 / 1000.0))
        return false;
      m_LastRotAngle = aRotAngle.Value;
      m_LastPanAngle = aPanAngle.Value;
      return true;
    }

    /// <summary>
    /// Child view models are deinitialized and removed before the base class deinitializes this
    /// one.
    /// </summary>
    public override void Deinitialize()
    {
      StopCameraDirectionTimer();
      foreach (IVmBobBase viewModel in (IEnumerable<IVmBobBase>) ViewModels)
        viewModel.Deinitialize();
      ViewModels.Clear();
      base.Deinitialize();
    }

    private void StopCameraDirectionTimer()
    {
      if (m_CamViewDirectionTimer == null)
        return;
      m_CamViewDirectionTimer.Stop();
      m_CamViewDirectionTimer.Tick -= new EventHandler(OnCamViewDirectionTimerElapsed);
    }

    /// <summary>
    /// The cast is unconditional, so a device that is an IBP2Base but not
    /// ICameraDefaultHeadPositions throws InvalidCastException. Only a null device is skipped by
    /// the null-conditional call.
    /// </summary>
    public void SetHeadPosition(EDefaultHeadPositions aHeadPosition)
    {
      ((ICameraDefaultHeadPositions) m_Bp2Base)?.SetHeadPosition(aHeadPosition);
    }

    protected override void RefreshView()
    {
      CheckCameraDevice();
      View.ViewDirectionVisible = m_ViewDirectionAvailable;
      View.HeadPositionButtonsVisible = m_HeadPositionAvailable;
      // The direction control is enabled only while the inspection camera is active. Without a
      // lighting service it stays disabled.
      View.IsDirectionControlEnabled = m_CameraLighting?.IsInspectionCameraActive ?? false;
    }

    protected override void RegisterCustomEvents()
    {
        if (Device != null)
        {
            Device.OnUPCChanged += Device_OnUPCChanged;
        }
        if (m_CameraLighting != null)
        {
            m_CameraLighting.OnInspectionCameraActiveChanged += M_CameraLighting_OnInspectionCameraActiveChanged;
        }
    }

    protected override void UnregisterCustomEvents()
    {
        if (Device != null)
        {
            Device.OnUPCChanged -= Device_OnUPCChanged;
        }
        if (m_CameraLighting != null)
        {
            m_CameraLighting.OnInspectionCameraActiveChanged -= M_CameraLighting_OnInspectionCameraActiveChanged;
        }
    }

    private void Device_OnUPCChanged(object aSender, EventArgs aEventArgs)
    {
      SetCameraDirectionCursorColour();
      m_UpcChanges = true;
    }

    protected override void DeinitializeView()
    {
      if (View == null)
        return;
      View.ViewModelCameraDirection = null;
      View = null;
    }

    /// <summary>
    /// Creates the UPC child view model with the light-toggle visibility strategy and wires it to
    /// this view in both directions. View must already be set and implement IViBobCameraUpc. Each
    /// call adds another child to ViewModels.
    /// </summary>
    public void Initialize()
    {
      IVmBobCameraUpc upcViewModel = ContainerProvider.Container.GetInstance<IVmBobCameraUpc>(UpcVisibilityStrategyFactory.Instance.Create(EUpcVisibilityCondition.LightToggle));
      upcViewModel.View = (IViBobCameraUpc) View;
      ((IViBobCameraUpc) View).ViewModelBobCameraUpc = upcViewModel;
      ViewModels.Add(upcViewModel);
    }

    private void M_CameraLighting_OnInspectionCameraActiveChanged(object aSender, bool aIsActive)
    {
      this.BeginInvoke((MethodInvoker) (() => View.IsDirectionControlEnabled = aIsActive));
    }
  }
}
