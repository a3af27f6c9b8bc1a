/*
 * Runs Mod_NamedPipes.Main against a pipe server inside the test and checks both directions of the
 * exchange. It checks the request bytes the server receives and the values Mod_ProcessData holds
 * after decoding the 38-byte reply. The server task accepts one connection, reads once, then
 * writes Packet and flushes. The test allows decoding to finish after the server task has ended,
 * so it polls Mod_ProcessData before asserting.
 */
using System;
using System.IO.Pipes;
using System.Threading;
using SolleNex;
using Xunit;

namespace MIRAVEL.Tests.SolleNex
{
    public class NamedPipeTests
    {
        private static byte[] Packet()
        {
            // Distance comes from a short at offset 9 plus hundredths at offset 11, so 12 and 34
            // give 12.34, which is expected as 40.486 after multiplying by about 3.2808 feet per
            // metre.
            var p = new byte[38];
            p[0] = 25;                                            // head position 2.5
            BitConverter.GetBytes(1.5f).CopyTo(p, 1);             // roll
            BitConverter.GetBytes(-3.25f).CopyTo(p, 5);           // pitch
            BitConverter.GetBytes((short)12).CopyTo(p, 9);        // distance 12.34 m
            p[11] = 34;
            p[12] = 12;                                           // pressure 1.2 bar
            p[13] = 7;                                            // LED
            BitConverter.GetBytes(99u).CopyTo(p, 14);
            BitConverter.GetBytes((short)10).CopyTo(p, 18);
            BitConverter.GetBytes((short)20).CopyTo(p, 20);
            // Offsets 22 and 24 come back as the 640 x 480 preview size, offset 26 as the camera
            // ID the test waits for, and offset 34 as the longitude.
            BitConverter.GetBytes((short)640).CopyTo(p, 22);
            BitConverter.GetBytes((short)480).CopyTo(p, 24);
            BitConverter.GetBytes(4711u).CopyTo(p, 26);
            BitConverter.GetBytes(52.5f).CopyTo(p, 30);
            BitConverter.GetBytes(13.25f).CopyTo(p, 34);
            return p;
        }

        [Fact]
        public void RequestIsSentAndTheReplyPacketIsDecoded()
        {
            byte[] received = null;
            // One instance in byte mode. Main must open this same pipe name, or WaitForConnection
            // blocks and the five-second wait below fails.
            using (var server = new NamedPipeServerStream("ExamplePipeName", PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
            {
                // Reset first, so the polling below cannot pass on a camera ID left over from an
                // earlier run.
                Mod_ProcessData.CameraIDNumber = 0;
                var serverTask = System.Threading.Tasks.Task.Run(() =>
                {
                    server.WaitForConnection();
                    var buffer = new byte[64];
                    int n = server.Read(buffer, 0, buffer.Length);
                    received = new byte[n];
                    Array.Copy(buffer, received, n);
                    var reply = Packet();
                    server.Write(reply, 0, reply.Length);
                    server.Flush();
                });
                // Gives the task time to start waiting for a client before Main connects.
                Thread.Sleep(200);
                Mod_NamedPipes.Main(new byte[] { 1, 2, 3 });
                Assert.True(serverTask.Wait(5000));
                // Waits up to 100 × 50 ms for the decoded camera ID to appear.
                for (int i = 0; i < 100 && Mod_ProcessData.CameraIDNumber != 4711u; i++)
                    Thread.Sleep(50);
            }

            // Three data bytes go out as five: the copy's trailing zero and one more.
            Assert.Equal(new byte[] { 1, 2, 3, 0, 0 }, received);
            Assert.Equal(4711u, Mod_ProcessData.CameraIDNumber);
            Assert.Equal(2.5f, Mod_ProcessData.Headposition);
            Assert.Equal(1.5f, Mod_ProcessData.Roll);
            Assert.Equal(-3.25f, Mod_ProcessData.Pitch);
            Assert.Equal(12.34f, Mod_ProcessData.Distance, 3);
            Assert.Equal(40.486f, Mod_ProcessData.DistanceImperial, 2);
            // 1.2 bar times about 14.504 psi per bar gives 17.40.
            Assert.Equal(17.40f, Mod_ProcessData.InternalPressureImperial, 2);
            Assert.Equal(new System.Drawing.Size(640, 480), Mod_ProcessData.GetPreviewSize);
            Assert.Equal(13.25f, Mod_ProcessData.Longitude);
        }
    }
}
