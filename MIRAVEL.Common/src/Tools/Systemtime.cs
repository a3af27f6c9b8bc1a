using System.Runtime.InteropServices;

namespace MIRAVEL.Common.Tools
{
    /// <summary>
    /// Win32 SYSTEMTIME, as SetSystemTime takes it: eight WORDs in this order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Systemtime
    {
        public short wYear;
        public short wMonth;
        public short wDayOfWeek;
        public short wDay;
        public short wHour;
        public short wMinute;
        public short wSecond;
        public short wMilliseconds;
    }
}
