/*
 * Registers the GUI's view models, services and helpers with ContainerProvider when Prism loads
 * this module and calls Initialize. Initialize first calls the private groups for mouse position,
 * dialogs, Win32 and milling. It then registers mappings of its own and calls the Bob control form
 * and audio groups in between. The Bob group in turn registers its view models and its factory
 * before its own entries. Each mapping goes through either RegisterType or
 * RegisterTypeAsSingleton, and one interface is registered under a name. Nothing is resolved here,
 * so the calls only record interface-to-class mappings for later resolution.
 */
using Microsoft.Practices.Prism.Modularity;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Bob;
using MIRAVEL.Gui.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Bob.BpControlForm;
using MIRAVEL.Gui.Bob.Strategies;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.Common.Mouse;
using MIRAVEL.Gui.Dada;
using MIRAVEL.Gui.Ede;
using MIRAVEL.Gui.Softjoystick;
using MIRAVEL.Gui.Audio;
using MIRAVEL.Gui.Bob.Bp10Buttons;
using MIRAVEL.Gui.Bob.BpControlForm.SvgIndicators;
using MIRAVEL.Gui.Device;
using MIRAVEL.Gui.Dialogs;
using MIRAVEL.Gui.Interface.Audio;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators;
using MIRAVEL.Gui.Interface.Bob.Strategies;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Common.Mouse;
using MIRAVEL.Gui.Interface.Device;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Dps;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.SoftJoystick;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.Interface.Milling;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Gui.Interface.WindowsAPI;
using MIRAVEL.Gui.Log;
using MIRAVEL.Gui.Measurement;
using MIRAVEL.Gui.Milling;
using MIRAVEL.Gui.Video;
using MIRAVEL.Gui.WindowsAPI;
using MIRAVEL.KIAS.Gui.Milling;
using MIRAVEL.Gui.Dps;
using MIRAVEL.Gui.Video.Device;
using MIRAVEL.Gui.Video.Device.Miravel;
using MIRAVEL.Gui.Interface.Log;

namespace MIRAVEL.Gui
{
  /// <summary>
  /// Prism module entry point: the module manager creates the instance and calls Initialize, and
  /// that call does all of the registration.
  /// </summary>
  public class InitModule : IModule
  {
    /// <summary>
    /// The module keeps no fields; every effect of this method and its helpers lands in the
    /// type-level ContainerProvider calls.
    /// </summary>
    public void Initialize()
    {
      // No interface is registered twice anywhere in this module, so no later call replaces an
      // earlier one, and the order of the groups does not decide which class wins.
      RegisterMousePositionStuff();
      RegisterDialogStuff();
      RegisterWin32Stuff();
      RegisterNanoGatorStuff();

      // This entry uses RegisterTypeAsSingleton, while the tractor extension and motor-current
      // view models just below use RegisterType; moving an entry between the two calls changes how
      // ContainerProvider hands out its instances.
      ContainerProvider.RegisterTypeAsSingleton<IVmConfigTraktor, VmConfigTraktor>();

      ContainerProvider.RegisterType<IVmConfigTractorExtension, VmConfigTractorExtension>();
      ContainerProvider.RegisterType<IVmTractorMotorCurrents, VmTractorMotorCurrents>();
      ContainerProvider.RegisterTypeAsSingleton<IVmLittleHardwareButtonPanel, VmLittleHardwareButtonPanel>();
      ContainerProvider.RegisterTypeAsSingleton<IVmConfigBp10ButtonPanel, VmConfigBp10ButtonPanel>();

      // IVmVideoDetailDialog is served by VmVideoTwoEyesConfig, whose name does not follow the
      // interface name, so searching for a class named after the interface will not find this
      // implementation.
      ContainerProvider.RegisterTypeAsSingleton<IVmVideoDetailDialog, VmVideoTwoEyesConfig>();
      ContainerProvider.RegisterTypeAsSingleton<IVmVerify2LaserFocus, VmVerify2LaserFocus>();
      ContainerProvider.RegisterTypeAsSingleton<IVerifyJoystickCalibration, VerifyJoystickCalibration>();
      
      ContainerProvider.RegisterTypeAsSingleton<IVmDpsInfoPanel, VmDpsInfoPanel>();

      ContainerProvider.RegisterTypeAsSingleton<IVmCouplerPackerBs5, VmCouplerPackerBs5>();
      ContainerProvider.RegisterTypeAsSingleton<IVmDpsPumpConfig, VmDpsPumpConfig>();
      ContainerProvider.RegisterTypeAsSingleton<IVmHydrostaticConfig, VmHydrostaticConfig>();

      RegisterBobControlFormStuff();
      RegisterAudioStuff();

      // The SVG document wrapper and SVG unit go through RegisterType, while the provider on the
      // next line goes through RegisterTypeAsSingleton.
      ContainerProvider.RegisterType<ISvgDocumentWrapper, SvgDocumentWrapper>();
      ContainerProvider.RegisterType<ISvgUnit, SvgUnit>();
      ContainerProvider.RegisterTypeAsSingleton<IBobSvgProvider, BobSvgProvider>();

      ContainerProvider.RegisterType<IVmLisyBasics, VmLisyBasics>();
      ContainerProvider.RegisterType<IVmLisyEdeSmartPanel, VmLisyEdeSmartPanel>();
      ContainerProvider.RegisterType<IVmEdeLisy, VmEdeLisy>();
      ContainerProvider.RegisterTypeAsSingleton<IVmVideoInfoPanel, VmVideoInfoPanel>();
      ContainerProvider.RegisterType<IExceptionReporter, ExceptionReporter>();
      ContainerProvider.RegisterTypeAsSingleton<IVmCameraSoftJoystick, VmCameraSoftJoystick>();
      ContainerProvider.RegisterTypeAsSingleton<IVmCameraPositionCtrl, VmCameraPositionCtrl>();
      ContainerProvider.RegisterType<IVmExternalWinchDisplay, VmExternalWinchDisplay>();
      ContainerProvider.RegisterTypeAsSingleton<IVmJoystickCtrl, VmJoystickCtrl>();
      ContainerProvider.RegisterType<IVmLogDialogBuilder, VmLogDialogBuilder>();
      ContainerProvider.RegisterTypeAsSingleton<IScreenInfoProvider, ScreenInfoProvider>();

      ContainerProvider.RegisterType<IVmPanoramoWinchConfig, VmPanoramoWinchConfig>();
      // Fully qualified because the WKI device namespaces are not among the usings at the top of
      // the file.
      ContainerProvider.RegisterType<MIRAVEL.Gui.Interface.Ede.Device.WKI.IMacroWrapper, MIRAVEL.Gui.Ede.Device.WKI.MacroWrapper>();
    }

