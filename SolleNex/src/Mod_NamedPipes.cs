/*
 * Sends one request over a local named pipe and hands the reply to Mod_ProcessData. MainStart and
 * Main fill the shared SendData buffer and then start a worker thread running ThreadProc.
 * ThreadProc connects, writes the buffer, reads up to 4096 bytes into ReceiveData and passes them
 * on. A timer counts 500 ms ticks in a StateObjClass, and every exception ends the worker
 * silently.
 */
using SolleNex.Torvavo.IpcLibrary;
using System;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SolleNex
{
    static class Mod_NamedPipes
    {
        private static PipeStream KeepPipe;

        private static IpcClientPipe cli;
        private static Timer TimerReference;
        private static bool TimerCanceled = false;

        public static byte[] SendData;
        public static byte[] ReceiveData;

        public static void MainStart()
        {
            // These are two zero bytes, and ThreadProc appends one more, so the request sent is
            // three zero bytes.
            SendData = new byte[2];

            Thread t = new Thread(ThreadProc);
            t.Start(0);
        }

        public static void Main(byte[] Data)
        {
            // The copy gets one trailing zero byte, so Data of 3 bytes gives a 4-byte SendData.
            SendData = new byte[Data.Length + 1];

            Array.Copy(Data, SendData, Data.Length);

            Thread t = new Thread(ThreadProc);
            t.Start(0);
        }

        public static void ThreadProc(object n)
        {
            try
            {
                // Both callers pass 0, and the value is used only in the fallback request text.
                int Port = (int)n;
                IpcClientPipe cli = new IpcClientPipe(".", "ExamplePipeName");
                PipeStream pipe;

                try
                {
                    // This waits at most 10 ms for the server, and a timeout ends the thread
                    // before anything is sent.
                    pipe = cli.Connect(10);
                }
                catch (Exception ex)
                {
                    // Unable to establish a connection with a server.
                    return;
                }


                // This text is sent only when SendData is null, and then it reads "Request 0".
                string outputString = "Request " + Conversions.ToString(Port);
                byte[] send = Encoding.UTF8.GetBytes(outputString);

                // Sending what user wants
                if (SendData != null)
                {
                    // This adds a second trailing zero, so 3 bytes from Main become 4 in SendData
                    // and 5 here.
                    send = new byte[SendData.Length + 1];
                    Array.Copy(SendData, send, SendData.Length);
                }

                // Prepares and sends request
                pipe.Write(send, 0, send.Length);

                // Prepares callBack for async
                StateObjClass StateObj = new StateObjClass();
                StateObj.TimerCanceled = false;
                StateObj.SomeValue = 1;
                TimerCallback TimerDelegate = new TimerCallback(TimerTask);

                // Timer process
                var TimerReference = new Timer(TimerDelegate, StateObj, 500, 500);
                // The timer is kept in the state so TimerTask can dispose it once TimerCanceled is
                // set.
                StateObj.TimerReference = TimerReference;
                while (pipe.InBufferSize == 0 & StateObj.SomeValue < 1)
                {
                }

                // The next tick after this line disposes the timer inside TimerTask.
                StateObj.TimerCanceled = true;

                // Prepare result
                ReceiveData = new byte[4096];
                // The whole 4096-byte array is passed on, whatever count was read, and bytes not
                // received stay zero.
                pipe.Read(ReceiveData, 0, ReceiveData.Length);

                Mod_ProcessData.ProcessData(ReceiveData);

                byte Response = ReceiveData[0];
                pipe.Close();
                return;
            }
            catch (Exception ex)
            {
                return;
            }
        }

        // Handle awaits of pipe threads
        private static void TimerTask(object StateObj)
        {
            StateObjClass State = (StateObjClass)StateObj;
            // Interlocked is used because the callback runs on a thread-pool thread while
            // ThreadProc reads the count.
            Interlocked.Increment(ref State.SomeValue);

            if (State.TimerCanceled)
            {
                State.TimerReference.Dispose();
            }
        }

        private class StateObjClass
        {
            // Used to hold parameters for calls to TimerTask.
            public int SomeValue;
            public Timer TimerReference;
            public bool TimerCanceled;
        }
    }
}
