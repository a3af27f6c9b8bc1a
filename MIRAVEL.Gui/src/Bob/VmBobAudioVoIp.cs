/*
 * Presents VoIP audio controls for a device view. An AudioVoIpHelper owns the call state and the
 * audio device; this view model forwards start and stop requests to it and relays its status
 * changes to the view and to its own OnVoIpStatusChanged subscribers. Visibility of the VoIP
 * button is recomputed from the audio device state and from the device's extension kit objects,
 * which are looked up in AfterSetDevice. Events from the helper, the audio device and the
 * extension kit objects are attached in RegisterCustomEvents and detached in
 * UnregisterCustomEvents. A running call is stopped whenever the audio device's active state or
 * the extension kit changes.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Audio;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
  public class VmBobAudioVoIp : VmBobBase<IViAudioVoIp>, IVmBobAudioVoIp, IVmAudioVoIp
  {
    private IExtentionKit m_ExtensionKit;
    private IExtensionKitInfo m_ExtensionKitInfo;
    private readonly IServiceSystemData m_ServiceSystemData;
    private readonly AudioVoIpHelper m_AudioVoIpHelper;
    private readonly IAudioVoIpDevice m_AudioDevice;

    public event VoIpStatusChanged OnVoIpStatusChanged;

    public VmBobAudioVoIp()
    {
      m_AudioVoIpHelper = new AudioVoIpHelper();
      // The helper is subscribed in the constructor, so its status changes reach this class
      // independently of RegisterCustomEvents and UnregisterCustomEvents.
      m_AudioVoIpHelper.OnVoIpStatusChanged += AudioVoIpHelperOnVoIpStatusChanged;
      m_AudioDevice = m_AudioVoIpHelper.AudioDevice;
      m_ServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
    }

    /// <summary>
    /// The view is written only once its window handle exists. The status passed on is read back
    /// from the helper rather than taken from the argument.
    /// </summary>
    private void AudioVoIpHelperOnVoIpStatusChanged(EVoIpStatus aVoIpStatus)
    {
        if (View != null && View.IsHandleCreated)
        {
            SynchronizeHelper.Invoke(View?.SynchronizingObject, () => View.AudioVoIpStatus = m_AudioVoIpHelper.VoIpStatus);
        }

        OnVoIpStatusChanged?.Invoke(m_AudioVoIpHelper?.VoIpStatus ?? EVoIpStatus.NotStarted);
    }

    /// <summary>
    /// Handlers attach only to the extension kit objects these fields hold at the moment of the
    /// call, so the subscriptions depend on AfterSetDevice having resolved them first.
    /// </summary>
    protected override void RegisterCustomEvents()
    {
        m_AudioVoIpHelper?.RegisterEvents();

        if (m_AudioDevice != null)
        {
            m_AudioDevice.OnAudioVoIpActiveChanged += OnAudioVoIpActiveChanged;
        }

        if (m_ExtensionKit != null)
        {
            m_ExtensionKit.OnExtentionKitChangedEventHandler += OnExtentionKitChanged;
            m_ExtensionKit.OnInfoReady += OnExtensionKit_InfoReady;
        }

        if (m_ExtensionKitInfo != null)
        {
            m_ExtensionKitInfo.OnInfoReady += OnExtensionKitInfo_InfoReady;
        }
    }

    protected override void UnregisterCustomEvents()
    {
        m_AudioVoIpHelper?.UnregisterEvents();

        if (m_AudioDevice != null)
        {
            m_AudioDevice.OnAudioVoIpActiveChanged -= OnAudioVoIpActiveChanged;
        }

        if (m_ExtensionKit != null)
        {
            m_ExtensionKit.OnExtentionKitChangedEventHandler -= OnExtentionKitChanged;
            m_ExtensionKit.OnInfoReady -= OnExtensionKit_InfoReady;
        }

        if (m_ExtensionKitInfo != null)
        {
            m_ExtensionKitInfo.OnInfoReady -= OnExtensionKitInfo_InfoReady;
        }
    }

    protected override void AfterSetDevice(IBop aDevice)
    {
        m_AudioVoIpHelper.AfterSetDevice();
        // Both extension kit lookups yield null when the device is not an IBP2Base, and
        // IsVoIpAudioButtonVisible then reports false for a non-Bob3 construction.
        IBP2Base ibP2Base = aDevice as IBP2Base;
        m_ExtensionKit = ibP2Base?.GetImplemented<IExtentionKit>();
        m_ExtensionKitInfo = ibP2Base?.GetImplemented<IExtensionKitInfo>();
    }

    protected override void RefreshView()
    {
      View.IsAudioVoIpVisible = IsVoIpAudioButtonVisible();
      View.AudioVoIpStatus = m_AudioVoIpHelper.VoIpStatus;
    }

    protected override void DeinitializeView()
    {
      if (View == null)
        return;
      View.ViewModelAudioVoIp = null;
      View = null;
    }

    private void OnExtensionKit_InfoReady(object aSender, EventArgs aE) => this.BeginInvoke((MethodInvoker) (() => View.IsAudioVoIpVisible = IsVoIpAudioButtonVisible()));

    private void OnExtensionKitInfo_InfoReady(object aSender, EventArgs aE) => this.BeginInvoke((MethodInvoker) (() => View.IsAudioVoIpVisible = IsVoIpAudioButtonVisible()));

    /// <summary>
    /// Every case needs an active, available audio device. A Bob3 construction then also requires
    /// the extension kit to be in extension mode, which counts as false when there is no kit. Any
    /// other construction requires the extension kit info to report the audio VoIP device.
    /// </summary>
    private bool IsVoIpAudioButtonVisible()
    {
      bool isDeviceReady = m_AudioDevice != null && m_AudioDevice.IsActive && m_AudioDevice.IsAvailable;
      if (m_ServiceSystemData?.ConstructionIdentifier == EConstructionIdentifier.Bob3)
        return isDeviceReady && (m_ExtensionKit?.ExtentionModus ?? false);
      return isDeviceReady && m_ExtensionKitInfo != null && m_ExtensionKitInfo.ExtensionKitDevice == EExtensionKitDevices.AudioVoipDevice;
    }

    /// <summary>
    /// Any change of the active flag, on or off, ends a call that has been started before button
    /// visibility is recomputed.
    /// </summary>
    private void OnAudioVoIpActiveChanged(object aSender, bool aIsActive)
    {
        if (VoIpStatus != EVoIpStatus.NotStarted)
        {
            StopVoIp();
        }

        BeginInvoke((MethodInvoker)(() => View.IsAudioVoIpVisible = IsVoIpAudioButtonVisible()));
    }

    /// <summary>
    /// Stops a started call like OnAudioVoIpActiveChanged does, then reuses the InfoReady handler
    /// with null arguments to refresh button visibility.
    /// </summary>
    private void OnExtentionKitChanged(object aSender, IExtentionKit aEventargs)
    {
        if (m_AudioVoIpHelper.VoIpStatus != EVoIpStatus.NotStarted)
        {
            m_AudioVoIpHelper.StopVoIp();
        }
        OnExtensionKit_InfoReady(null, null);
    }

    public bool StartVoIp() => m_AudioVoIpHelper?.StartVoIp() ?? false;

    public void StopVoIp() => m_AudioVoIpHelper?.StopVoIp();

    public EVoIpStatus VoIpStatus
    {
      get => m_AudioVoIpHelper.VoIpStatus;
    }
  }
}
