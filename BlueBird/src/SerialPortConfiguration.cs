/*
 * Holds the settings of a serial port (baud rate, parity, stop bits and two integer lengths), set
 * once by the constructor and stored exactly as given, with no range checks.
 */
using System.IO.Ports;

namespace BlueBird
{
    // Serial port settings
    public class SerialPortConfiguration
    {
        public int BaudRate { get; }
        public Parity Parity { get; }
        public StopBits StopBits { get; }
        public int CharacterLength { get; }
        public int DataBits { get; }

        public SerialPortConfiguration(int baudRate, Parity parity, StopBits stopBits, int characterLength, int dataBits)
        {
            BaudRate = baudRate;
            Parity = parity;
            StopBits = stopBits;
            CharacterLength = characterLength;
            DataBits = dataBits;
        }
    }
}
