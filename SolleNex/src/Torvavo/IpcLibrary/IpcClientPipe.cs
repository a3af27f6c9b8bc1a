/*
 * Wraps a two-way named-pipe client opened with write-through and asynchronous options. Connect
 * waits up to the given milliseconds, switches to byte mode and returns the stream.
 */
using System.IO.Pipes;

namespace SolleNex.Torvavo.IpcLibrary
{
    public class IpcClientPipe
    {
        private readonly NamedPipeClientStream m_pipe;

        public IpcClientPipe(string serverName, string pipename)
        {
            m_pipe = new NamedPipeClientStream(serverName, pipename, PipeDirection.InOut, PipeOptions.WriteThrough | PipeOptions.Asynchronous);
        }

        public PipeStream Connect(int timeout)
        {
            m_pipe.Connect(timeout);
            m_pipe.ReadMode = PipeTransmissionMode.Byte;
            return m_pipe;
        }
    }
}
