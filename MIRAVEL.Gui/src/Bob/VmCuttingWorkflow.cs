/*
 * Turns cutter warnings into modal message boxes and reports the operator's answer back through
 * events. Both Show methods queue the dialog on a synchronizing object and return at once, so
 * callers learn the reply only from OnDecisionWarningConfirmed or OnCriticalWarningConfirmed.
 * Caption and message text come from two separate switch lookups over the warning type, which lets
 * several warnings share one caption while each keeps its own message.
 */
namespace MIRAVEL.Gui.Bob
{
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Tools;
    using MIRAVEL.Gui.Interface.Bob;
    using MIRAVEL.Gui.Interface.Common;
    using MIRAVEL.Gui.Interface.Dialogs;
    using MIRAVEL.Gui.Milling;
    using MIRAVEL.Hardware.Interface.Bob;
    using System;

    using MIRAVEL.Gui.Measurement;

    using Res = MIRAVEL.Gui.Milling.resMillingText;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class VmCuttingWorkflow : IVmCuttingWorkflow, ICuttingWorkflow
    {
        /// <summary>
        /// The getter is private, so the view can be assigned from outside but is read only by the
        /// owner and synchronization properties below.
        /// </summary>
        public IHandledSynchronizable View { private get; set; }

        public event MessageConfirmedEvent OnCriticalWarningConfirmed;
        public event MessageConfirmedEvent OnDecisionWarningConfirmed;

        /// <summary>
        /// Without a view, or before its handle exists, dialogs are owned by the application's
        /// default parent window; otherwise the cast requires the view to implement IWin32Window.
        /// </summary>
        private IWin32Window MessageOwner => View?.IsHandleCreated == true ? (IWin32Window)View : MIRAVELApplication.Instance.DefaultParentWindow;

        /// <summary>
        /// Same fallback as MessageOwner: the application's synchronizing object is used until the
        /// view has a handle, and the cast then requires the view to implement ISynchronizable.
        /// </summary>
        private ISynchronizeInvoke SyncObject => View?.IsHandleCreated == true ? ((ISynchronizable)View).SynchronizingObject : MIRAVELApplication.Instance.SynchronizingObject;

        public void ShowDecisionWarning(ECutterWarning aWarning)
        {
            SynchronizeHelper.BeginInvoke(
                SyncObject,
                new Action(
                    () =>
                    {
                        EDialogResult result = MessageDialog.Instance.ShowMessageBoxWithCustomOwner(
                            EDlgIcons.Warning,
                            GetWarningMessage(aWarning),
                            GetWarningCaption(aWarning),
                            EMessageDialogButtons.YesNo,
                            MessageOwner);

                        // Only Yes maps to Confirmed; No and any other dialog result are reported
                        // as Denied.
                        OnDecisionWarningConfirmed?.Invoke(result == EDialogResult.Yes ? EMessageReply.Confirmed : EMessageReply.Denied);
                    }));
        }

        public void ShowWarning(ECutterWarning aWarning)
        {
            SynchronizeHelper.BeginInvoke(
                SyncObject,
                new Action(
                    () =>
                    {
                        // The dialog result is not read: an OK-only warning is always reported as
                        // Confirmed once the box closes.
                        MessageDialog.Instance.ShowMessageBoxWithCustomOwner(
                            EDlgIcons.Warning,
                            GetWarningMessage(aWarning),
                            GetWarningCaption(aWarning),
                            EMessageDialogButtons.Ok,
                            MessageOwner);

                        OnCriticalWarningConfirmed?.Invoke(EMessageReply.Confirmed);
                    }));
        }

        private static string GetWarningCaption(ECutterWarning aWarning)
        {
            // Several warnings share a caption, for example MillPressure, MillPressureCritical and
            // SmoothPressure all use MillingPressureCriticalCaption, while GetWarningMessage still
            // gives each its own text.
            switch (aWarning)
            {
                case ECutterWarning.MotorPressureCritical:
                case ECutterWarning.SmoothPressureCritical:
                    return Res.MillingMotorPressureCriticalCaption;

                case ECutterWarning.MillPressureCritical:
                case ECutterWarning.MillPressure:
                case ECutterWarning.SmoothPressure:
                    return Res.MillingPressureCriticalCaption;

                case ECutterWarning.CutterMotorExternalControlOvertaken:
                case ECutterWarning.CutterMotorWindingTemperature:
                case ECutterWarning.CutterCriticalHumiditySwitchOff:
                    return Res.CutterSwitchedOffCaption;

                case ECutterWarning.FilterLifetime:
                    return Res.UseCaseMillingButtonOn;

                case ECutterWarning.MotorPressure:
                    return Res.MillingMotorPressureWarningCaption;

                case ECutterWarning.TempomatOn:
                    return Res.MillingTempomatOnCaption;

                case ECutterWarning.CutterCriticalTemperature:
                    return Res.CutterCriticalTemperatureCaption;

                case ECutterWarning.CutterCriticalHumidity:
                    return Res.CutterCriticalHumidityCaption;
            }

            // Warning types not listed above fall back to the generic warning caption.
            return resMessageText.Warning;
        }

        private static string GetWarningMessage(ECutterWarning aWarning)
        {
            switch (aWarning)
            {
                case ECutterWarning.MotorPressureCritical:
                    return Res.MillingMotorPressureCriticalStartMotor;

                case ECutterWarning.SmoothPressureCritical:
                    return Res.MotorStoppedAtMillingMotorCriticalPressure;

                case ECutterWarning.MillPressureCritical:
                    return Res.MillingPressureCriticalStartMotor;

                case ECutterWarning.CutterMotorExternalControlOvertaken:
                    return Res.CutterMotorExternalControlOvertaken;

                case ECutterWarning.SmoothPressure:
                    return Res.MillingPressureWarningStartMotor;

                case ECutterWarning.MillPressure:
                    return Res.MillingPressureCriticalStopMotor;

                case ECutterWarning.TempomatOn:
                    return Res.MillingTempomatOnStartMotor;

                case ECutterWarning.FilterLifetime:
                    return Res.UseCaseMillingQuestionMillingOn;

                case ECutterWarning.MotorPressure:
                    return Res.MillingMotorPressureWarningStartMotor;

                case ECutterWarning.CutterMotorWindingTemperature:
                    return Res.CutterMotorWindingTemperatureSwitchOff;

                case ECutterWarning.CutterCriticalTemperature:
                    return Res.CriticalCutterMotorWindingTemperature;

                case ECutterWarning.CutterCriticalHumiditySwitchOff:
                    return Res.CutterCriticalHumiditySwitchOff;

                case ECutterWarning.CutterCriticalHumidity:
                    return Res.CutterCriticalHumidity;
            }

            // Unlisted warning types get an empty message, so such a box has a caption but no
            // message text.
            return string.Empty;
        }
    }
}
