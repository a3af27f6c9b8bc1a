/*
 * Runs a joystick calibration check through a dialog and keeps its outcome in
 * VerifyCalibrationState. StartVerifyCalibration sets the state to ValidatingValues, builds a new
 * view model and dialog wired to each other, subscribes to the dialog-closed event and shows the
 * dialog. SetRxValue passes incoming values on to the current view model. When the dialog closes,
 * its passed flag sets the state to Passed or Failed, and a failure also shows a message box owned
 * by the dialog.
 */
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
    class VerifyJoystickCalibration : IVerifyJoystickCalibration
    {

        #region private variables

        private IVmVerifyJoystickCalibration m_VmVerifyJoystickCalibration;
        private IViVerifyJoystickCalibration m_VerifyJoystickCalibrationDialog;
        #endregion

        #region public properties

        public EVerifyJoystickCalibrationState VerifyCalibrationState { get; private set; }


        #endregion

        #region Constructor

        public VerifyJoystickCalibration()
        {
            // Stays None until StartVerifyCalibration runs for the first time.
            VerifyCalibrationState = EVerifyJoystickCalibrationState.None;
        }
        #endregion

        private void CreateViewAndViewModel()
        {
            m_VmVerifyJoystickCalibration = new VmVerifyJoystickCalibration();
            m_VerifyJoystickCalibrationDialog = ContainerProvider.GetInstance<IViVerifyJoystickCalibration>();
            m_VmVerifyJoystickCalibration.View = m_VerifyJoystickCalibrationDialog;
            m_VerifyJoystickCalibrationDialog.ViewModel = m_VmVerifyJoystickCalibration;
        }

        #region public methods

        public void SetRxValue(int aValue)
        {
            // Before the first StartVerifyCalibration there is no view model, so values that
            // arrive then are dropped.
            if (m_VmVerifyJoystickCalibration != null)
            {
                m_VmVerifyJoystickCalibration.SetRxValue(aValue);
            }
        }

        public void StartVerifyCalibration()
        {
            VerifyCalibrationState = EVerifyJoystickCalibrationState.ValidatingValues;
            // Each start replaces the previous view model and dialog with new instances.
            CreateViewAndViewModel();
            // Removing the handler before adding it keeps exactly one subscription on this view
            // model.
            m_VmVerifyJoystickCalibration.OnCalibrationDialogClosed -= OnCalibrationDialogClosed;
            m_VmVerifyJoystickCalibration.OnCalibrationDialogClosed += OnCalibrationDialogClosed;
            m_VmVerifyJoystickCalibration.ShowCalibrationVerifyDialog();
        }

        #endregion

        private void OnCalibrationDialogClosed(object aSender, bool aPassed)
        {
            if (aPassed)
            {
                VerifyCalibrationState = EVerifyJoystickCalibrationState.Passed;
            }
            else
            {
                VerifyCalibrationState = EVerifyJoystickCalibrationState.Failed;
            }

            if (VerifyCalibrationState == EVerifyJoystickCalibrationState.Failed)
            {
                ShowMessageAfterCalibrationVerifyFailed();
            }
        }



        private void ShowMessageAfterCalibrationVerifyFailed()
        {
            // The cast throws InvalidCastException if the dialog instance does not implement
            // IWin32Window.
            MessageDialog.Instance.ShowMessageBoxWithCustomOwner(resMessageText.JoystickCalibrationVerifyFailed, EMessageDialogButtons.Ok,EMessageDialogType.Question,(IWin32Window)m_VerifyJoystickCalibrationDialog);
        }
    }
}
