namespace MIRAVEL.Common.Interface.NetProxy.System.IO {
	/// <summary>
	/// Lists serial ports.
	/// </summary>
	public interface ISerialPort {
		#region method + property declarations
		string[] GetPortNames();

		/// <summary>
		/// Get the serial port names as string array and include the port with the provided port name in the array even if the port is not currently available.
		/// </summary>
		/// <param name="aIncludedPort">The port name to include in the returned array.</param>
		/// <returns>Array of serial port names.</returns>
		string[] GetPortNames(string aIncludedPort);
		#endregion
	}
}
