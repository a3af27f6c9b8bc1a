/*
 * Turns a Keys value into a SendKeys string and sends it, either returning at once or waiting
 * until it has been processed.
 */
using System;
using System.Windows.Forms;

namespace MIRAVEL.Common.Tools
{
	public static class SendKeyCode
	{
		public static void Send(Keys keyCode)
		{
			SendKeys.Send(ConvertKeyCodeToSendKeyString(keyCode));
		}

		public static void SendWait(Keys keyCode)
		{
			SendKeys.SendWait(ConvertKeyCodeToSendKeyString(keyCode));
		}

		static string ConvertKeyCodeToSendKeyString(Keys keyCode)
		{
			switch(keyCode)
			{
				case Keys.D0:
				case Keys.D1:
				case Keys.D2:
				case Keys.D3:
				case Keys.D4:
				case Keys.D5:
				case Keys.D6:
				case Keys.D7:
				case Keys.D8:
				case Keys.D9:
					// D0 to D9 have the values 48 to 57, so Keys.D7 - 48 gives "7".
					return ((Int32)(keyCode - 48)).ToString();
				case Keys.NumPad0:
				case Keys.NumPad1:
				case Keys.NumPad2:
				case Keys.NumPad3:
				case Keys.NumPad4:
				case Keys.NumPad5:
				case Keys.NumPad6:
				case Keys.NumPad7:
				case Keys.NumPad8:
				case Keys.NumPad9:
					// NumPad0 to NumPad9 have the values 96 to 105, so Keys.NumPad3 - 96 gives
					// "3".
					return ((Int32)(keyCode - 96)).ToString();
				case Keys.Up:
					return "{UP}";
				case Keys.Down:
					return "{DOWN}";
				case Keys.PageUp:
					return "{PGUP}";
				case Keys.PageDown:
					return "{PGDN}";
				default:
					// Other keys are wrapped in braces by their enum name, so Keys.Enter becomes
					// "{Enter}".
					return "{" + keyCode.ToString() + "}";
			}
		}
	}
}
