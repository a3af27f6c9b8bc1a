#!/bin/bash
# Regenerates the plain members of the device stand-ins (src/**/*.g.cs) from the built device interfaces:
#   dotnet build MIRAVEL.Hardware.Interface/MIRAVEL.Hardware.Interface.csproj && bash stubs/Devices/gen/regenerate.sh
set -e
G=$(cd "$(dirname "$0")" && pwd)
D=$G/../src
export HW_BIN=$G/../../../MIRAVEL.Hardware.Interface/bin/Debug/
T=$(mktemp -d)
mcs -out:$T/gen.exe $G/gen.cs
NS=MIRAVEL.Devices.Stub
g() { # out class hand ifaces...
  local out=$1 cls=$2 hand=$3; shift 3
  mono $T/gen.exe $T/part_$cls.cs $NS $cls "x" $hand "$@"
  tail -n +4 $T/part_$cls.cs >> $out.tmp
}
head() { echo "// $2" > $1.tmp; echo "// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces." >> $1.tmp; }
fin() { mv $1.tmp $1; }
B=$D/Bob
head $B/BobMachine.g.cs "Stands in for the crawler of the driver layer (see BobMachine.cs)."
g $B/BobMachine.g.cs BobMachine $B/BobMachine.cs IBp100
fin $B/BobMachine.g.cs
head $B/KraFeature.g.cs "Stands in for the crawler's tractor (KRA) and lift features of the driver layer (see KraFeature.cs)."
g $B/KraFeature.g.cs KraFeature $B/KraFeature.cs IKraData IKraInfo IKraDataAngles ILiftInfo
fin $B/KraFeature.g.cs
head $B/CameraFeature.g.cs "Stands in for the crawler's camera-head features of the driver layer (see CameraFeature.cs)."
g $B/CameraFeature.g.cs CameraFeature $B/CameraFeature.cs ICameraInfo ICameraData ICameraMoveToAngle ICameraAdapter
fin $B/CameraFeature.g.cs
head $B/WinchFeature.g.cs "Stands in for the crawler's main winch of the driver layer (see WinchFeature.cs)."
g $B/WinchFeature.g.cs WinchFeature $B/WinchFeature.cs IWinchData IMainWinchInfo ILengthCounterWinch IWinchManager
fin $B/WinchFeature.g.cs
head $B/CameraCleaningFeature.g.cs "Stands in for the crawler's camera cleaning of the driver layer (see CameraCleaningFeature.cs)."
g $B/CameraCleaningFeature.g.cs CameraCleaningFeature $B/CameraCleaningFeature.cs ICameraCleaningManager
fin $B/CameraCleaningFeature.g.cs
head $B/CrawlerInfoFeatures.g.cs "Stands in for the crawler's smaller features of the driver layer (see CrawlerInfoFeatures.cs)."
g $B/CrawlerInfoFeatures.g.cs ExtensionKitFeature - IExtensionKitInfo IExtentionKit
g $B/CrawlerInfoFeatures.g.cs LisyFeature - ILisyInfo
g $B/CrawlerInfoFeatures.g.cs PowerSupplyFeature - IPowerSupplyOneAccu
g $B/CrawlerInfoFeatures.g.cs PressureFeature $B/CrawlerInfoFeatures.cs IPressureData
fin $B/CrawlerInfoFeatures.g.cs
head $B/CrawlerManagers.g.cs "Stands in for the crawler's managers of the driver layer (see CrawlerManagers.cs)."
g $B/CrawlerManagers.g.cs CameraManager $B/CrawlerManagers.cs IBp2CameraManager
g $B/CrawlerManagers.g.cs CutterManager $B/CrawlerManagers.cs ICutterManager
g $B/CrawlerManagers.g.cs AutomaticLiftCtrl - IBp2AutomaticLiftCtrl
g $B/CrawlerManagers.g.cs InspectionVideoSignalMonitor - IBopInspectionVideoSignalMonitor
fin $B/CrawlerManagers.g.cs
E=$D/Ede
head $E/EdeMachine.g.cs "Stands in for the text-overlay unit and overlay service of the driver layer (see EdeMachine.cs)."
g $E/EdeMachine.g.cs EdeMachine $E/EdeMachine.cs IServiceOSD IEde79 IOSDControl IEdeDataMode
fin $E/EdeMachine.g.cs
P=$D/Dps
head $P/DpsMachine.g.cs "Stands in for the packer (DPS) of the driver layer (see DpsMachine.cs)."
g $P/DpsMachine.g.cs DpsMachine $P/DpsMachine.cs IRS232Base IDpsHardwarePacker IDpsHardwareAir IDpsHardwareAirPump IDpsHardwareAirTemperature IDpsHardwareVersionInfo IDpsHardwareCheckFirmwareVersion
fin $P/DpsMachine.g.cs
V=$D/Video
head $V/VideoSwitch.g.cs "Stands in for a video switch of the driver layer (see VideoSwitch.cs)."
g $V/VideoSwitch.g.cs VideoSwitch $V/VideoSwitch.cs IVideoSwitch IVideoSwitchInputSelect
fin $V/VideoSwitch.g.cs
head $V/TestPictureDevice.g.cs "Stands in for the video capture and recording device of the driver layer (see TestPictureDevice.cs)."
g $V/TestPictureDevice.g.cs TestPictureDevice $V/TestPictureDevice.cs IVideoDeviceBase IPreview IGrabPicture IRecorder IRawFrameGrabber IVideoDialogs IVideoParameter IPreviewSecondPreview IPreviewObserver IRecordAudio IDeinterlace
fin $V/TestPictureDevice.g.cs
M=$D/Misc
head $M/Joystick.g.cs "Stands in for the joystick control and manager of the driver layer (see Joystick.cs)."
g $M/Joystick.g.cs Joystick $M/Joystick.cs IJoystickCtrl IJoystickManager
g $M/Joystick.g.cs JoystickReader $M/Joystick.cs IJoystickReader
fin $M/Joystick.g.cs
head $M/AudioVoIpDevice.g.cs "Stands in for the VoIP audio device of the driver layer (see AudioVoIpDevice.cs)."
g $M/AudioVoIpDevice.g.cs AudioVoIpDevice $M/AudioVoIpDevice.cs IAudioVoIpDevice
fin $M/AudioVoIpDevice.g.cs
head $M/SystemDataParts.g.cs "Stands in for the parts of the system-data hub of the driver layer (see SystemDataParts.cs)."
g $M/SystemDataParts.g.cs SystemKraData $M/SystemDataParts.cs IServiceSystemKraData
g $M/SystemDataParts.g.cs SystemImuData $M/SystemDataParts.cs IServiceSystemImuData
g $M/SystemDataParts.g.cs SystemCutterData $M/SystemDataParts.cs IServiceSystemCutterData
g $M/SystemDataParts.g.cs SystemCameraInfoData $M/SystemDataParts.cs IServiceSystemCameraInfoData
g $M/SystemDataParts.g.cs SystemWinchData $M/SystemDataParts.cs IServiceSystemWinchData
g $M/SystemDataParts.g.cs SystemLateralWinchData - IServiceSystemLateralWinchData
g $M/SystemDataParts.g.cs Tempomat $M/SystemDataParts.cs ITempomat
fin $M/SystemDataParts.g.cs
head $M/ServiceSystemData.g.cs "Stands in for the system-data hub of the driver layer (see ServiceSystemData.cs)."
g $M/ServiceSystemData.g.cs ServiceSystemData $M/ServiceSystemData.cs IServiceSystemData
fin $M/ServiceSystemData.g.cs
rm -rf $T
