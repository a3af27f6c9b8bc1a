using System;

namespace MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms {
    /// <summary>
    /// Represents a proxy of <see cref="System.Windows.Forms.Timer"/>
    /// </summary>
	public interface ITimerProxy {
		#region method + property declarations
		/// <summary>
		/// Tick is raised on each interval while the timer is enabled.
		/// </summary>
		event EventHandler Tick;
		bool Enabled { get; set; }
		/// <summary>
		/// Interval is in milliseconds.
		/// </summary>
		int Interval { get; set; }

		void Start();

		void Stop();
		#endregion
	}
}
