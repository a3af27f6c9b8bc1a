/*
 * Routes live video from the capture, recorder and observer devices into on-screen windows: the
 * main view, the info panel, a second-preview form and an observer form. The base class calls the
 * After…Changed hooks when a device is swapped or changes status. Each hook swaps the stored
 * IPreview, moves event subscriptions and window handles from the old device to the new one, and
 * runs the Update… routines. When the caller is not on the UI thread, those routines are queued
 * through SynchronizeControl.BeginInvoke. RecorderPreviewInMainWindowEnabled decides whether the
 * main view shows the capture or the recorder preview.
 */
using System.Windows.Forms;

using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.TimeAdapter;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Service.Interface.ApplicationEvents;

using Spring.Context.Support;

namespace MIRAVEL.Gui.Video
{
	/// <summary>
	/// PreviewViewModel.
	/// </summary>
	public class VmVideoPreview : VideoMachineBase, IVmVideoPreview, IVmVideoPreview2
	{
		/// <summary>
		/// Parameterless delegate, so that the Update… methods can be passed to BeginInvoke and run
		/// on the thread that owns SynchronizeControl.
		/// </summary>
		private delegate void SimpleEventHandler();

		/// <summary>
		/// Current previews of the capture, recorder and observer devices, or null if a device is
		/// absent or does not implement IPreview. The change hooks compare them by reference to
		/// detect a real device swap.
		/// </summary>
		private IPreview m_PreviewCapture;
		private IPreview m_PreviewRecorder;
		private IPreview m_PreviewObserver;

		/// <summary>
		/// Resolved from the container on first use and cached after that, so every later read
		/// returns the same instance.
		/// </summary>
		private IVmVideoHardwareConfig m_VmVideoHardwareConfig;
		private IVmVideoHardwareConfig VmVideoHardwareConfig
		{
			get
			{
				if (m_VmVideoHardwareConfig == null)
				{
					m_VmVideoHardwareConfig = ContainerProvider.GetInstance<IVmVideoHardwareConfig>("VmVideoHardwareConfig");
				}
				return m_VmVideoHardwareConfig;
			}
		}

		/// <summary>
		/// Panel whose PreviewWindowHandle hosts the recorder preview while it is not shown in the
		/// main window.
		/// </summary>
		private IViVideoInfoPanel m_ViewVideoInfoPanel;
		public IViVideoInfoPanel ViewVideoInfoPanel
		{
			get { return m_ViewVideoInfoPanel; }
			set { m_ViewVideoInfoPanel = value; }
		}

		/// <summary>
		/// Setting the property to false only triggers UpdateView and UpdateRecorderPreview if it
		/// was true before; the field starts false. Camera control buttons are only created and
		/// docked right when IsSoftControl is false.
		/// </summary>
		public override void Initializing()
		{
			RecorderPreviewInMainWindowEnabled = false;
			m_View.HardwareActive = VideoDevices.Active;

			if (!IsSoftControl)
			{
				m_View.CreateAndInitializeViewModelBob();
				m_View.PositionCameraCtrlButtons = DockStyle.Right;
			}
		}

		/// <summary>
		/// Unboxes the result of TimeConverter.Calculate for EParam.ControlChannels. Any result
		/// that is not a boxed bool throws InvalidCastException.
		/// </summary>
		private static bool IsSoftControl
		{
			get
			{
				return (bool)TimeConverter.Calculate(EParam.ControlChannels);
			}
		}

