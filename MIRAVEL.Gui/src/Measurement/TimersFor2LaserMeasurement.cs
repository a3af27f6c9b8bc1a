/*
 * Provides two delayed notifications for a measurement sequence, one for camera initialisation and
 * one for stopping. Each start method takes the wait from the camera type in the service system
 * data and shortens it tenfold when the capture device reports the mock name. It then arms a
 * System.Timers.Timer, whose handler stops and closes the timer before raising OnInitTimerElapsed
 * or OnStopTimerElapsed. Both services are fetched lazily from the Spring context on first use. No
 * SynchronizingObject is set, so the events are raised on a thread-pool thread, not the UI thread.
 */
using System;
using System.Timers;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Common.Interface;
using Spring.Context.Support;
using Timer = System.Timers.Timer;
using MIRAVEL.Common.TimeAdapter;
using MIRAVEL.Hardware.Interface;
using MIRAVEL.Common.Interface.Hardware;

namespace MIRAVEL.Gui.Measurement
{
	public class TimersFor2LaserMeasurement
	{		
		/// <summary>
		/// Default camera initialisation wait in milliseconds, used for every camera type except
		/// the two Orpheus variants.
		/// </summary>
		double m_TIME_TO_WAIT_FOR_CAMERA_INITIAL = 6000;
		/// <summary>
		/// Longer wait in milliseconds used when the camera device is Orpheus2 or Orpheus2WS.
		/// </summary>
		double m_TIME_TO_WAIT_FOR_CAMERA_INITIAL_ORPHEUS2HD = 25000;

		#region (public) property
		/// <summary>
		/// Resolved from the Spring context by the object name "VideoDevices" on first access and
		/// cached afterwards.
		/// </summary>
		public IVideoDevices VideoDevices
        {
			get
            {
                if (this.m_VideoDevices == null)
                {
                    this.m_VideoDevices = (IVideoDevices)ContextRegistry.GetContext().GetObject("VideoDevices");
                }
                return this.m_VideoDevices;
            }
        }

		public IServiceSystemData ServiceSystemData
		{
			get
			{
				if (this.m_ServiceSystemData == null)
				{
					this.m_ServiceSystemData = (IServiceSystemData)ContextRegistry.GetContext().GetObject("ServiceSystemData");
				}
				return this.m_ServiceSystemData;
			}
		}
        #endregion
        #region (private) backing fields
        private IVideoDevices m_VideoDevices;

		private IServiceSystemData m_ServiceSystemData;

		private Timer m_Timer_Measurement_Init;

		private Timer m_Timer_Measurement_Stop;
		#endregion
		#region (public) delegats / events
		public event EventHandler OnInitTimerElapsed;
		public event EventHandler OnStopTimerElapsed;
		#endregion

		#region (private) method
		/// <summary>
		/// Chooses the wait from the current camera device on every read, so a changed camera
		/// setting applies to the next start.
		/// </summary>
		private double TIME_TO_WAIT_FOR_CAMERA_INITIAL
		{
			get
			{
				var cam = ServiceSystemData.CameraDevice;
				if (cam == ECameraDevices.Orpheus2 || cam == ECameraDevices.Orpheus2WS)
					return m_TIME_TO_WAIT_FOR_CAMERA_INITIAL_ORPHEUS2HD;
				else
					return m_TIME_TO_WAIT_FOR_CAMERA_INITIAL;
			}
		}
		#endregion
		#region (public) method
		#region (init timer)
		/// <summary>
		/// Example: an Orpheus2 camera with the mock capture device gives 25000 / 10 = 2500 ms; any
		/// other camera on real hardware gives 6000 ms.
		/// </summary>
		public void StartTimer_Measurement_InitCamera()
        {
			double IntervalTimeToWait = this.TIME_TO_WAIT_FOR_CAMERA_INITIAL;
			// If VideoDevices is null, the null-conditional makes the comparison false and the
			// full wait is used.
			if (VideoDevices?.CaptureDevice.DeviceName == "VideoDevice_MOCK")
            {
				IntervalTimeToWait = this.TIME_TO_WAIT_FOR_CAMERA_INITIAL / 10;
            }
			if (this.m_Timer_Measurement_Init == null)
			{
				this.m_Timer_Measurement_Init = new Timer(IntervalTimeToWait);
			}
			else
			{
				this.m_Timer_Measurement_Init.Stop();
				this.m_Timer_Measurement_Init.Enabled = false;
				this.m_Timer_Measurement_Init.Close();
				this.m_Timer_Measurement_Init.Interval = IntervalTimeToWait;
			}
			// Removing before adding keeps exactly one subscription however often the timer is
			// restarted.
			this.m_Timer_Measurement_Init.Elapsed -= OnTimedEvent_Measurement_Init;
			this.m_Timer_Measurement_Init.Elapsed += OnTimedEvent_Measurement_Init;
			this.m_Timer_Measurement_Init.AutoReset = true;
			this.m_Timer_Measurement_Init.Enabled = true;
			this.m_Timer_Measurement_Init.Start();
		}
		/// <summary>
		/// The timer is stopped before the event is raised, so that with AutoReset set to true each
		/// start normally produces one notification.
		/// </summary>
		private void OnTimedEvent_Measurement_Init(object source, ElapsedEventArgs e)
		{
			this.m_Timer_Measurement_Init.Stop();
			this.m_Timer_Measurement_Init.Enabled = false;
			this.m_Timer_Measurement_Init.Close();
			var handler = this.OnInitTimerElapsed;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region (stop timer)
		/// <summary>
		/// Uses the same wait as the initialisation timer, including the tenfold shortening for the
		/// mock device.
		/// </summary>
		public void StartTimer_Measurement_Stop()
        {
			double IntervalTimeToWait = this.TIME_TO_WAIT_FOR_CAMERA_INITIAL;
			if (VideoDevices?.CaptureDevice.DeviceName == "VideoDevice_MOCK")
			{
				IntervalTimeToWait = this.TIME_TO_WAIT_FOR_CAMERA_INITIAL / 10;
			}
			if (this.m_Timer_Measurement_Stop == null)
			{
				this.m_Timer_Measurement_Stop = new Timer(IntervalTimeToWait);
			}
			else
			{
				this.m_Timer_Measurement_Stop.Stop();
				this.m_Timer_Measurement_Stop.Enabled = false;
				this.m_Timer_Measurement_Stop.Close();
				this.m_Timer_Measurement_Stop.Interval = IntervalTimeToWait;
			}
			this.m_Timer_Measurement_Stop.Elapsed -= OnTimedEvent_Measurement_Stop;
			this.m_Timer_Measurement_Stop.Elapsed += OnTimedEvent_Measurement_Stop;
			this.m_Timer_Measurement_Stop.AutoReset = true;
			this.m_Timer_Measurement_Stop.Enabled = true;
			this.m_Timer_Measurement_Stop.Start();
		}
		private void OnTimedEvent_Measurement_Stop(object source, ElapsedEventArgs e)
		{
			this.m_Timer_Measurement_Stop.Stop();
			this.m_Timer_Measurement_Stop.Enabled = false;
			this.m_Timer_Measurement_Stop.Close();
			var handler = this.OnStopTimerElapsed;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#endregion
	}
}
