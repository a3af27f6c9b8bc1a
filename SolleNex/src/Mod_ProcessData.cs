/*
 * Decodes a reply packet into shared static fields: head position, roll, pitch, distance,
 * pressure, LED, message count, preview rectangle, camera ID and coordinates. ProcessData first
 * copies the packet into Mod_NamedPipes.SendData, followed by one zero byte. It then parses the
 * packet on a new thread.
 */
using System;
using System.Drawing;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SolleNex
{
    static class Mod_ProcessData
    {
        // returning data sstructure sample 
        public static float Headposition = 0f;
        public static float Roll = 0f;
        public static float Pitch = 0f;
        public static float Distance = 0f;
        public static float DistanceImperial = 0f;
        public static float InternalPressure = 0f;
        public static float InternalPressureImperial = 0f;

        public static byte LED = 0;

        public static uint Messages = 0;

        public static Point GetPreviewPos = new Point();
        public static Size GetPreviewSize = new Size();
        public static float Longitude = 0f;
        public static float Latitude = 0f;

        public static uint CameraIDNumber = 0;

        public static void ProcessData(byte[] Data)
        {
            Mod_NamedPipes.SendData = new byte[Data.Length + 1];

            Array.Copy(Data, Mod_NamedPipes.SendData, Data.Length);

            Thread t = new Thread((aData) => ThreadProc((byte[])aData));
            t.Start(Data);
        }

        private static void ThreadProc(byte[] Data)
        {
            if (Data != null)
            {
                // A packet shorter than 38 bytes makes a read throw, and the empty catch stops
                // parsing there. Fields read before that point hold new values, and the rest keep
                // their old ones.
                try
                {
                    // Byte 0 is in tenths, so 37 gives 3.7.
                    Headposition = (float)(Data[0] / 10.0d);

                    // Multi-byte values use the machine's byte order, as BitConverter does.
                    Roll = BitConverter.ToSingle(Data, 1);

                    Pitch = BitConverter.ToSingle(Data, 5);

                    short distanceMetres = BitConverter.ToInt16(Data, 9);

                    byte distanceCentimetres = Data[11];

                    // Whole metres plus the centimetre byte, so 12 and 50 give 12.5, which the
                    // next step scales to about 41.01.
                    Distance = distanceMetres + distanceCentimetres / 100f;

                    DistanceImperial = (float)(Distance * 3.2808399d);

                    // Byte 12 is in tenths, so 25 gives 2.5, which is scaled to about 36.26 below.
                    InternalPressure = Data[12] / 10f;

                    InternalPressureImperial = (float)(InternalPressure * 14.5037738d);

                    LED = Data[13];

                    Messages = BitConverter.ToUInt32(Data, 14);

                    // 'get the camera preview position and size parameter'
                    short previewX = BitConverter.ToInt16(Data, 18);

                    short previewY = BitConverter.ToInt16(Data, 20);

                    // Point and Size are structs held in static fields, so setting their members
                    // changes the stored values in place.
                    GetPreviewPos.X = previewX;

                    GetPreviewPos.Y = previewY;

                    short previewWidth = BitConverter.ToInt16(Data, 22);

                    short previewHeight = BitConverter.ToInt16(Data, 24);

                    GetPreviewSize.Width = previewWidth;
                    GetPreviewSize.Height = previewHeight;

                    CameraIDNumber = BitConverter.ToUInt32(Data, 26);

                    // 'read the longtitude and latitude for REV MAP'
                    Latitude = BitConverter.ToSingle(Data, 30);

                    // Latitude sits at bytes 30–33 and longitude at 34–37, the last bytes read.
                    Longitude = BitConverter.ToSingle(Data, 34);
                }
                catch (Exception ex)
                {
                }
            }
        }
    }
}
