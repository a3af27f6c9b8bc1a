/*
 * Sets the Windows system clock through the kernel32 SetSystemTime function and maps the resulting
 * Win32 error code to an ESetSystemTimeResult.
 */
using System;
using System.Runtime.InteropServices;
using log4net;

namespace MIRAVEL.Common.Tools
{
    public static class SystemTimeHelper
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(SystemTimeHelper).FullName);

        /// <summary>
        /// SetLastError = true makes the runtime keep the function's error code, so
        /// Marshal.GetLastWin32Error can read it afterwards.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool SetSystemTime(ref Systemtime aSt);

        public static ESetSystemTimeResult SetDateTime(DateTime aDateTime)
        {
            // SetSystemTime takes UTC. Values of Kind Local or Unspecified are converted from
            // local time; Utc values stay as they are.
            aDateTime = aDateTime.ToUniversalTime();

            // Milliseconds and the fields not set below stay at their default of zero.
            Systemtime st = default(Systemtime);
            st.wYear = (short)aDateTime.Year;
            st.wMonth = (short)aDateTime.Month;
            st.wDay = (short)aDateTime.Day;
            st.wHour = (short)aDateTime.Hour;
            st.wMinute = (short)aDateTime.Minute;
            st.wSecond = (short)aDateTime.Second;

            // The boolean return value is not checked; success or failure is judged by the last
            // error code alone.
            SetSystemTime(ref st);

            int errorCode = Marshal.GetLastWin32Error();

            // The code treats this error code as missing privileges and logs it at info level
            // rather than as an error.
            if (errorCode == 0x00000522)
            {
                if (LOG.IsInfoEnabled) LOG.Info("SetDateTime - Failed to set system time due to missing user privileges.");
                return ESetSystemTimeResult.MissingPriviledges;
            }

            if (errorCode > 0)
            {
                if (LOG.IsErrorEnabled) LOG.ErrorFormat("SetDateTime - Failed to set system time. Error code : {0}", errorCode);
                return ESetSystemTimeResult.OtherError;
            }

            return ESetSystemTimeResult.OperationSuccessful;
        }
    }
}
