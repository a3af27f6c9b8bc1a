#!/bin/bash
# Writes the layout values of the views the program's menu opens (and of the pages, dialogs and user controls
# they hold) into their .resx files, from their designer code (texts are measured as the views draw them, so it
# runs on a display, or under xvfb-run):
#   dotnet build MIRAVEL.Gui.DevExp/MIRAVEL.Gui.DevExp.csproj && bash MIRAVEL.Gui.DevExp/gen/regenerate.sh [-print]
# The views named below are the pages, dialogs and windows the menu's jobs open; the user controls they hold follow.
# The views after -own (pop-ups, drop-downs, the touch panel's panels) show in the size their content needs; a
# "View:control,..." name lays out only those controls of the view (the drop-downs it holds).
set -e
G=$(cd "$(dirname "$0")" && pwd)
T=$(mktemp -d)
mcs -nowarn:618 -out:$T/layout.exe -r:System.Windows.Forms -r:System.Drawing $G/Layout.cs
V=MIRAVEL.Gui.DevExp
P=$V.Bob.BopControlForm.PopUps
RUN=; [ -z "$DISPLAY" ] && RUN="xvfb-run -a"
$RUN mono $T/layout.exe $G/../src $G/../bin/Debug/$V.dll "$@" \
  $V.Common.ScrollablePagesControl.ucScrollablePagesControl $V.Common.ScrollablePagesControl.ScrollablePageContainer \
  $V.Bob.ucConfigCameraControl $V.Ede.ucConfigTraktor $V.Ede.ucTraktorCalibration $V.Bob.ucTempomatConfig $V.Bob.ucBp10ButtonPanel \
  $V.Bob.VerifyJoystickCalibrationDlg $V.Milling.ucMillingNanoGator \
  $V.Ede.ucEdeSecondLevelConfigContainer $V.Ede.Device.MIRAVEL79.ucEdeMIRAVEL7SecondLevelConfig \
  $V.Ede.Device.MIRAVEL79.ucEdeMIRAVEL7SecondLevelOverlays $V.Ede.Device.MIRAVEL79.ucEdeMIRAVEL7PositionSystemData \
  $V.Ede.Device.MIRAVEL79.ucEdeMIRAVEL7PositionSystemDataTabPage $V.Common.MIRAVELConfigurationDialog \
  $V.Measurement.ucMeasurementDiameter2Laser $V.Measurement.ucCalibration2LaserCamera \
  $V.Console.ConsoleOutputForm $V.PerformanceMonitorForm \
  $V.Ede.ucEdeSmartPanel $V.Video.CameraPositionCtrl \
  $V.Hardware.ucHardwareConfig $V.Hardware.ucHardwareDetailContainer \
  $V.Measurement.ucTwoLaserProfilerRecording $V.Bob.ExProtectionConfigDlg \
  -own $P.ucEexProtectionPopUp $P.ucTractorPopUp $P.ucDriveInfoTraktorPopUp $P.ucTempomatPopUp $P.ucLiftPopUp $P.ucLiftCenter \
  $P.ucFrontCameraPopUp $P.ucObserverCameraPopUp $P.ucCameraAdapterPopUp $P.ucCameraFocusPopUp $P.ucCameraLightingPopUp \
  $P.ucCameraShutterPopUp $P.ucCutterCamPopUp $P.ucDpsPackerPopUp $P.ucBracingPopUp $P.ucCouplingPopUp $P.ucLisyJoystickModePopUp \
  $P.ucWaterPumpPopUp $P.ucIntercomPopUp $P.ucPipeConnectorPanPopUp \
  $V.Bob.BopControlForm.ucBpControlCameraDirection $V.Bob.BopControlForm.Indicator.ucBpControlRollAngle \
  $V.Bob.BopControlForm.ucBpControlIntercom $V.Bob.BopControlForm.ucBpControlWaterPump $V.Bob.BopControlForm.ucBpControlPipeVentilation \
  $V.Bob.BopControlForm.ucBpControlBlastWinch $V.Bob.BopControlForm.ucBpExternalWinchControl \
  $V.Bob.BopControlForm.ucBpLightControl $V.Bob.ucJoystickSensivityControl $V.Bob.ucBobPanel:popupControlContainerJoystickSensivity \
  $V.Bob.ucBobInspectionCameraPanel:popupContainerLightControl,popupContainerFocusControl,popupContainerShutterControl
rm -rf $T
