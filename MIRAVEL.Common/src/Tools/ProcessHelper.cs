/*
 * Acts on every running process whose name matches, by raising its window, asking it to close, or
 * terminating it; when no process matches, nothing happens.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace MIRAVEL.Common.Tools
{
	public static class ProcessHelper
	{
		[DllImport("user32.dll")]
		private static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

		public static void BringToFront(string processName)
		{
			foreach(var process in Process.GetProcessesByName(processName))
			{
				SwitchToThisWindow(process.MainWindowHandle, true);
			}
		}

		public static void CloseApplication(string processName)
		{
			foreach(var process in Process.GetProcessesByName(processName))
			{
				// This only posts a close request and does not wait for the process to exit.
				process.CloseMainWindow();
			}
		}

		public static void KillApplication(string processName)
		{
			foreach(var process in Process.GetProcessesByName(processName))
			{
				process.Kill();
			}
		}
	}
}
