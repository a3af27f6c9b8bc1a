/*
 * Wraps one serial port on the camera through the ONVIF device IO service. Byte and text exchanges
 * both go through one generic helper that sends the buffer and replaces it with the reply.
 * Configuration is read and written by converting between the ONVIF parity and stop bit forms and
 * the System.IO.Ports enums. Failures in these calls are handed to ExceptionTranslate with a
 * message.
 */
using Onvif.Services.onvif10_deviceio;
using System;

namespace BlueBird
{
    public class SerialPort
    {
        private CameraControl m_cameraControl;
        private string m_portId;

        /// <summary>
        /// portId is the ONVIF serial port token used in every device IO call.
        /// </summary>
        public SerialPort(CameraControl cameraControl, string portId)
        {
            m_cameraControl = cameraControl;
            m_portId = portId;
        }

        public string Id
        {
            get
            {
                return m_portId;
            }
        }

        // Send a command and wait for a response.
        public void SendReceive(ref byte[] buffer, string timeoutPosixTimespan, int bytesToRead)
        {
            this.SendReceive<byte[]>(ref buffer, timeoutPosixTimespan, bytesToRead);
        }

        // Send a command and wait for a response.
        public void SendReceive(ref string text, string timeoutPosixTimespan, int bytesToRead)
        {
            this.SendReceive<string>(ref text, timeoutPosixTimespan, bytesToRead);
        }

        public SerialPortConfiguration GetConfiguration()
        {
            try
            {
                var config = m_cameraControl.onvifDeviceIO.GetSerialPortConfiguration(m_portId);

                // ONVIF stop bits arrive as a float and are converted below. An unmapped parity or
                // stop value throws inside the try and goes to ExceptionTranslate.
                return new SerialPortConfiguration
                    (
                        config.BaudRate,
                        ToPortsParity(config.ParityBit),
                        ToPortsStopBits(config.StopBit),
                        config.CharacterLength,
                        config.CharacterLength
                    );
            }
            catch (Exception e)
            {
                ExceptionHelpers.ExceptionTranslate(e, "Failed getting serial port configuration");
            }

            // Reached only if ExceptionTranslate returns instead of throwing.
            return null;
        }

        public void SetConfiguration(SerialPortConfiguration config)
        {
            try
            {
                Onvif.Services.onvif10_deviceio.SerialPortConfiguration configuration = new Onvif.Services.onvif10_deviceio.SerialPortConfiguration();
                configuration.token = m_portId;
                configuration.BaudRate = config.BaudRate;
                configuration.ParityBit = ToOnvifParity(config.Parity);
                configuration.StopBit = ToOnvifStopBits(config.StopBits);
                configuration.CharacterLength = config.CharacterLength;

                // Fields of the ONVIF configuration not set above are left at their defaults.
                m_cameraControl.onvifDeviceIO.SetSerialPortConfiguration(configuration, false);   // Forced to false due to Mono issue
            }
            catch (Exception e)
            {
                ExceptionHelpers.ExceptionTranslate(e, "Failed setting serial port configuration");
            }
        }

        //
        // Helpers
        //

        private void SendReceive<T>(ref T buffer, string timeoutPosixTimespan, int bytesToRead)
        {
            // SerialData.Item carries either the byte array or the string. bytesToRead is sent as
            // decimal text and the delimiter as an empty string, and the timeout text is passed as
            // given. If the call leaves data null, buffer becomes null.
            try
            {
                SerialData data = new SerialData();
                data.Item = buffer;

                m_cameraControl.onvifDeviceIO.SendReceiveSerialCommand(m_portId, ref data, timeoutPosixTimespan, bytesToRead.ToString(), "");

                buffer = (T)data?.Item;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ExceptionTranslate(e, "Failed using serial port");
            }
        }

        /// <summary>
        /// Only None, Odd and Even map; Mark and Space throw BlueBirdRuntimeException.
        /// </summary>
        private static ParityBit ToOnvifParity(System.IO.Ports.Parity parity)
        {
            switch (parity)
            {
                case System.IO.Ports.Parity.None: return ParityBit.None;
                case System.IO.Ports.Parity.Odd: return ParityBit.Odd;
                case System.IO.Ports.Parity.Even: return ParityBit.Even;
                default: throw new BlueBirdRuntimeException("Unknown parity");
            }
        }

        /// <summary>
        /// Any ONVIF parity other than None, Odd or Even throws.
        /// </summary>
        private static System.IO.Ports.Parity ToPortsParity(ParityBit parity)
        {
            switch (parity)
            {
                case ParityBit.None: return System.IO.Ports.Parity.None;
                case ParityBit.Odd: return System.IO.Ports.Parity.Odd;
                case ParityBit.Even: return System.IO.Ports.Parity.Even;
                default: throw new BlueBirdRuntimeException("Unknown parity");
            }
        }

        /// <summary>
        /// Matches the ONVIF float against the StopBits enum values cast to float. 0 gives None, 1
        /// gives One and 2 gives Two, and anything else, such as 1.5, throws.
        /// </summary>
        private static System.IO.Ports.StopBits ToPortsStopBits(float stopBits)
        {
            if (stopBits == 0)
                return System.IO.Ports.StopBits.None;
            else if (stopBits == (float)System.IO.Ports.StopBits.One)
                return System.IO.Ports.StopBits.One;
            else if (stopBits == (float)System.IO.Ports.StopBits.Two)
                return System.IO.Ports.StopBits.Two;

            throw new BlueBirdRuntimeException("Unknown stop bit");
        }

        /// <summary>
        /// OnePointFive has no mapping and throws; the others become 0, 1 or 2.
        /// </summary>
        private static float ToOnvifStopBits(System.IO.Ports.StopBits stopBits)
        {
            switch (stopBits)
            {
                case System.IO.Ports.StopBits.None: return 0;
                case System.IO.Ports.StopBits.One: return (float)System.IO.Ports.StopBits.One;
                case System.IO.Ports.StopBits.Two: return (float)System.IO.Ports.StopBits.Two;
                default: throw new BlueBirdRuntimeException("Unknown stop bit");
            }
        }
    }
}
