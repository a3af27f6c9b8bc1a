/*
 * Creates exception message dialogs for callers that only know the interface, with or without a
 * header passed on to the dialog constructor.
 */
using MIRAVEL.Gui.Interface;

namespace MIRAVEL.Gui.DevExp
{
	public class ExceptionMessageDialogFactory : IExceptionMessageDialogFactory
	{
		#region IExceptionMessageDialogFactory Members

		public IExceptionMessageDialog Create()
		{
			return new ExceptionMessageDialog();
		}

		public IExceptionMessageDialog Create(string aHeader)
		{
			return new ExceptionMessageDialog(aHeader);
		}

		#endregion
	}
}
