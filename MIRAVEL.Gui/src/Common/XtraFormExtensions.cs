using System.Windows.Forms;

namespace MIRAVEL.Gui.Common
{
    /// <summary>
    /// Shows forms as topmost modal dialogs, centred on their owner when one is given.
    /// </summary>
    public static class XtraFormExtensions
    {
        /// <summary>
        /// Dialog is shown topmost with a DialogResult of type System.Windows.Forms.DialogResult
        /// </summary>
        /// <param name="aForm"></param>
        /// <param name="aOwner"></param>
        /// <returns>DialogResult</returns>
        public static DialogResult ShowDialogAndAnnounceTopMost(this Form aForm, IWin32Window aOwner = null)
        {
            // Registered before showing and removed in finally, so it is unregistered even if
            // ShowDialog throws.
            MIRAVEL.Common.Tools.TopMostControlHelper.SetTopMostControl(aForm);
            try
            {
                DialogResult ret = DialogResult.None;
                // An already visible form is not shown again; the result stays DialogResult.None.
                if (!aForm.Visible)
                {
                    if (aOwner == null)
                    {
                        ret = aForm.ShowDialog();
                    }
                    else
                    {
                        ret = ShowDialogOnParentComponentScreen(aForm, aOwner);
                    }
                }
                return ret;
            }
            finally
            {
                MIRAVEL.Common.Tools.TopMostControlHelper.RemoveTopMostControl(aForm);
            }
        }

        private static DialogResult ShowDialogOnParentComponentScreen(Form aForm, IWin32Window aOwner)
        {
            DialogResult ret;
            var formStartPosition = aForm.StartPosition;
            // Forced for this call only; the try/finally restores the caller's setting.
            aForm.StartPosition = FormStartPosition.CenterParent;
            try
            {
                ret = aForm.ShowDialog(aOwner);
            }
            finally
            {
                // DevE callings of successive ShowDialog calls (these ShowDialog can se a XtraForm `parent`, too!) don't work, if StartPosition did ever set to "CenterParent".
                // So we have to set StartPosition back to the original one. (see also flag ShowInTaskBar)
                aForm.StartPosition = formStartPosition;
            }

            return ret;
        }
    }
}
