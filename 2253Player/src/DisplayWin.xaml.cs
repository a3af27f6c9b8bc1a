using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;

namespace _2253Player
{
    public class Win32
    {
        public const int WM_PAINT = 0x000f;  // From WinUser.h
   
        [DllImport("User32.dll")]  // From User32.dll
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("User32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);
    }

    /// <summary>
    /// This window is used to display the video stream on top of the main window by using the Sensoray API
    /// </summary>
    public partial class DisplayWin : Window
    {
        public const int WM_PAINT = 0x000f; // From WinUser.h
        int m_devid;
        int m_strmidx;
        IntPtr m_hdc;
        IntPtr m_hWnd;

        /* Device context used by Sensoray.S2253.RepaintWindow() */
        public IntPtr HDC
        {
            get { return m_hdc; }
        }

        /* Window handle used by Sensoray.S2253.SetStreamWindow() */
        public IntPtr Handle
        {
            get { return m_hWnd; }
        }
        
        
        /// <summary>
        /// Constructor. Initializes the display window.
        /// </summary>
        /// <param name="devid"></param>
        /// <param name="strmidx"></param>
        public DisplayWin(int devid, int strmidx)
        {
            InitializeComponent();

            // These choose which device and stream RepaintWindow draws into this window.
            m_devid = devid;
            m_strmidx = strmidx;
        }

        /// <summary>
        /// Event handler triggered when the native window handle is created.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSourceInitialized(object sender, EventArgs e)
        {
            WindowInteropHelper helper = new WindowInteropHelper(this);
            m_hWnd = helper.Handle;
            
            GC.KeepAlive(m_hWnd);

            // The device context is taken once and kept for the window's life; this hook and the
            // main window's status timer both repaint through it.
            m_hdc = Win32.GetDC(m_hWnd);
            HwndSource source = PresentationSource.FromVisual(this) as HwndSource;
            source.AddHook(new HwndSourceHook(WndProc));
        }

        /// <summary>
        /// Used to catch the WM_PAINT messages and call the video repaint function.
        /// </summary>
        /// <param name="hwnd"></param>
        /// <param name="msg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <param name="handled"></param>
        /// <returns></returns>
        IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_PAINT)
            {
                Sensoray.S2253.RepaintWindow(m_hdc, m_devid, m_strmidx);
            }
            // Returning zero without setting handled lets WPF still process the WM_PAINT after the
            // device has drawn its frame.
            return IntPtr.Zero;
        }

        /// <summary>
        /// Required for for acquiring valid window handle used by the Sensoray API
        /// </summary>
        public void Initialize()
        {
            // Showing then hiding forces the native window to be created, which raises
            // SourceInitialized and fills Handle and HDC. SetStreamWindow needs the handle before
            // any preview is shown.
            Show();
            Hide();
        }
    }
}
