/*
 * Starts and stops the external CoWkiMacro.exe helper from the application's working folder and
 * talks to it through Windows WM_COPYDATA messages. StartMacro launches the process once and sets
 * the running flag. StopMacro finds the helper's window by class and title, sends it command 0,
 * and kills the process if it is still alive, then clears the reference and the flag. IntPtrAlloc
 * and IntPtrFree copy structs into unmanaged memory for the message and release that memory
 * afterwards. A failed start is logged and reported to the user through the MessageDialog object
 * from the Spring context.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Ede.Device.WKI;
using MIRAVEL.Hardware.Interface.Ede.Device.WKI;
using log4net;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace MIRAVEL.Gui.Ede.Device.WKI
{
    public class MacroWrapper : MacroIPC, IMacroWrapper
    {
        #region log4net Declarations
        static readonly ILog log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );
        static readonly bool m_isDebugEnabled = log.IsDebugEnabled;
        #endregion

        struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        /// <summary>
        /// The payload sent to the helper is one 32-bit command, so cbData comes to 4 bytes.
        /// </summary>
        struct MyCommandStruct
        {
            public Int32 command;
        }

        const int WM_COPYDATA = 0x4a;

        Process m_CoWkiMac;

        #region DLL Import

        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        #endregion

        /// <summary>
        /// Allocates a global block sized by Marshal.SizeOf and copies the struct into it.
        /// fDeleteOld is false because the new block holds no earlier structure. The caller owns
        /// the block and must release it with IntPtrFree.
        /// </summary>
        public static IntPtr IntPtrAlloc<T>(T param)
        {
            IntPtr retval = Marshal.AllocHGlobal(Marshal.SizeOf(param));
            Marshal.StructureToPtr(param, retval, false);
            return retval;
        }

        /// <summary>
        /// Zeroes the caller's pointer after freeing it, so a second call on the same variable does
        /// nothing.
        /// </summary>
        public static void IntPtrFree(ref IntPtr preAllocated)
        {
            if (IntPtr.Zero != preAllocated)
            {
                Marshal.FreeHGlobal(preAllocated);
                preAllocated = IntPtr.Zero;
            }
        }

        /// <summary>
        /// The two allocations nest: the COPYDATASTRUCT points at the command block. SendMessage
        /// does not return until the target window has handled the message, so both blocks stay
        /// valid while the receiver reads them and can be freed right after.
        /// </summary>
        public void SendWkiMacroCommand(IntPtr hWnd, int command)
        {
            MyCommandStruct cmd = new MyCommandStruct();
            cmd.command = command;

            var structPtr = IntPtrAlloc(cmd);

            var wmd = new COPYDATASTRUCT();
            wmd.dwData = IntPtr.Zero;
            wmd.lpData = structPtr;
            wmd.cbData = Marshal.SizeOf(cmd);

            var ptrCopyData = IntPtrAlloc(wmd);

            // send the message
            SendMessage(hWnd, WM_COPYDATA, IntPtr.Zero, ptrCopyData);

            IntPtrFree(ref ptrCopyData);
            IntPtrFree(ref structPtr);
        }


        IEdeWKI m_EdeWki;
        public IEdeWKI EdeWKI
        {
            get
            {
                return m_EdeWki;
            }
            set
            {
                m_EdeWki = value;
            }
        }

        bool m_IsRunning;
        public bool IsRunning
        {
            get
            {
                return m_IsRunning;
            }
            set
            {
                m_IsRunning = value;
            }
        }


        public void StartMacro()
        {
            try
            {
                // Both checks keep a second helper process from starting. If Process.Start throws,
                // the reference stays null and a later call tries again.
                if (!IsRunning && (m_CoWkiMac == null))
                {
                    var pathName = System.IO.Path.Combine(MIRAVELApplication.Instance.WorkingPath, "WKI", "CoWkiMacro.exe");
                    m_CoWkiMac = Process.Start(pathName);
                    m_IsRunning = true;
                }
            }
            catch (Exception ex)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error("MacroWrapper.StartMacro:" + ex.Message);
                }
                var dlgs = (IMessageDialog)Spring.Context.Support.ContextRegistry.GetContext().GetObject("MessageDialog");
                dlgs.ShowMessageBox(EDlgIcons.Information, resMessageText.WKI_MACRO_NO_FOUND, resMessageText.ERROR, EMessageDialogButtons.OK);
                m_IsRunning = false;
            }
        }

        public void StopMacro()
        {
            try
            {
                if (IsRunning)
                {
                    if (!m_CoWkiMac.HasExited)
                    {
                        // If the window is not found, no command is sent and the process is killed
                        // below.
                        var hWnd = FindWindow("TCoWkiMacroForm", @"CoWkiMacroForm");

                        if (hWnd != IntPtr.Zero)
                        {
                            SendWkiMacroCommand(hWnd, 0);
                        }
                        // Checked again because the helper may still be running after SendMessage
                        // returns; any process still alive at this point is killed.
                        if (!m_CoWkiMac.HasExited)
                        {
                            m_CoWkiMac.Kill();
                        }
                    }

                    m_CoWkiMac = null;
                    m_IsRunning = false;
                }
            }
            catch (Exception ex)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error("MacroWrapper.StopMacro:" + ex.Message);
                }
            }
            // Runs even after an exception, so the process reference is always dropped and
            // m_IsRunning is always reset.
            m_CoWkiMac = null;
            m_IsRunning = false;
        }

        public bool MacroIsRunning
        {
            get
            {
                return m_IsRunning;
            }
        }
    }
}