		/// <summary>
		/// Called when the capture device changes. It hands the main view and the second preview
		/// over to the new device and moves the event subscriptions with it.
		/// </summary>
		public override void AfterCaptureDeviceChanged()
		{
			// Same reference means the device did not change. Returning early also keeps the
			// handlers from being subscribed twice.
			if (m_PreviewCapture == (VideoDevices.CaptureDevice as IPreview))
			{
				return; // CaptureDevice unchanged
			}

			// The old device is unsubscribed, hidden and detached from its window handle, so it
			// stops rendering into a view that now belongs to the new device.
			if (m_PreviewCapture != null)
			{
				m_PreviewCapture.OnCameraChanged -= m_Preview_OnCameraChanged;

				var m_PreviewSecondPreview = m_PreviewCapture as IPreviewSecondPreview;
				if (m_PreviewSecondPreview != null)
				{
					m_PreviewSecondPreview.OnPreview2EnableChanged -= m_Preview_OnPreview2EnableChanged;
				}

				m_PreviewCapture.Visible = false;
				m_PreviewCapture.WindowHandle = System.IntPtr.Zero;
			}

			// If the new device is absent or has no preview, the method stops here with the old
			// preview already detached.
			m_PreviewCapture = VideoDevices.CaptureDevice as IPreview;

			if (m_PreviewCapture == null)
			{
				return;
			}

			var vPreviewSecondPreview = m_PreviewCapture as IPreviewSecondPreview;

			// The selected monitor is passed on only when the device reports that a second preview
			// is available.
			if (vPreviewSecondPreview != null
				&& vPreviewSecondPreview.Preview2Available)
			{
				vPreviewSecondPreview.SecondPreviewMonitor = VmVideoHardwareConfig.SelectedSecondPreviewMonitor;
			}

			if (m_View.SynchronizeControl != null
			&& m_View.SynchronizeControl.InvokeRequired)
			{
				m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateView), null);
			}
			else
			{
				UpdateView();
			}

