using System;

namespace MIRAVEL.Hardware.Interface.Measurement
{
    /// <summary>
    /// Digital in/out board (DIO24) of the Lisy measurement.
    /// </summary>
    public interface IDIO24
    {
        void Initialize(int aBoardNumber);
        bool BoardAvailable { get; }
        bool Active { set; }
        event EventHandler OnStatusChanged;
    }

    /// <summary>
    /// Dialog to choose a file to open; Show returns true when a file was chosen.
    /// </summary>
    public interface IDialogOpenFile
    {
        string Title { set; }
        string Filter { set; }
        string InitialDirectory { set; }
        string FileName { get; }
        bool Show();
    }
}
