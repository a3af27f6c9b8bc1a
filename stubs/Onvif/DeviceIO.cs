// Stand-in for the generated ONVIF device IO (ver10) WCF proxy: the encoder's two serial ports with
// their configuration kept in this object's state; a port answers a command with what it was sent (loopback).
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace Onvif.Services.onvif10_deviceio
{
    public enum ParityBit { None, Even, Odd }

    public class SerialPort { public string token; }

    public class SerialPortConfiguration
    {
        public string token;
        public int BaudRate;
        public ParityBit ParityBit;
        public int CharacterLength;
        public float StopBit;
    }

    /// <summary>
    /// The payload: a byte[] (binary) or a string.
    /// </summary>
    public class SerialData
    {
        [XmlElement("Binary", typeof(byte[]), DataType = "base64Binary")]
        [XmlElement("String", typeof(string))]
        public object Item;
    }

    public class DeviceIOPortClient
    {
        private readonly Dictionary<string, SerialPortConfiguration> m_ports = new Dictionary<string, SerialPortConfiguration>();

        /// <summary>
        /// Both ports start at 9600 baud, 8 data bits, no parity, 1 stop bit.
        /// </summary>
        public DeviceIOPortClient(Binding binding, EndpointAddress remoteAddress)
        {
            foreach (string token in new[] { "SerialPort_1", "SerialPort_2" })
                m_ports.Add(token, new SerialPortConfiguration { token = token, BaudRate = 9600, ParityBit = ParityBit.None, CharacterLength = 8, StopBit = 1 });
        }

        public SerialPort[] GetSerialPorts() => new List<string>(m_ports.Keys).ConvertAll(t => new SerialPort { token = t }).ToArray();

        public SerialPortConfiguration GetSerialPortConfiguration(string SerialPortToken) => Wire.Copy(Find(SerialPortToken));

        public void SetSerialPortConfiguration(SerialPortConfiguration SerialPortConfiguration, bool ForcePersistance)
        {
            Find(SerialPortConfiguration.token);
            m_ports[SerialPortConfiguration.token] = Wire.Copy(SerialPortConfiguration);
        }

        /// <summary>
        /// Loopback: the reply is the data sent, cut to DataLength bytes (characters) when that is above 0.
        /// </summary>
        public void SendReceiveSerialCommand(string Token, ref SerialData SerialData, string TimeOut, string DataLength, string Delimiter)
        {
            Find(Token);
            int length = int.Parse(DataLength);
            object item = SerialData.Item;
            if (length > 0 && item is byte[] bytes && length < bytes.Length)
            {
                Array.Resize(ref bytes, length);
                item = bytes;
            }
            else if (length > 0 && item is string text && length < text.Length)
                item = text.Substring(0, length);
            SerialData = new SerialData { Item = item };
        }

        private SerialPortConfiguration Find(string token)
        {
            if (token == null || !m_ports.ContainsKey(token))
                throw new ProtocolException("No such serial port: " + token);
            return m_ports[token];
        }
    }
}
