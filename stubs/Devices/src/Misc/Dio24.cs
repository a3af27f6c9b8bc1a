// Stands in for the DIO24 digital I/O board of the driver layer ("DIO24", IDIO24; the Lisy board): the
// board is present once initialized.
using System;
using MIRAVEL.Hardware.Interface.Measurement;

namespace MIRAVEL.Devices.Stub
{
    public class Dio24 : IDIO24
    {
        public int BoardNumber { get; private set; } = -1;

        public bool BoardAvailable => BoardNumber >= 0;

        public bool Active { get; set; }

        public event EventHandler OnStatusChanged;

        public void Initialize(int aBoardNumber)
        {
            BoardNumber = Math.Max(0, aBoardNumber);
            OnStatusChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
