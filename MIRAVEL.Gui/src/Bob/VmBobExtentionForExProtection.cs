/*
 * Drives the Ex protection password dialogs for one BP2-type device. Showing a dialog first
 * requires the device to support a hash value. The dialog is then created and bound to this
 * object, but it is shown only after the device answers a hash read request, from the
 * OnReceivedHashValue handler on the parent control's thread. The dialog calls back into
 * CheckInput and SwitchOffExProtection. A single password is accepted when its MD5 hash equals the
 * first 16 bytes of the device's hash value. A pair of entries is accepted when both hash alike,
 * after which that hash is sent to the device.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobExtentionForExProtection : IVmBobExtentionForExProtection
    {
        private readonly IBP2Base m_BP2Base;
        private IViExProtectionDlg m_ViewExProtectionDlg;
        /// <summary>
        /// Set by each Show method and used as owner and thread for the dialogs and error messages.
        /// </summary>
        protected IHandledSynchronizable m_ParentControl;

        public VmBobExtentionForExProtection(IBP2Base aBP2Base)
        {
            m_BP2Base = aBP2Base;
        }

        public void ShowDialogToSwitchOffExProtection(IHandledSynchronizable aParentControl)
        {
            m_ParentControl = aParentControl;
            ShowDialogExProtection("ExProtectionKeyDlg");
        }

        public void ShowDialogConfigExProtection(IHandledSynchronizable aParentControl)
        {
            m_ParentControl = aParentControl;
            ShowDialogExProtection("ExProtectionConfigDlg");
        }

        private void ShowDialogExProtection(string aViewName)
        {
            if (m_BP2Base == null)
            {
                return;
            }

            if (!m_BP2Base.HashValueAvailable)
            {
                // Devices without hash support get only an information message and no dialog.
                MessageDialog.Instance.ShowMessageBox(resMessageText.ExProtectionSwitchOffOldFirmwareText, resMessageText.ExProtectionSwitchOffOldFirmwareCaption, EMessageDialogType.information, true);
                return;
            }

            // Subscribed before the read is enqueued, so an early answer is not missed.
            m_BP2Base.OnReceivedHashValue += m_BP2Base_OnReceivedHashValue;
            m_ViewExProtectionDlg = ContainerProvider.GetInstance<IViExProtectionDlg>(aViewName);
            if (m_ViewExProtectionDlg != null)
            {
                m_ViewExProtectionDlg.ViewModel = this;
            }
            // The dialog is shown later, when the device reports the hash value.
            m_BP2Base.EnqueueReadDataCommon(EReadDataCommonCommand.HashValue);
        }

        private void m_BP2Base_OnReceivedHashValue(object aSender, EventArgs aEventArgs)
        {
            // One-shot: the handler detaches itself, so each show request displays the dialog at
            // most once.
            m_BP2Base.OnReceivedHashValue -= m_BP2Base_OnReceivedHashValue;
            if (m_ParentControl?.IsHandleCreated == true)
            {
                SynchronizeHelper.BeginInvoke(m_ParentControl.SynchronizingObject, () => {
                    // Also false for a null dialog, because null does not equal false; an already
                    // visible dialog is not shown again.
                    if (m_ViewExProtectionDlg?.Visible == false)
                    {
                        m_ViewExProtectionDlg.OkButtonEnabled = true;
                        m_ViewExProtectionDlg.ShowModal(m_ParentControl.SynchronizingObject);
                    }
                });
            }
        }
    
        /// <summary>
        /// Fails on the first differing byte, and also when the device hash is null or shorter than
        /// 16 bytes; MD5 always yields 16 bytes, so the loop covers the whole input hash. On
        /// failure an error box is shown synchronously, but only if the parent control has a
        /// handle.
        /// </summary>
        public bool CheckInput(string aInput)
        {
            var tMD5Hash = MD5.Create();
            var tIBytes = tMD5Hash.ComputeHash(Encoding.UTF8.GetBytes(aInput));
            var tHashValue = m_BP2Base?.HashValue;
            for (int i = 0; i < 16; i++)
            {
                if (tHashValue == null || tHashValue.Length<16 || tIBytes[i] != tHashValue[i])
                {
                    if (m_ParentControl?.IsHandleCreated == true)
                    {
                        SynchronizeHelper.Invoke(m_ParentControl.SynchronizingObject, () => MessageDialog.Instance.ShowMessageBoxWithCustomOwner(EDlgIcons.Error, resMessageText.ExProtectionBadPasswortText, resMessageText.ExProtectionBadPasswortCaption, EMessageDialogButtons.ok, m_ParentControl));
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The deactivate command is queued only after the password matches; the result tells the
        /// caller whether it succeeded.
        /// </summary>
        public bool SwitchOffExProtection(string aPassword)
        {
            var tReturn = CheckInput(aPassword);
            if (tReturn)
            {
                m_BP2Base?.EnqueueExecuteCommon(EExecuteCommonCommand.DeactivateExProtect);
            }
            return tReturn;
        }

        /// <summary>
        /// Both entries must be non-empty and hash to the same 16 bytes; on success the first
        /// entry's hash becomes the device's new hash value.
        /// </summary>
        public bool CheckInput(string aInput1, string aInput2)
        {
            if (string.IsNullOrEmpty(aInput1) || string.IsNullOrEmpty(aInput2))
            {
                if (m_ParentControl?.IsHandleCreated == true)
                {
                    SynchronizeHelper.Invoke(m_ParentControl.SynchronizingObject, () => MessageDialog.Instance.ShowMessageBoxWithCustomOwner(EDlgIcons.Error, resMessageText.ExProtrectionChangePasswortEmpty, resMessageText.ExProtectionChangePasswortErrorCaption, EMessageDialogButtons.ok, m_ParentControl));
                }
                return false;
            }

            var tMD5Hash = MD5.Create();
            var tIBytes1 = tMD5Hash.ComputeHash(Encoding.UTF8.GetBytes(aInput1));
            var tIBytes2 = tMD5Hash.ComputeHash(Encoding.UTF8.GetBytes(aInput2));
            for (int i = 0; i < 16; i++)
            {
                if (tIBytes1[i] != tIBytes2[i])
                {
                    if (m_ParentControl?.IsHandleCreated == true)
                    {
                        SynchronizeHelper.Invoke(m_ParentControl.SynchronizingObject, () => MessageDialog.Instance.ShowMessageBoxWithCustomOwner(EDlgIcons.Error, resMessageText.ExProtectionChangePasswortErrorText, resMessageText.ExProtectionChangePasswortErrorCaption, EMessageDialogButtons.ok, m_ParentControl));
                    }
                    return false;
                }
            }

            m_BP2Base?.SetHashValue(tIBytes1);
            return true;
        }

    }
}