    /// <summary>
    /// Groups everything the Bob/BP control form uses: per-function view models, the
    /// camera-activity factory, the form creator, SVG pop-up view models, roll-angle indicators and
    /// SVG indicator classes.
    /// </summary>
    private void RegisterBobControlFormStuff()
    {
      RegisterBobViewModels();
      RegisterBobFactories();

      ContainerProvider.RegisterTypeAsSingleton<IBpControlFormCreator, BpControlFormCreator>();

      ContainerProvider.RegisterType<IVmBpControlForm, VmBpControlForm>();
      // The Bob.Strategies prefix resolves against the enclosing MIRAVEL.Gui namespace, giving
      // MIRAVEL.Gui.Bob.Strategies.UpcVisibilityStrategyFactory; the Bob.BpControlForm prefixes
      // below work the same way.
      ContainerProvider.RegisterTypeAsSingleton<IUpcVisibilityStrategyFactory, Bob.Strategies.UpcVisibilityStrategyFactory>();

      // Several pop-up mappings pair an interface with a class whose word order differs, for
      // example IVmSvgPopupCamera to VmPopupSvgCamera and IVmPopUpSvgFrontCamera to
      // VmSvgPopUpFrontCamera. Match them by this list, not by name.
      ContainerProvider.RegisterType<IVmSvgPopupCamera, VmPopupSvgCamera>();
      ContainerProvider.RegisterType<IVmPopUpSvgRearCamera, VmPopUpSvgRearCamera>();
      ContainerProvider.RegisterType<IVmPopUpSvgLift, VmPopUpSvgLift>();
      ContainerProvider.RegisterType<IVmPopUpTractor, VmPopUpTractor>();
      ContainerProvider.RegisterType<IBobSvgModifierFactory, Bob.BpControlForm.BobSvgModifierFactory>();
      ContainerProvider.RegisterType<IVmSvgPopUpObserverCamera, VmSvgPopUpObserverCamera>();
      ContainerProvider.RegisterType<IVmSvgPopUpLisy, VmSvgPopUpLisy>();
      ContainerProvider.RegisterType<IVmPopUpSvgDpsPacker, VmPopUpSvgDpsPacker>();
      ContainerProvider.RegisterType<IVmPopUpSvgFrontCamera, VmSvgPopUpFrontCamera>();
      ContainerProvider.RegisterType<IVmBobExtentionForExProtection, VmBobExtentionForExProtection>();
      ContainerProvider.RegisterType<IVmBobCameraAdapter, VmBobCameraAdapter>();
      ContainerProvider.RegisterType<IVmSvgPopUpCameraAdapter, VmPopUpCameraAdapter>();
      ContainerProvider.RegisterType<IRollAngleIndicatorFactory, RollAngleIndicatorFactory>();
      // This is the only named registration. The key is the string produced by nameof, so renaming
      // SvgRollAngleIndicator also changes the name that anything resolving IRollAngleIndicator by
      // name has to use.
      ContainerProvider.RegisterType<IRollAngleIndicator, SvgRollAngleIndicator>(nameof(SvgRollAngleIndicator));
      ContainerProvider.RegisterTypeAsSingleton<IBobTractorExtension, BobTractorExtension>();

      // Each indicator interface maps to a class whose prefix or wording can differ from it. For
      // example, IBopSvgIndicatorCutterCamAirShield maps to BobCutterCamAirShield, and
      // IBopSvgIndicatorCameraActive maps to BopCameraActiveIndicator.
      ContainerProvider.RegisterType<ISvgIndicatorManager, BopSvgIndicatorManager>();
      ContainerProvider.RegisterType<IBopSvgIndicatorCutterMotorWindingTemperature, BopCutterMotorWindingTemperature>();
      ContainerProvider.RegisterType<IBopSvgIndicatorCutterCableHumiditySensor, BopCutterCableHumiditySensor>();
      ContainerProvider.RegisterType<IBopSvgIndicatorCutterCamAirShield, BobCutterCamAirShield>();
      ContainerProvider.RegisterType<IVmPopUpSvgCutterCam, VmSvgPopUpCutterCam>();
      ContainerProvider.RegisterType<IVmPopUpSvgBracing, VmSvgPopUpBracing>();
      ContainerProvider.RegisterType<IBopSvgIndicatorCameraActive, BopCameraActiveIndicator>();
      ContainerProvider.RegisterType<IBopSvgIndicatorDpsLockUnit, BopSvgIndicatorDpsLockUnit>();
      ContainerProvider.RegisterType<IBopSvgIndicatorContinuousLiftCentering, BopSvgIndicatorContinuousLiftCentering>();
    }