			if (m_View.SynchronizeControl != null
			&& m_View.SynchronizeControl.InvokeRequired)
			{
				m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateView2), null);
			}
			else
			{
				UpdateView2();
			}

			// With no recorder, the else branch calls UpdateRecorderPreview directly, even off the
			// UI thread. That call does nothing, because both of its branches need a non-null
			// m_PreviewRecorder.
			if (m_PreviewRecorder != null
				&& m_View.SynchronizeControl != null
				&& m_View.SynchronizeControl.InvokeRequired)
			{
				m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateRecorderPreview), null);
			}
			else
			{
				UpdateRecorderPreview();
			}

			// The handlers are subscribed after the views are updated. Any exception thrown while
			// subscribing is swallowed, so the previews stay configured.
			try
			{
				m_PreviewCapture.OnCameraChanged += m_Preview_OnCameraChanged;
				var p2 = m_PreviewCapture as IPreviewSecondPreview;
				if (p2 != null)
					p2.OnPreview2EnableChanged += m_Preview_OnPreview2EnableChanged;
			}
			catch
			{
				// Outdated CaptureDevice
			}

			// cameracontrol forms can shift the mousefocus from the videoapplikation to the ccu control application
			// this forces back the mputsfocus in the back to the video application so that we can control the ccu with mousewheels, keydowns und so on.
			// the disadvantage is that the mousewheeling and keydown also goes to the ccu control application and so e.g. swet the master gain, the shutter even when we do it just with the mousewheel over the video application ... 

			if (CaptureDevice != null && (CaptureDevice.StealsFocus))
			{
				// Blocks the calling thread for 200 ms, then raises the focus event
				// asynchronously. If this runs on the UI thread, the UI freezes for that time.
				System.Threading.Thread.Sleep(200);
				Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();
				var applicationEventManager = (IApplicationEventManager)ctx.GetObject("ApplicationEventManager");

				applicationEventManager.RaiseEvent(new
  				ApplicationEventArgs(EIBAKApplicationEvent.ForceFocusBackToVideoApplication.ToString(),
				EApplicationEventType.ForceFocusToVideoApplication,
				null, null, null, null, EApplicationEventSenderType.Hardware),
				ESyncEventReceiver.Async);
			}
		}

		private void m_Preview_OnGotFocus(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The camera changed on the capture device, so the main view and the second preview are
		/// both refreshed, each marshalled to the UI thread if needed.
		/// </summary>
		private void m_Preview_OnCameraChanged(object sender, System.EventArgs e)
		{
			if (m_View != null)
			{
				if (m_View.SynchronizeControl != null
				&& m_View.SynchronizeControl.InvokeRequired)
				{
					m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateView), null);
				}
				else
				{
					UpdateView();
				}

				if (m_View.SynchronizeControl != null
				&& m_View.SynchronizeControl.InvokeRequired)
				{
					m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateView2), null);
				}
				else
				{
					UpdateView2();
				}

			}
		}

		/// <summary>
		/// Only the second preview depends on its enable flag, so only UpdateView2 runs.
		/// </summary>
		private void m_Preview_OnPreview2EnableChanged(object sender, System.EventArgs e)
		{
			if (m_View != null)
			{
				if (m_View.SynchronizeControl != null
				&& m_View.SynchronizeControl.InvokeRequired)
				{
					m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateView2), null);
				}
				else
				{
					UpdateView2();
				}
			}
		}

		/// <summary>
		/// Refreshes only the observer window. The capture views are not affected by the observer
		/// camera.
		/// </summary>
		private void m_PreviewObserver_OnCameraChanged(object sender, System.EventArgs e)
		{
			if (m_View != null)
			{
				if (m_View.SynchronizeControl != null
				&& m_View.SynchronizeControl.InvokeRequired)
				{
					m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateObserverView), null);
				}
				else
				{
					UpdateObserverView();
				}
			}
		}

		/// <summary>
		/// The second preview is shown only when the capture device is running, supports a second
		/// preview, reports it as available, and the configuration has it enabled. In every other
		/// case the form is hidden.
		/// </summary>
		private void UpdateView2()
		{
			if (m_PreviewCapture is IVideoDeviceBase
				&& ((IVideoDeviceBase)(m_PreviewCapture)).DeviceStatus == EDeviceStatus.Running
				&& m_PreviewCapture is IPreviewSecondPreview
				&& ((IPreviewSecondPreview)(m_PreviewCapture)).Preview2Available
				&& VmVideoHardwareConfig.Preview2Enable
				)
			{
				// With a single monitor no window is bound to the second preview, but the focus
				// event below can still be raised.
				if (MonitorSelectionHelper.Instance.MonitorCount > 1)
				{
					// Reading VideoPreview2 creates the form on first access, so this check does
					// not fail on the first call.
					if (VideoPreview2 != null)
					{
						var c = VideoPreview2 as System.Windows.Forms.Control;

						// A disposed form is skipped, because its window handle can no longer be
						// used as a render target.
						if (c != null && !c.IsDisposed)
						{
							if (m_PreviewCapture != null)
							{
								((IPreviewSecondPreview)(m_PreviewCapture)).WindowHandlePreview2 = m_VideoPreview2.WindowHandle;

								// Visible only if the device has its second preview enabled and
								// the main capture preview is visible too.
								VideoPreview2.Visible = (((IPreviewSecondPreview)(m_PreviewCapture)).Preview2Enable) && m_PreviewCapture.Visible;
								VideoPreview2.ViewModel = this as IVmVideoPreview2;
								// Stored in View2 so that OnResize2 can size the second preview
								// against this form.
								View2 = VideoPreview2;
							}
						}
					}

					// for the form at the second monitor -> switch to the other monitor

					var vFrmVideoPreview2Observer = m_PreviewCapture as IPreviewSecondPreview;

					if (vFrmVideoPreview2Observer != null)
					{
						var vFormObserve = VideoPreview2 as MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms.IForm;
						if (vFormObserve != null)
						{
							System.Diagnostics.Debug.Assert(vFormObserve != null);

							// The form is restored, then moved to the chosen monitor, then
							// maximized below, so that the maximize happens on the target screen.
							vFormObserve.WindowState = FormWindowState.Normal;
							MonitorSelectionHelper.Instance.ShowOnScreen(vFrmVideoPreview2Observer.SecondPreviewMonitor, vFormObserve);
						}
					}

					if (VideoPreview2 is Form)
					{
						((System.Windows.Forms.Form)(VideoPreview2)).WindowState = FormWindowState.Maximized;
					}
				}

				if (CaptureDevice != null && (CaptureDevice.StealsFocus))
				{
					System.Threading.Thread.Sleep(200);
					Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();
					var applicationEventManager = (IApplicationEventManager)ctx.GetObject("ApplicationEventManager");

					applicationEventManager.RaiseEvent(new
					ApplicationEventArgs(EIBAKApplicationEvent.ForceFocusBackToVideoApplication.ToString(),
					EApplicationEventType.ForceFocusToVideoApplication,
					null, null, null, null, EApplicationEventSenderType.Hardware),
					ESyncEventReceiver.Async);
				}
			}
			else
			{
				// Hides the form if the second preview is unavailable, disabled or not running.
				// Reading the property creates the form if it does not exist yet.
				if (VideoPreview2 != null)
				{
					VideoPreview2.Visible = false;
				}
			}
		}

		private IVideoPreview2 m_VideoPreview2;

		/// <summary>
		/// Fetched from the Spring context once and cached. The cast to Form throws if the object
		/// is not a Form. FormClosing is hooked only at creation, so the handler is attached once.
		/// </summary>
		private IVideoPreview2 VideoPreview2
		{
			get
			{
				if (m_VideoPreview2 == null)
				{
					m_VideoPreview2 = (IVideoPreview2)ContextRegistry.GetContext().GetObject("VideoPreview2");
					((System.Windows.Forms.Form)(m_VideoPreview2)).FormClosing += VmVideoPreview2_FormClosing;
				}
				return m_VideoPreview2;
			}
		}

		/// <summary>
		/// When the user closes the second form, the second preview is switched off in the
		/// configuration and the selected monitor is kept. Other close reasons leave the
		/// configuration unchanged.
		/// </summary>
		private void VmVideoPreview2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				VmVideoHardwareConfig.SetSecondPreview(false, VmVideoHardwareConfig.SelectedSecondPreviewMonitor);
			}
		}

		private IVideoPreview2 m_VideoPreviewObserver;

		/// <summary>
		/// Resolved once through ContainerProvider and cached in the field by the null-coalescing
		/// assignment.
		/// </summary>
		private IVideoPreview2 VideoPreviewObserver
		{
			get { return m_VideoPreviewObserver ?? (m_VideoPreviewObserver = ContainerProvider.GetInstance<IVideoPreview2>("VideoPreviewObserver")); }
		}

		/// <summary>
		/// When the recorder does not own the main view, the capture preview is attached to it and
		/// sized. Otherwise the capture preview is detached and the recorder-preview text is shown.
		/// </summary>
		private void UpdateView()
		{
			if (RecorderPreviewInMainWindowEnabled == false)
			{
				if (m_View != null
				&& m_PreviewCapture != null
				 && VideoDevices != null
				 && VideoDevices.CaptureDevice != null
				)
				{
					m_View.DeviceName = m_PreviewCapture.DeviceName;
					m_View.HardwareActive = VideoDevices.Active;
					// The handle is written only when it differs, which avoids re-parenting the
					// video window on every refresh.
					if (m_PreviewCapture.WindowHandle != m_View.WindowHandle)
					{
						m_PreviewCapture.WindowHandle = m_View.WindowHandle;
					}
					// The video rectangle is only recalculated while the device is running.
					// Visibility then follows the same status, so a stopped device is hidden.
					if (VideoDevices.CaptureDevice.DeviceStatus == EDeviceStatus.Running)
					{
						m_View.VideoRectangle = m_PreviewCapture.GetVideoRectangle(m_View.WindowRectangle);
						m_PreviewCapture.WindowRectangle = m_View.WindowRectangle;
					}
					m_PreviewCapture.Visible = VideoDevices.CaptureDevice.DeviceStatus == EDeviceStatus.Running;

					if (CaptureDevice.StealsFocus)
					{
						System.Threading.Thread.Sleep(200);

						Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();
						var applicationEventManager = (IApplicationEventManager)ctx.GetObject("ApplicationEventManager");

						applicationEventManager.RaiseEvent(new
						ApplicationEventArgs(EIBAKApplicationEvent.ForceFocusBackToVideoApplication.ToString(),
						EApplicationEventType.ForceFocusToVideoApplication,
						null, null, null, null, EApplicationEventSenderType.Hardware),
						ESyncEventReceiver.Async);
					}
				}
				m_View.RecorderPreviewText = false;
			}
			else
			{
				// The capture preview is hidden and its handle cleared, so the recorder can take
				// the main window.
				if (m_PreviewCapture != null && m_PreviewCapture.Visible)
				{
					m_PreviewCapture.Visible = false;
					m_PreviewCapture.WindowHandle = System.IntPtr.Zero;
				}
				m_View.RecorderPreviewText = true;
			}
		}

		/// <summary>
		/// Does nothing when the recorder and capture previews are the same object. That way
		/// UpdateView alone controls that preview, and its handle is not reassigned twice.
		/// </summary>
		private void UpdateRecorderPreview()
		{
			if (m_PreviewCapture != m_PreviewRecorder)
			{
				if (RecorderPreviewInMainWindowEnabled == true)
				{
					if (m_View != null
						&& m_PreviewRecorder != null
						 && VideoDevices != null
						 && VideoDevices.RecorderDevice != null
						)
					{
						// The main window handle is taken away from the capture preview first, so
						// only the recorder renders into the view.
						if (m_PreviewCapture != null)
						{
							if (m_PreviewCapture.WindowHandle == m_View.WindowHandle)
							{
								m_PreviewCapture.WindowHandle = System.IntPtr.Zero;
							}
						}

						m_View.DeviceName = m_PreviewRecorder.DeviceName;
						if (m_PreviewRecorder.WindowHandle != m_View.WindowHandle)
						{
							m_PreviewRecorder.WindowHandle = m_View.WindowHandle;
						}
						m_View.VideoRectangle = m_PreviewRecorder.GetVideoRectangle(m_View.WindowRectangle);
						m_PreviewRecorder.WindowRectangle = m_View.WindowRectangle;
						// The recorder is shown only while its device is running.
						m_PreviewRecorder.Visible = (VideoDevices.RecorderDevice != null)
							&& VideoDevices.RecorderDevice.DeviceStatus == EDeviceStatus.Running;

						if (RecorderDevice.StealsFocus)
						{
							System.Threading.Thread.Sleep(200);

							Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();
							var applicationEventManager = (IApplicationEventManager)ctx.GetObject("ApplicationEventManager");

							applicationEventManager.RaiseEvent(new
							ApplicationEventArgs(EIBAKApplicationEvent.ForceFocusBackToVideoApplication.ToString(),
							EApplicationEventType.ForceFocusToVideoApplication,
							null, null, null, null, EApplicationEventSenderType.Hardware),
							ESyncEventReceiver.Async);
						}
					}
				}
				else
				{
					// With the main window not in use, the recorder renders into the info panel
					// and is made visible, whatever the device status.
					if (m_PreviewRecorder != null && m_ViewVideoInfoPanel != null)
					{
						if (m_PreviewRecorder.WindowHandle != m_ViewVideoInfoPanel.PreviewWindowHandle)
						{
							m_PreviewRecorder.WindowHandle = m_ViewVideoInfoPanel.PreviewWindowHandle;
						}

						if (!m_PreviewRecorder.Visible)
						{
							m_PreviewRecorder.Visible = true;
						}

						if (RecorderDevice.StealsFocus)
						{
							System.Threading.Thread.Sleep(200);

							Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();
							var applicationEventManager = (IApplicationEventManager)ctx.GetObject("ApplicationEventManager");

							applicationEventManager.RaiseEvent(new
							ApplicationEventArgs(EIBAKApplicationEvent.ForceFocusBackToVideoApplication.ToString(),
							EApplicationEventType.ForceFocusToVideoApplication,
							null, null, null, null, EApplicationEventSenderType.Hardware),
							ESyncEventReceiver.Async);
						}
					}
				}
			}
		}

		/// <summary>
		/// The observer preview is handled whenever the device reports any status other than
		/// NotPresent. Otherwise the observer form is hidden.
		/// </summary>
		private void UpdateObserverView()
		{
			if ((m_PreviewObserver is IVideoDeviceBase && ((IVideoDeviceBase)(m_PreviewObserver)).DeviceStatus != EDeviceStatus.NotPresent))
			{
				if (MonitorSelectionHelper.Instance.MonitorCount > 1)
				{
					if (VideoPreviewObserver != null)
					{
						var c = VideoPreviewObserver as System.Windows.Forms.Control;

						// for the video preview control inside the main window
						if (c != null && !c.IsDisposed)
						{
							if (m_PreviewObserver != null)
							{
								m_PreviewObserver.WindowHandle = VideoPreviewObserver.WindowHandle;

								// Visibility follows VideoDevices.ActiveObserver, not the device
								// status.
								VideoPreviewObserver.Visible = VideoDevices.ActiveObserver;
								VideoPreviewObserver.ViewModel = this as IVmVideoPreview2;
							}
						}

					}

					// for the form at the second monitor -> switch to the other monitor

					var vFrmObserve = m_PreviewObserver as IPreviewObserver;

					if (vFrmObserve != null)
					{
						var vFormObserve = VideoPreviewObserver as MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms.IForm;
						if (vFormObserve != null)
						{
							System.Diagnostics.Debug.Assert(vFormObserve != null);

							// Same restore, move and maximize sequence as the second preview,
							// using the observer monitor.
							vFormObserve.WindowState = FormWindowState.Normal;
							MonitorSelectionHelper.Instance.ShowOnScreen(vFrmObserve.ObserverPreviewMonitor, vFormObserve);
						}
					}

					if (VideoPreviewObserver is Form)
					{
						((System.Windows.Forms.Form)(VideoPreviewObserver)).WindowState = FormWindowState.Maximized;
					}

				}

				if (ObserverDevice != null && (ObserverDevice.StealsFocus))
				{
					System.Threading.Thread.Sleep(200);
					Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();
					var applicationEventManager = (IApplicationEventManager)ctx.GetObject("ApplicationEventManager");

					applicationEventManager.RaiseEvent(new
					ApplicationEventArgs(EIBAKApplicationEvent.ForceFocusBackToVideoApplication.ToString(),
					EApplicationEventType.ForceFocusToVideoApplication,
					null, null, null, null, EApplicationEventSenderType.Hardware),
					ESyncEventReceiver.Async);
				}
			}
			else
			{
				if (VideoPreviewObserver != null)
				{
					VideoPreviewObserver.Visible = false;
				}
			}
		}

		/// <summary>
		/// The main view is refreshed only when a view, a preview and a capture device all exist.
		/// The second preview is always re-checked, so it hides when the device stops.
		/// </summary>
		public override void AfterCaptureDeviceStatusChanged()
		{
			if (m_View != null
				&& m_PreviewCapture != null
				&& VideoDevices.CaptureDevice != null
				)
			{
				if (m_View.SynchronizeControl != null
				&& m_View.SynchronizeControl.InvokeRequired)
				{
					m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateView), null);
				}
				else
				{
					UpdateView();
				}
			}

			if (m_View?.SynchronizeControl != null
			&& m_View.SynchronizeControl.InvokeRequired)
			{
				m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateView2), null);
			}
			else
			{
				UpdateView2();
			}
		}

		/// <summary>
		/// The old recorder preview is hidden only when it is not shared with the capture device
		/// and differs from the new one. No view update happens here; the preview is placed once
		/// AfterRecorderDeviceStatusChanged sees the device running.
		/// </summary>
		public override void AfterRecorderDeviceChanged()
		{
			if (m_PreviewRecorder != null
				&& m_PreviewRecorder != m_PreviewCapture
				&& m_PreviewRecorder != (VideoDevices.RecorderDevice as IPreview)
				)
			{
				m_PreviewRecorder.Visible = false;
				m_PreviewRecorder.WindowHandle = System.IntPtr.Zero;
			}
			m_PreviewRecorder = VideoDevices.RecorderDevice as IPreview;
		}

		/// <summary>
		/// If the recorder owns the main view, UpdateView runs first so the capture preview
		/// releases the handle. After that, UpdateRecorderPreview runs only while the recorder
		/// device is running.
		/// </summary>
		public override void AfterRecorderDeviceStatusChanged()
		{
			if (RecorderPreviewInMainWindowEnabled == true)
			{
				if (m_View != null
					&& m_PreviewCapture != null
					)
				{
					if (m_View.SynchronizeControl != null
					&& m_View.SynchronizeControl.InvokeRequired)
					{
						m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateView), null);
					}
					else
					{
						UpdateView();
					}
				}
			}

			if (m_View != null
				&& m_PreviewRecorder != null
				&& VideoDevices.RecorderDevice != null
				&& VideoDevices.RecorderDevice.DeviceStatus == EDeviceStatus.Running
				)
			{
				if (m_View.SynchronizeControl != null
				&& m_View.SynchronizeControl.InvokeRequired)
				{
					m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateRecorderPreview), null);
				}
				else
				{
					UpdateRecorderPreview();
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as AfterCaptureDeviceChanged, for the observer device and its
		/// monitor-change event.
		/// </summary>
		public override void AfterObserverDeviceChanged()
		{
			if (m_PreviewObserver == (VideoDevices.ObserverDevice as IPreview))
			{
				return; // ObserverDevice unchanged
			}

			if (m_PreviewObserver != null)
			{
				m_PreviewObserver.OnCameraChanged -= m_PreviewObserver_OnCameraChanged;

				m_PreviewObserver.Visible = false;
				m_PreviewObserver.WindowHandle = System.IntPtr.Zero;

				{
					var vPreviewObserver = m_PreviewObserver as IPreviewObserver;
					if (vPreviewObserver != null)
					{
						vPreviewObserver.OnObserverMonitorChanged -= PreviewObserver_OnObserverMonitorChanged;
					}
				}
			}

			m_PreviewObserver = VideoDevices.ObserverDevice as IPreview;

			if (m_PreviewObserver == null)
			{
				return;
			}

			{
				var vPreviewObserver = m_PreviewObserver as IPreviewObserver;
				if (vPreviewObserver != null)
				{
					vPreviewObserver.OnObserverMonitorChanged += PreviewObserver_OnObserverMonitorChanged;
					// The cast throws if the configuration does not implement
					// IVmVideoHardwareConfigObserver.
					vPreviewObserver.ObserverPreviewMonitor = ((IVmVideoHardwareConfigObserver)VmVideoHardwareConfig).SelectedPreviewMonitorObserver;
				}
			}

			if (m_View.SynchronizeControl != null
			&& m_View.SynchronizeControl.InvokeRequired)
			{
				m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateObserverView), null);
			}
			else
			{
				UpdateObserverView();
			}

			try
			{
				m_PreviewObserver.OnCameraChanged += m_PreviewObserver_OnCameraChanged;
			}
			catch
			{
				// Outdated ObserverDevice
			}

			if (ObserverDevice != null && (ObserverDevice.StealsFocus))
			{
				System.Threading.Thread.Sleep(200);
				Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();
				var applicationEventManager = (IApplicationEventManager)ctx.GetObject("ApplicationEventManager");

				applicationEventManager.RaiseEvent(new
				ApplicationEventArgs(EIBAKApplicationEvent.ForceFocusBackToVideoApplication.ToString(),
				EApplicationEventType.ForceFocusToVideoApplication,
				null, null, null, null, EApplicationEventSenderType.Hardware),
				ESyncEventReceiver.Async);
			}
		}

		/// <summary>
		/// Calls UpdateObserverView directly, without marshalling, so it runs on the thread that
		/// raised the event.
		/// </summary>
		private void PreviewObserver_OnObserverMonitorChanged(object sender, System.EventArgs e)
		{
			UpdateObserverView();
		}

		public override void AfterObserverDeviceStatusChanged()
		{
			// Unlike the capture hook, m_View is not null-checked here.
			if (m_View.SynchronizeControl != null
			&& m_View.SynchronizeControl.InvokeRequired)
			{
				m_View.SynchronizeControl.BeginInvoke(new SimpleEventHandler(UpdateObserverView), null);
			}
			else
			{
				UpdateObserverView();
			}
		}

		#region IVmVideoPreview

		/// <summary>
		/// Set from outside through View. Most routines check it for null before use.
		/// </summary>
		private IViVideoPreview m_View;

		public IViVideoPreview View
		{
			get
			{
				return m_View;
			}

			set
			{
				m_View = value;
			}
		}

		private bool m_RecorderPreviewInMainWindowEnabled;
		public bool RecorderPreviewInMainWindowEnabled
		{
			get
			{
				return m_RecorderPreviewInMainWindowEnabled;
			}
			set
			{
				// Reacts only to a real change. UpdateView runs before UpdateRecorderPreview, so
				// the capture preview gives up the main window before the recorder claims it.
				// Going from true to false, the order reverses: the capture preview reattaches to
				// the main handle and the recorder moves to the info panel.
				if (m_RecorderPreviewInMainWindowEnabled != value)
				{
					m_RecorderPreviewInMainWindowEnabled = value;
					UpdateView();
					UpdateRecorderPreview();
				}
			}
		}

		/// <summary>
		/// Resizes whichever preview currently owns the main view: the recorder when enabled and
		/// present, otherwise the capture device.
		/// </summary>
		public void OnResize()
		{
			if ((RecorderPreviewInMainWindowEnabled == true)
				&& (m_View != null)
				&& (m_PreviewRecorder != null)
				)
			{
				m_View.VideoRectangle = m_PreviewRecorder.GetVideoRectangle(m_View.WindowRectangle);
				m_PreviewRecorder.WindowRectangle = m_View.WindowRectangle;
			}
			else
			{
				if (m_View != null && m_PreviewCapture != null)
				{
					m_View.VideoRectangle = m_PreviewCapture.GetVideoRectangle(m_View.WindowRectangle);
					m_PreviewCapture.WindowRectangle = m_View.WindowRectangle;
				}
			}
		}

		private IApplicationEventManager m_ApplicationEventManager;

		/// <summary>
		/// Resolved lazily from the Spring context unless a value was assigned through the setter
		/// first.
		/// </summary>
		public IApplicationEventManager ApplicationEventManager
		{
			get
			{
				if (m_ApplicationEventManager == null)
				{
					m_ApplicationEventManager = (IApplicationEventManager)ContextRegistry.GetContext().GetObject("ApplicationEventManager");
				}
				return m_ApplicationEventManager;
			}

			set
			{
				m_ApplicationEventManager = value;
			}
		}

		/// <summary>
		/// With camera control and the normal-screen button both visible, the live video returns to
		/// normal screen. With the button hidden, full screen is requested. With the button visible
		/// but camera control hidden, nothing happens.
		/// </summary>
		public void OnDoubleClickInLivevideo()
		{
			if (View.CameraControlVisible && View.ButtonNormalScreenVisible)
			{
				// turn back to normal screen because you can only control the ccu in normal screen
				OnClickLivevideoToNormalScreen();
				return;
			}

			if (!View.ButtonNormalScreenVisible)
			{
				ApplicationEventManager.RaiseEvent(
					EIBAKApplicationEvent.SwitchLivevideoToFullScreen,
					EApplicationEventType.MessageboxShowText,
					null, null, null, null,
					EApplicationEventSenderType.User);
			}
		}

		/// <summary>
		/// Raises a user event asking the application to switch live video back to normal screen.
		/// </summary>
		public void OnClickLivevideoToNormalScreen()
		{
			ApplicationEventManager.RaiseEvent(
				EIBAKApplicationEvent.SwitchLivevideoToNormalScreen,
				EApplicationEventType.MessageboxShowText,
				null, null, null, null,
				EApplicationEventSenderType.User);
		}

		/// <summary>
		/// Raises a user event asking the application to show the control in full-screen mode.
		/// </summary>
		public void OnClickShowEdeControlInFullScreenModus()
		{
			ApplicationEventManager.RaiseEvent(
				EIBAKApplicationEvent.ShowEdeControlInFullScreenModus,
				EApplicationEventType.MessageboxShowText,
				null, null, null, null,
				EApplicationEventSenderType.User);
		}


		// This is for the second preview

		#region IVmVideoPreview2

		public IVideoPreview2 View2 { get; set; }

		/// <summary>
		/// The capture preview is cast to IPreviewSecondPreview without a check. The computed video
		/// rectangle, not the window rectangle, is passed on as WindowRectanglePreview2.
		/// </summary>
		public void OnResize2()
		{
			if ((View2 != null)
				&& (m_PreviewCapture != null)
				)
			{
				View2.VideoRectangle = m_PreviewCapture.GetVideoRectangle(View2.WindowRectangle);

				((IPreviewSecondPreview)(m_PreviewCapture)).WindowRectanglePreview2 = View2.VideoRectangle;
			}
		}

		#endregion IVmVideoPreview2

		#endregion IVideoPreview
	}
}
