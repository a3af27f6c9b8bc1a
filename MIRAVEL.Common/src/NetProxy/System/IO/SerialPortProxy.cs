/*
 * Lists serial port names sorted as strings. The overload that takes a port name adds that port if
 * it is missing and sorts the list again.
 */
using System.IO.Ports;
using System.Linq;
using MIRAVEL.Common.Interface.NetProxy.System.IO;

namespace MIRAVEL.Common.NetProxy.System.IO
{
  public class SerialPortProxy : ISerialPort
  {
    public string[] GetPortNames()
    {
      string[] ports = SerialPort.GetPortNames();
      // A string sort puts "COM10" before "COM2".
      global::System.Array.Sort(ports);
      return ports;
    }

    public string[] GetPortNames(string aIncludedPort)
    {
      string[] ports = GetPortNames();
      if (string.IsNullOrWhiteSpace(aIncludedPort) == false && ports.Contains(aIncludedPort) == false)
      {
        var tmpPortList = ports.ToList();
        tmpPortList.Add(aIncludedPort);
        tmpPortList.Sort();
        ports = tmpPortList.ToArray();
      }

      return ports;
    }
  }
}
