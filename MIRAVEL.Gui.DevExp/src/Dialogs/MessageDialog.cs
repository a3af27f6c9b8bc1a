/*
 * Maps the application's own dialog enums to Windows Forms button sets, results, captions and
 * icons, and shows DevExpress message boxes with them. The caption-based Show methods resolve
 * caption and icon through GetCaptionAndIcon. The EDlgIcons-based ones resolve their icon through
 * GetDialogIcon. All public Show methods except the EDlgIcons owner variant check the shared
 * SynchronizeControl and, when it needs invoking, marshal the call onto that control's thread;
 * otherwise they run directly. The private helpers then call XtraMessageBox.Show and convert its
 * DialogResult back through GetDialogResult. So the thread a box appears on, and whether the
 * caller waits, depends on MIRAVELApplication.Instance at call time.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.DevExp.Measurement;
using MIRAVEL.Gui.Interface.Dialogs;
using Microsoft.Practices.Prism.ViewModel;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Stellt einen Dialogs zur Verfügung der als Messagebox alle Vorteile einer DevExpress-Lizenz ausnutzt
    /// </summary>
    public class MessageDialog : IMessageDialog
    {
        /// <summary>
        /// Übersetzt das aButtons-Enum in eine Liste von Schaltflächen von MIRAVELApplication zurück
        /// </summary>
        public static DialogResult[] GetDialogResultButtons(EMessageDialogButtons aButtons)
        {
            // Each case returns a new array. In ShowMessageBox1 the array order is the order
            // handed to XtraMessageBox, and index 0 becomes the default button, so for YesNoCancel
            // the default is Yes.
            switch (aButtons)
            {
                case EMessageDialogButtons.AbortRetryIgnore:
                    return new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case EMessageDialogButtons.OK:
                    return new DialogResult[] { DialogResult.OK };
                case EMessageDialogButtons.OKCancel:
                    return new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
                case EMessageDialogButtons.OKIgnore:
                    return new DialogResult[] { DialogResult.OK, DialogResult.Ignore };
                case EMessageDialogButtons.RetryCancel:
                    return new DialogResult[] { DialogResult.Retry, DialogResult.Cancel };
                case EMessageDialogButtons.YesNo:
                    return new DialogResult[] { DialogResult.Yes, DialogResult.No };
                case EMessageDialogButtons.YesNoCancel:
                    return new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case EMessageDialogButtons.CancelIgnore:
                    return new DialogResult[] { DialogResult.Cancel, DialogResult.Ignore };
                case EMessageDialogButtons.Cancel:
                    return new DialogResult[] { DialogResult.Cancel };
                // Any value not listed above falls back to a single OK button, so callers always
                // get at least one button.
                default:
                    return new DialogResult[] { DialogResult.OK };
            }
        }


        /// <summary>
        /// Übersetzt das aButtons-Enum in ein MessageBoxButtons-Enum zurück
        /// </summary>
        public static MessageBoxButtons GetMessageBoxButtons(EMessageDialogButtons aButtons)
        {
            // Only six values have a MessageBoxButtons counterpart. OKIgnore, CancelIgnore and
            // Cancel reach the default, so for example Cancel yields an OK button here. The
            // EDlgIcons overloads go through GetDialogResultButtons instead and can show those
            // sets.
            switch (aButtons)
            {
                case EMessageDialogButtons.AbortRetryIgnore:
                    return MessageBoxButtons.AbortRetryIgnore;
                case EMessageDialogButtons.OK:
                    return MessageBoxButtons.OK;
                case EMessageDialogButtons.OKCancel:
                    return MessageBoxButtons.OKCancel;
                case EMessageDialogButtons.RetryCancel:
                    return MessageBoxButtons.RetryCancel;
                case EMessageDialogButtons.YesNo:
                    return MessageBoxButtons.YesNo;
                case EMessageDialogButtons.YesNoCancel:
                    return MessageBoxButtons.YesNoCancel;
                default:
                    return MessageBoxButtons.OK;
            }
        }


        /// <summary>
        /// Übersetzt das DialogResult (Ergebnis eines Dialogs) nach EDialogResult von MIRAVELApplication zurück
        /// </summary>
        public static EDialogResult GetDialogResult(DialogResult aResult)
        {
            // Starts at None so that any WinForms result without a case below is reported as None.
            EDialogResult tmpResult = EDialogResult.None;
            // Abort has no case, so choosing Abort in an AbortRetryIgnore box comes back as None.
            // Retry, by contrast, maps to EDialogResult.Retry.
            switch (aResult)
            {
                case DialogResult.Cancel:
                    tmpResult = EDialogResult.Cancel;
                    break;
                case DialogResult.OK:
                    tmpResult = EDialogResult.OK;
                    break;
                case System.Windows.Forms.DialogResult.Ignore:
                    tmpResult = EDialogResult.Ignore;
                    break;
                case System.Windows.Forms.DialogResult.No:
                    tmpResult = EDialogResult.No;
                    break;
                case System.Windows.Forms.DialogResult.Yes:
                    tmpResult = EDialogResult.Yes;
                    break;
                case System.Windows.Forms.DialogResult.Retry:
                    tmpResult = EDialogResult.Retry;
                    break;
                default:
                    tmpResult = EDialogResult.None;
                    break;

            }
            return tmpResult;
        }

        /// <summary>
        /// Gibt den Titel und das Icon für den jeweiligen Dialogtyp zurück
        /// </summary>
        public static void GetCaptionAndIcon(EMessageDialogType aMessageType, out string strCaption, out MessageBoxIcon BoxIcon)
        {
            // strCaption is preset before the switch, while BoxIcon is assigned in every branch,
            // as the compiler requires for an out parameter.
            strCaption = "";
            switch (aMessageType)
            {
                case EMessageDialogType.Info:
                    BoxIcon = MessageBoxIcon.Information;
                    strCaption = resMessageText.MessageDlgCaption_Info;
                    break;
                case EMessageDialogType.Warning:
                    BoxIcon = MessageBoxIcon.Warning;
                    strCaption = resMessageText.MessageDlgCaption_Warning;
                    break;
                case EMessageDialogType.Error:
                    BoxIcon = MessageBoxIcon.Error;
                    strCaption = resMessageText.MessageDlgCaption_Error;
                    break;
                case EMessageDialogType.Question:
                    BoxIcon = MessageBoxIcon.Question;
                    strCaption = resMessageText.MessageDlgCaption_Question;
                    break;
                // Confirmation shows the Error icon, and Notice below shows the Warning icon. Each
                // keeps its own caption from resMessageText.
                case EMessageDialogType.Confirmation:
                    BoxIcon = MessageBoxIcon.Error;
                    strCaption = resMessageText.MessageDlgCaption_Confirmation;
                    break;
                case EMessageDialogType.Notice:
                    BoxIcon = MessageBoxIcon.Warning;
                    strCaption = resMessageText.MessageDlgCaption_Notice;
                    break;
                // UIEventDlg and any unlisted type give no icon and an empty caption. In the first
                // ShowMessageBox overload such a box therefore has no title text.
                case EMessageDialogType.UIEventDlg:
                    BoxIcon = MessageBoxIcon.None;
                    strCaption = "";
                    break;
                default:
                    BoxIcon = MessageBoxIcon.None;
                    strCaption = "";
                    break;
            }
        }

        /// <summary>
        /// Wir das jeweilige Icon für einen Dialog zurück
        /// </summary>
        public static System.Drawing.Icon GetDialogIcon(EDlgIcons aKIASIcon)
        {
            // Stays null for unlisted values and when an image resource below is null, so null can
            // be returned and passed on to XtraMessageBox.Show as the icon.
            System.Drawing.Icon icoReturn = null;
            switch (aKIASIcon)
            {
                case EDlgIcons.PowerOff:
                    icoReturn = resDialogIcons.PowerOff;
                    break;
                case EDlgIcons.EexLogo:
                    icoReturn = resDialogIcons.EexLogo;
                    break;
                case EDlgIcons.EexProtectionConfirm:
                    icoReturn = resDialogIcons.EexProtectionConfirm;
                    break;
                case EDlgIcons.EdeError:
                    icoReturn = resDialogIcons.EdeError;
                    break;
                case EDlgIcons.EdeResetTilt:
                    icoReturn = resDialogIcons.EdeResetTilt;
                    break;
                case EDlgIcons.CameraChanged:
                    icoReturn = resDialogIcons.CameraChanged;
                    break;
                case EDlgIcons.TractorToNull:
                    icoReturn = resDialogIcons.TractorToNull;
                    break;
                case EDlgIcons.LisyToNull:
                    icoReturn = resDialogIcons.LisyToNull;
                    break;
                case EDlgIcons.WkiMacroError:
                    icoReturn = resDialogIcons.WkiMacroError;
                    break;
                case EDlgIcons.TempomatAutoOff:
                    icoReturn = resDialogIcons.TempomatAutoOff;
                    break;
                case EDlgIcons.warning:
                    icoReturn = resDialogIcons.warning;
                    break;
                case EDlgIcons.about:
                    icoReturn = resDialogIcons.about;
                    break;
                case EDlgIcons.RecordRun:
                    icoReturn = resDialogIcons.RecordRun;
                    break;
                case EDlgIcons.RecordStop:
                    icoReturn = resDialogIcons.RecordStop;
                    break;
                // This icon is taken from the measurement picture resources rather than from
                // resDialogIcons.
                case EDlgIcons.Verify2LaserFocusBad:
                    icoReturn = resMeasurementPictures.Verify2LaserFocusBad;
                    break;
                case EDlgIcons.Error:
                    icoReturn = resDialogIcons.Error;
                    break;
                case EDlgIcons.FraeserWarningOn:
                    // This resource is an Image rather than an Icon, so it is copied into a Bitmap
                    // and wrapped with Icon.FromHandle on the handle from GetHicon. A null image
                    // leaves the result null.
                    System.Drawing.Image imgFraeserWarningOn = resMilling.FraeserWarningOn;
                    if (imgFraeserWarningOn != null)
                    {
                        System.Drawing.Bitmap bmpFraeserWarningOn = new System.Drawing.Bitmap(imgFraeserWarningOn);
                        icoReturn = System.Drawing.Icon.FromHandle(bmpFraeserWarningOn.GetHicon());
                    }
                    break;
                case EDlgIcons.LiftWarning:
                    // Same Image-to-Icon conversion as in the previous case, for an image held in
                    // resDialogIcons.
                    System.Drawing.Image imgLiftWarning = resDialogIcons.LiftWarning;
                    if (imgLiftWarning != null)
                    {
                        System.Drawing.Bitmap bmpImgLiftWarning = new System.Drawing.Bitmap(imgLiftWarning);
                        icoReturn = System.Drawing.Icon.FromHandle(bmpImgLiftWarning.GetHicon());
                    }
                    break;
                case EDlgIcons.Certificate:
                    // Returns at once; the outcome is the same as assigning icoReturn and
                    // breaking.
                    return resDialogIcons.certificate;
                default:
                    break;
            }

            return icoReturn;
        }

        #region IMessageDialog members


        /// <summary>
        /// Zeigt eine Messagebox mit nur dem OK-Button an
        /// </summary>
        /// <param name="aMessageText">Anzuzeigender Text (bereits übersetzt)</param>
        /// <param name="aMessageType">Dialogtyp (Standartisierte Messagebox)</param>
        public void ShowMessageBox(string aMessageText, EMessageDialogType aMessageType, bool aSync = false)
        {
            string strCaption;
            MessageBoxIcon BoxIcon;
            // Caption and icon are resolved on the calling thread and then captured by the lambdas
            // below.
            GetCaptionAndIcon(aMessageType, out strCaption, out BoxIcon);
            // A null SynchronizeControl, or a call already on that control's thread, skips
            // marshalling and shows the box directly at the end.
            if (MIRAVELApplication.Instance.SynchronizeControl != null && MIRAVELApplication.Instance.SynchronizeControl.InvokeRequired)
            {
                // With aSync false, BeginInvoke only queues the box and this method returns before
                // the user sees it. The chosen button is discarded in every path of this overload.
                if (!aSync)
                {
                    MIRAVELApplication.Instance.SynchronizeControl.BeginInvoke(new MethodInvoker(() => ShowMessageBox2(aMessageText, strCaption, MessageBoxButtons.OK, BoxIcon)));
                    return;
                }

                // With aSync true, Invoke blocks the calling thread until the box on the control's
                // thread has been closed.
                MIRAVELApplication.Instance.SynchronizeControl.Invoke(new MethodInvoker(() => ShowMessageBox2(aMessageText, strCaption, MessageBoxButtons.OK, BoxIcon)));
                return;
            }

            ShowMessageBox2(aMessageText, strCaption, MessageBoxButtons.OK, BoxIcon);
        }

        /// <summary>
        /// Zeigt eine Messagebox mit nur dem OK-Button an
        /// </summary>
        /// <param name="aMessageText">Anzuzeigender Text (bereits übersetzt)</param>
        /// <param name="aMessageType">Dialogtyp (Standartisierte Messagebox)</param>
        public void ShowMessageBox(string aMessageText, string aCaptionText, EMessageDialogType aMessageType, bool aSync = false)
        {
            MessageBoxIcon BoxIcon;
            string strCaption;
            // Only BoxIcon from this call is used. strCaption is ignored and aCaptionText is shown
            // instead, so a caller's caption also appears for types whose default caption is
            // empty.
            GetCaptionAndIcon(aMessageType, out strCaption, out BoxIcon);
            // Same threading split as the first overload: queued with BeginInvoke unless aSync is
            // true, in which case Invoke waits. The result is not returned.
            if (MIRAVELApplication.Instance.SynchronizeControl != null && MIRAVELApplication.Instance.SynchronizeControl.InvokeRequired)
            {
                if (!aSync)
                {
                    MIRAVELApplication.Instance.SynchronizeControl.BeginInvoke(new MethodInvoker(() => ShowMessageBox2(aMessageText, aCaptionText, MessageBoxButtons.OK, BoxIcon)));
                    return;
                }

                MIRAVELApplication.Instance.SynchronizeControl.Invoke(new MethodInvoker(() => ShowMessageBox2(aMessageText, aCaptionText, MessageBoxButtons.OK, BoxIcon)));
                return;
            }

            ShowMessageBox2(aMessageText, aCaptionText, MessageBoxButtons.OK, BoxIcon);

        }

        /// <summary>
        /// Zeigt eine Messagebox an.
        /// </summary>
        /// <param name="aMessageText">Anzuzeigender Text (bereits übersetzt)</param>
        /// <param name="aButtons">Buttons die angezeigt werden sollen (Defaultbutton = OK)</param>
        /// <param name="aMessageType">Dialogtyp (Standartisierte Messagebox)</param>
        /// <returns>Gewählte Nutzeraktion</returns>
        public EDialogResult ShowMessageBox(string aMessageText, EMessageDialogButtons aButtons, EMessageDialogType aDialogType)
        {
            string strCaption;
            MessageBoxIcon BoxIcon;
            GetCaptionAndIcon(aDialogType, out strCaption, out BoxIcon);

            EDialogResult tmpResult;
            // This overload returns the user's choice, so when marshalling is needed it always
            // uses the blocking Invoke. Invoke returns object, hence the cast to EDialogResult.
            if (MIRAVELApplication.Instance.SynchronizeControl != null && MIRAVELApplication.Instance.SynchronizeControl.InvokeRequired)
            {
                tmpResult = (EDialogResult)MIRAVELApplication.Instance.SynchronizeControl.Invoke(new Func<EDialogResult>(() => ShowMessageBox2(aMessageText, strCaption, GetMessageBoxButtons(aButtons), BoxIcon)));
            }
            else
            {
                // Direct path for calls already on the control's thread or when no
                // SynchronizeControl is set.
                tmpResult = ShowMessageBox2(aMessageText, strCaption, GetMessageBoxButtons(aButtons), BoxIcon);
            }

            return tmpResult;
        }

        /// <summary>
        /// Zeigt eine Messagebox an.
        /// </summary>
        /// <param name="aMessageText">Anzuzeigender Text (bereits übersetzt)</param>
        /// <param name="aButtons">Buttons die angezeigt werden sollen (Defaultbutton = OK)</param>
        /// <param name="aMessageType">Dialogtyp (Standartisierte Messagebox)</param>
        /// <returns>Gewählte Nutzeraktion</returns>
        public EDialogResult ShowMessageBoxWithCustomOwner(string aMessageText, EMessageDialogButtons aButtons, EMessageDialogType aDialogType, IWin32Window aOwner)
        {
            string strCaption;
            MessageBoxIcon BoxIcon;
            GetCaptionAndIcon(aDialogType, out strCaption, out BoxIcon);

            EDialogResult tmpResult;
            // Marshals onto SynchronizeControl's thread like the overloads above, but the box is
            // parented to aOwner instead of TopMostControl.
            if (MIRAVELApplication.Instance.SynchronizeControl != null && MIRAVELApplication.Instance.SynchronizeControl.InvokeRequired)
            {
                tmpResult = (EDialogResult)MIRAVELApplication.Instance.SynchronizeControl.Invoke(new Func<EDialogResult>(() => ShowMessageBoxWithCustomOwner(aMessageText, strCaption, GetMessageBoxButtons(aButtons), BoxIcon, aOwner)));
            }
            else
            {
                tmpResult = ShowMessageBoxWithCustomOwner(aMessageText, strCaption, GetMessageBoxButtons(aButtons), BoxIcon, aOwner);
            }

            return tmpResult;
        }

        /// <summary>
        /// Zeigt eine Messagebox an.
        /// </summary>
        /// <param name="aMessageText">Anzuzeigender Text (bereits übersetzt)</param>
        /// <param name="aButtons">Buttons die angezeigt werden sollen (Defaultbutton = OK)</param>
        /// <param name="aMessageType">Dialogtyp (Standartisierte Messagebox)</param>
        /// <returns>Gewählte Nutzeraktion</returns>
        private EDialogResult ShowMessageBox2(string aMessageText, string aCaption, MessageBoxButtons aMsgBoxButtons, MessageBoxIcon aMsgBoxIcon)
        {
            // If the synchronizing control is an XtraForm and currently minimized, it is activated
            // before the box opens. Controls that are not XtraForms and forms in other window
            // states are left unchanged.
            if (MIRAVELApplication.Instance.SynchronizeControl as XtraForm != null && ((XtraForm)MIRAVELApplication.Instance.SynchronizeControl).WindowState == FormWindowState.Minimized)
            {
                ((XtraForm)MIRAVELApplication.Instance.SynchronizeControl).Activate();
            }
            // The box is owned by TopMostControl, which need not be SynchronizeControl. The
            // WinForms result is converted with GetDialogResult, so Abort is returned as None.
            return GetDialogResult(XtraMessageBox.Show(MIRAVELApplication.Instance.TopMostControl, aMessageText, aCaption, aMsgBoxButtons, aMsgBoxIcon));
        }

        /// <summary>
        /// Zeigt eine Messagebox an.
        /// </summary>
        /// <param name="aMessageText">Anzuzeigender Text (bereits übersetzt)</param>
        /// <param name="aButtons">Buttons die angezeigt werden sollen (Defaultbutton = OK)</param>
        /// <param name="aMessageType">Dialogtyp (Standartisierte Messagebox)</param>
        /// <returns>Gewählte Nutzeraktion</returns>
        private EDialogResult ShowMessageBoxWithCustomOwner(string aMessageText, string aCaption, MessageBoxButtons aMsgBoxButtons, MessageBoxIcon aMsgBoxIcon, IWin32Window aOwner)
        {
            // Same minimized check as ShowMessageBox2, but applied to the supplied owner. An owner
            // that is not an XtraForm skips it.
            if (aOwner as XtraForm != null && ((XtraForm)aOwner).WindowState == FormWindowState.Minimized)
            {
                ((XtraForm)aOwner).Activate();
            }

            // Shows the box parented to aOwner and converts the WinForms result through
            // GetDialogResult.
            return GetDialogResult(XtraMessageBox.Show(aOwner, aMessageText, aCaption, aMsgBoxButtons, aMsgBoxIcon));
        }

        /// <summary>
        /// Unlike the caption-based overloads, the icon is resolved inside ShowMessageBox1, so
        /// GetDialogIcon runs on the control's thread after marshalling.
        /// </summary>
        public EDialogResult ShowMessageBox(EDlgIcons aDialogIcon, string aMessageText, string aCaptionText, EMessageDialogButtons aButtons)
        {
            EDialogResult tmpResult;
            if (MIRAVELApplication.Instance.SynchronizeControl != null && MIRAVELApplication.Instance.SynchronizeControl.InvokeRequired)
            {
                // Blocking Invoke is needed because the chosen button is returned; the object
                // result is cast back to EDialogResult.
                tmpResult = (EDialogResult)MIRAVELApplication.Instance.SynchronizeControl.Invoke(new Func<EDialogResult>(() => ShowMessageBox1(aDialogIcon, aMessageText, aCaptionText, aButtons)));
            }
            else
            {
                tmpResult = ShowMessageBox1(aDialogIcon, aMessageText, aCaptionText, aButtons);
            }

            return tmpResult;
        }


        private EDialogResult ShowMessageBox1(EDlgIcons aDialogIcon, string aMessageText, string aCaptionText, EMessageDialogButtons aButtons)
        {
            if (MIRAVELApplication.Instance.SynchronizeControl as XtraForm != null && ((XtraForm)MIRAVELApplication.Instance.SynchronizeControl).WindowState == FormWindowState.Minimized)
            {
                ((XtraForm)MIRAVELApplication.Instance.SynchronizeControl).Activate();
            }

            // Uses the XtraMessageBox overload that takes a DialogResult array and a custom Icon,
            // so every set from GetDialogResultButtons, including OKIgnore, CancelIgnore and
            // Cancel, is shown. The 0 makes the first array entry the default button. A null icon
            // from GetDialogIcon is passed through unchanged.
            return GetDialogResult(XtraMessageBox.Show(MIRAVELApplication.Instance.TopMostControl, aMessageText, aCaptionText, GetDialogResultButtons(aButtons), GetDialogIcon(aDialogIcon), 0, MessageBoxIcon.None));
        }

        /// <summary>
        /// Has no SynchronizeControl check and no minimized-owner activation, so the box is shown
        /// on whichever thread calls this method.
        /// </summary>
        public EDialogResult ShowMessageBoxWithCustomOwner(EDlgIcons aDialogIcon, string aMessageText, string aCaptionText, EMessageDialogButtons aButtons, IWin32Window aOwner)
        {
            // Same DevExpress call as ShowMessageBox1, with aOwner in place of TopMostControl as
            // the parent window.
            return GetDialogResult(XtraMessageBox.Show(aOwner, aMessageText, aCaptionText, GetDialogResultButtons(aButtons), GetDialogIcon(aDialogIcon), 0, MessageBoxIcon.None));
        }

        #endregion
    }

}
