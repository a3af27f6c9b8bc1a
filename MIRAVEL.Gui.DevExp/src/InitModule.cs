/*
 * Registers the DevExpress-based GUI implementations with the shared ContainerProvider when the
 * Prism module initializes, mapping each GUI interface to its concrete form, dialog or control.
 * Initialize runs four grouped registration helpers and then adds one named registration. The
 * registrations use three ContainerProvider methods: the singleton variant, plain RegisterType,
 * and a per-thread singleton variant keyed by class name. Other code obtains these views only
 * through the interfaces registered here.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.DevExp.Bob;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.DevExp.Console;
using MIRAVEL.Gui.DevExp.Dialogs;
using MIRAVEL.Gui.DevExp.Dps;
using MIRAVEL.Gui.DevExp.Ede;
using MIRAVEL.Gui.DevExp.Log;
using MIRAVEL.Gui.DevExp.Measurement;
using MIRAVEL.Gui.DevExp.Milling;
using MIRAVEL.Gui.DevExp.SoftJoystick;
using MIRAVEL.Gui.DevExp.Toolbox;
using MIRAVEL.Gui.DevExp.Video;
using MIRAVEL.Gui.DevExp.Video.Device.Miravel;
using MIRAVEL.Gui.Ede;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.Interface.Console;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Dps;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Log;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.Interface.Milling;
using MIRAVEL.Gui.Interface.SoftJoystick;
using MIRAVEL.Gui.Interface.Toolbox;
using MIRAVEL.Gui.Interface.Video;

namespace MIRAVEL.Gui.DevExp
{
    /// <summary>
    /// Prism calls Initialize on this IModule when it loads the module, which is the only entry
    /// point into the registrations below.
    /// </summary>
    public class InitModule : Microsoft.Practices.Prism.Modularity.IModule
    {
        public void Initialize()
        {
            RegisterMiscTypes();

            RegisterToolboxStuff();

            RegisterDpsStuff();

            RegisterMillingStuff();

            // Unlike every other registration here, this one carries the name
            // "RollAngleIndicator", so code resolving IRollAngleIndicator by name must pass that
            // same string.
            ContainerProvider.RegisterType<IRollAngleIndicator, RollAngleIndicator>("RollAngleIndicator");
        }

        private void RegisterMiscTypes()
        {
            ContainerProvider.RegisterTypeAsSingleton<IConsoleOutput, ConsoleOutputForm>();
            ContainerProvider.RegisterTypeAsSingleton<IPerformanceMonitor, PerformanceMonitorForm>();

            ContainerProvider.RegisterTypeAsSingleton<IViVirtualKeyboard, VirtualKeyboard>();

            // Traktor Config
            ContainerProvider.RegisterTypeAsSingleton<IViConfigTraktor, ucConfigTraktor>();

            // Bp10ButtonPanel Config
            ContainerProvider.RegisterTypeAsSingleton<IViConfigBp10ButtonPanel, ucBp10ButtonPanel>();
            
            // Tempomat Kalibrierung
            ContainerProvider.RegisterTypeAsSingleton<IViTraktorCalibration, ucTraktorCalibration>();

            // Both exception-protection dialogs are registered for the same interface,
            // IViExProtectionDlg. So these two lines use the by-class-name per-thread variant
            // rather than the plain singleton call used elsewhere for single implementations.
            ContainerProvider.RegisterTypeAsSingletonPerThreadByClassName<IViExProtectionDlg, ExProtectionKeyDlg>();
            ContainerProvider.RegisterTypeAsSingletonPerThreadByClassName<IViExProtectionDlg, ExProtectionConfigDlg>();
            
            // The Dialogs prefix resolves relative to MIRAVEL.Gui.DevExp, pinning the
            // implementation from that namespace rather than the imported interface namespace.
            ContainerProvider.RegisterType<IVerySimpleTextInputDialog, Dialogs.VerySimpleTextInputDialog>();

            ContainerProvider.RegisterTypeAsSingleton<IViVideoDetailDialog, ucVideoTwoEyesConfig>();

            ContainerProvider.RegisterTypeAsSingleton<IViCameraPositionCtrl, CameraPositionCtrl>();
            
            // for joystick
            ContainerProvider.RegisterTypeAsSingleton<IViCameraSoftJoystick, CameraSoftJoystick>();

            // for tilt calibration
            ContainerProvider.RegisterTypeAsSingleton<IViTiltCalibration, ucTiltCalibration>();
            ContainerProvider.RegisterTypeAsSingleton<IViLcCalibration, ucLcCalibration>();
            
            // One concrete class, GenericButtonSelectDialogBase, backs both select-dialog
            // interfaces, so a change to it affects both kinds of dialog.
            ContainerProvider.RegisterType<Facade.Interface.Dialogs.ISelectDialogBase, GenericButtonSelectDialogBase>();
            ContainerProvider.RegisterType<Facade.Interface.Dialogs.ISelectDialogNoOkAbortBase, GenericButtonSelectDialogBase>();
            
            ContainerProvider.RegisterTypeAsSingleton<IViVerify2LaserFocus, ucVerify2LaserFocus>();

            ContainerProvider.RegisterType<IViVerifyJoystickCalibration, VerifyJoystickCalibrationDlg>();

            ContainerProvider.RegisterType<IMessageDialog, Dialogs.MessageDialog>();
            
            // The BOP control form goes through plain RegisterType rather than the singleton
            // variant used for the configuration controls above.
            ContainerProvider.RegisterType<IViBpControlForm, BpControlForm>();

            ContainerProvider.RegisterType<IVmConfigTempomat, VmConfigTempomat>();

            ContainerProvider.RegisterType<IExceptionMessageDialogFactory, ExceptionMessageDialogFactory>();
            
            // The partial Bob.BopControlForm.PopUps path resolves under MIRAVEL.Gui.DevExp,
            // selecting the factory in that namespace even though the matching interface namespace
            // is also imported.
            ContainerProvider.RegisterType<IPopUpPositioningStrategyFactory, Bob.BopControlForm.PopUps.PopUpPositioningStrategyFactory>();

            ContainerProvider.RegisterType<ICameraTemperatureInfoDialog, TempInfoDlg>();

            ContainerProvider.RegisterType<ICameraControlPanelFactory, CameraControlFactory>();

            ContainerProvider.RegisterType<IViLogDialog, ViLogDialog>();
        }

        /// <summary>
        /// Static because it touches only the static ContainerProvider, as does RegisterDpsStuff.
        /// </summary>
        private static void RegisterToolboxStuff()
        {
            ContainerProvider.RegisterType<IEditorWithPropertyruleMasker, EditorWithPropertyruleMasker>();
        }

        private static void RegisterDpsStuff()
        {
            ContainerProvider.RegisterTypeAsSingleton<IViZeroCompensation, ZeroCompensationDialog>();
        }

        /// <summary>
        /// The milling base interface is backed by the ucMillingNanoGator control, registered
        /// through the singleton variant.
        /// </summary>
        private void RegisterMillingStuff()
        {
            // Milling
            ContainerProvider.RegisterTypeAsSingleton<IViMillingBase, ucMillingNanoGator>();
        }
    }
}