    /// <summary>
    /// Only the mixer service goes through RegisterTypeAsSingleton here; the VoIP and audio
    /// hardware view models use RegisterType.
    /// </summary>
    private void RegisterAudioStuff()
    {
      ContainerProvider.RegisterTypeAsSingleton<IAudioMixerService, AudioMixerService>();
      ContainerProvider.RegisterType<IVmBp35AudioVoIp, VmBp35AudioVoIp>();
      ContainerProvider.RegisterType<IVmAudioHardwareConfig, VmAudioHardwareConfig>();
    }

    /// <summary>
    /// Holds a single entry, the camera-activity factory from the Bob.BpControlForm namespace,
    /// registered through RegisterTypeAsSingleton.
    /// </summary>
    private void RegisterBobFactories()
    {
      ContainerProvider.RegisterTypeAsSingleton<IVmBobCameraActivityFactory, Bob.BpControlForm.VmBobCameraActivityFactory>();
    }

    /// <summary>
    /// Every Bob view model in this list uses RegisterType; none goes through
    /// RegisterTypeAsSingleton.
    /// </summary>
    private void RegisterBobViewModels()
    {
      ContainerProvider.RegisterType<IVmBobIntercom, VmBobIntercom>();
      ContainerProvider.RegisterType<IVmBobExternalWinchControl, VmBobExternalWinchControl>();
      ContainerProvider.RegisterType<IVmBobSvg, VmBobSvg>();
      ContainerProvider.RegisterType<IVmBobCameraDirection, VmBobCameraDirection>();
      ContainerProvider.RegisterType<IVmBobTractorChassis, VmBobTractorChassis>();
      ContainerProvider.RegisterType<IVmBobLengthCounter, VmBobLengthCounter>();
      ContainerProvider.RegisterType<IVmBobWinch, VmBobWinch>();
      ContainerProvider.RegisterType<IVmBobAiControl, VmBobAiControl>();
      ContainerProvider.RegisterType<IVmBobRearCamera, VmBobRearCamera>();
      ContainerProvider.RegisterType<IVmBobCamera, VmBobCamera>();
      ContainerProvider.RegisterType<IVmBobCameraUpc, VmBobCameraUpc>();
      ContainerProvider.RegisterType<IVmBobCameraLaser, VmBobCameraLaser>();
      ContainerProvider.RegisterType<IVmBobCameraTiltModus, VmBobCameraTiltModus>();
      ContainerProvider.RegisterType<IVmBobCameraLightExt, VmBobCameraLightExt>();
      ContainerProvider.RegisterType<IVmHelperForCameraLightExt, VmHelperForCameraLightExt>();
      ContainerProvider.RegisterType<IVmBobLocationSender, VmBobLocationSender>();
      ContainerProvider.RegisterType<IVmBobTractorSettings, VmBobTractorSettings>();
      ContainerProvider.RegisterType<IVmBobTractorMotorCurrents, VmBobTractorMotorCurrents>();
      ContainerProvider.RegisterType<IVmBobLisy, VmBobLisy>();
      ContainerProvider.RegisterType<IVmBobAudioVoIp, VmBobAudioVoIp>();
      ContainerProvider.RegisterType<IVmBobObserverCamera, VmBobObserverCamera>();
      ContainerProvider.RegisterType<IVmBobLisyLateralGuide, VmBobLisyLateralGuide>();
      ContainerProvider.RegisterType<IVmBobCameraCleaning, VmBobCameraCleaning>();
      ContainerProvider.RegisterType<IVmBobAtc, VmBobAtc>();
      ContainerProvider.RegisterType<IVmBobDpsPacker, VmBobDpsPacker>();
      ContainerProvider.RegisterType<IVmBobEexProtection, VmBobEexProtection>();
      ContainerProvider.RegisterType<IVmBobEexProtectionState, VmBobEexProtectionState>();
      ContainerProvider.RegisterType<IVmBobCutter, VmBobCutter>();
      ContainerProvider.RegisterType<IVmBobTractorRollAngle, VmBobTractorRollAngle>();
      ContainerProvider.RegisterType<IVmBobLiftCenter, VmBobLiftCenter>();
      ContainerProvider.RegisterType<IVmBobMicroGatorAir, VmBobMicroGatorAir>();
      ContainerProvider.RegisterType<IVmBobMicroGator, VmBobMicroGator>();
      ContainerProvider.RegisterType<IVmBobCutterBracing, VmBobCutterBracing>();
      ContainerProvider.RegisterType<IVmBobPipeVentilation, VmBobPipeVentilation>();
      ContainerProvider.RegisterType<IVmBobWaterPump, VmBobWaterPump>();

      ContainerProvider.RegisterType<IVmBobCutterMotorWindingTemperature, VmBobCutterMotorWindingTemperature>();
      ContainerProvider.RegisterType<IVmBobCutterCableHumiditySensor, VmBobCutterCableHumiditySensor>();
      ContainerProvider.RegisterType<IVmBobCutterBlast, VmBobCutterBlast>();
      ContainerProvider.RegisterType<IVmBobCutterCamAirShield, VmBobCutterCamAirShield>();
      ContainerProvider.RegisterType<IVmBobFrontCamera, VmBobFrontCamera>();
      ContainerProvider.RegisterType<IVmBobBlastWinch, VmBobBlastWinch>();
      ContainerProvider.RegisterType<IVmBobDpsLockUnit, VmBobDpsLockUnit>();
      ContainerProvider.RegisterType<IVmBobJoystickSensivity, VmBobJoystickSensivity>();
      ContainerProvider.RegisterType<IVmBobContinuousLiftCentering, VmBobContinuousLiftCentering>();
    }

