// Serves the pipe "ExamplePipeName" on this machine: SolleNex's request is answered with one data packet,
// and the values SolleNex decoded from it are printed.
using System;
using System.IO.Pipes;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

static class Program
{
    static void Main()
    {
        // BitConverter writes in the machine's byte order, which is little-endian on x86 and x64;
        // bytes 14 to 21 are left zero.
        byte[] packet = new byte[38];
        packet[0] = 25;                                         // head position 2.5
        BitConverter.GetBytes(1.5f).CopyTo(packet, 1);          // roll
        BitConverter.GetBytes(-3.25f).CopyTo(packet, 5);        // pitch
        // Distance is split: whole metres as a short at bytes 9 and 10 and hundredths in byte 11,
        // so 12 and 34 give 12.34 m.
        BitConverter.GetBytes((short)12).CopyTo(packet, 9);     // distance 12.34 m
        packet[11] = 34;
        packet[12] = 12;                                        // pressure 1.2 bar
        packet[13] = 1;                                         // LED
        BitConverter.GetBytes((short)640).CopyTo(packet, 22);   // preview size
        BitConverter.GetBytes((short)480).CopyTo(packet, 24);
        BitConverter.GetBytes(4711u).CopyTo(packet, 26);        // camera id
        BitConverter.GetBytes(52.52f).CopyTo(packet, 30);       // latitude
        BitConverter.GetBytes(13.40f).CopyTo(packet, 34);       // longitude

        Assembly solleNex = Assembly.Load("SolleNex");
        Type data = solleNex.GetType("SolleNex.Mod_ProcessData");
        using (NamedPipeServerStream server = new NamedPipeServerStream("ExamplePipeName", PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
        {
            Task serve = Task.Run(() =>
            {
                server.WaitForConnection();
                byte[] request = new byte[64];
                // Whatever the client sends first is shown as hex; the packet is written only
                // after this read returns.
                int n = server.Read(request, 0, request.Length);
                Console.WriteLine("Request: " + BitConverter.ToString(request, 0, n));
                server.Write(packet, 0, packet.Length);
                server.Flush();
            });
            // Gives the server task time to reach WaitForConnection before MainStart connects as a
            // client.
            Thread.Sleep(200);
            solleNex.GetType("SolleNex.Mod_NamedPipes").GetMethod("MainStart").Invoke(null, null);
            serve.Wait(5000);
            // Polls up to 100 × 50 ms = 5 s until CameraIDNumber equals 4711, the id written at
            // offset 26, which signals that the packet was decoded.
            for (int i = 0; i < 100 && (uint)data.GetField("CameraIDNumber").GetValue(null) != 4711u; i++)
                Thread.Sleep(50);
        }

        // Prints every public static field of Mod_ProcessData, which is where the decoded values
        // end up.
        foreach (FieldInfo field in data.GetFields(BindingFlags.Public | BindingFlags.Static))
            Console.WriteLine(field.Name + " = " + field.GetValue(null));
    }
}