    /// <summary>
    /// Win32Proxy builds its own Gdi32 and User32 on first access rather than taking them from the
    /// container, so IGdi32 and IUser32 have no registration in this module.
    /// </summary>
    private void RegisterWin32Stuff()
    {
      ContainerProvider.RegisterTypeAsSingleton<IWin32, Win32Proxy>();
    }

    /// <summary>
    /// Both mouse-position factories are registered through RegisterTypeAsSingleton.
    /// </summary>
    private void RegisterMousePositionStuff()
    {
      ContainerProvider.RegisterTypeAsSingleton<IMousePositionComparerFactory, MousePositionComparerFactory>();
      ContainerProvider.RegisterTypeAsSingleton<IScreenPointFactory, ScreenPointFactory>();
    }

    /// <summary>
    /// The numeric input and keyboard-mask factory use RegisterType, and the virtual keyboard proxy
    /// uses RegisterTypeAsSingleton.
    /// </summary>
    private void RegisterDialogStuff()
    {
      ContainerProvider.RegisterType<INumericInput, NumericInputProxy>();
      ContainerProvider.RegisterTypeAsSingleton<IVirtualKeyboard, VirtualKeyboardProxy>();
      ContainerProvider.RegisterType<IVirtualKeyboardMaskFactory, VirtualKeyboardMaskFactory>();
    }

    /// <summary>
    /// VmMillingNanoGator comes from the MIRAVEL.KIAS.Gui.Milling namespace and derives from
    /// VmMillingBase; both are registered here along with the cutting workflow.
    /// </summary>
    private void RegisterNanoGatorStuff()
    {
      ContainerProvider.RegisterType<IVmMillingBase, VmMillingBase>();
      ContainerProvider.RegisterType<IVmMillingNanoGator, VmMillingNanoGator>();
      ContainerProvider.RegisterType<IVmCuttingWorkflow, VmCuttingWorkflow>();
    }
  }
}
