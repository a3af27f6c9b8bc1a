using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.GrpcAutoCam
{
    /// <summary>
    /// Crawler and camera commands of the automatic inspection; each returns whether it was
    /// carried out.
    /// </summary>
    public interface IGrpcAutoCamInspectionCommands
    {
        IServiceSystemData ServiceSystemData { get; }
        ICameraMoveToAngle CameraMoveToAngle { get; }

        void Init();
        void DeInit();
        bool SetTractorDriveVoltage(int aEnginePower);
        bool SetCameraRotAngleAbsolute(double aRotAngle);
        bool SetCameraRotAngleRelative(double aRotAngle);
        bool SetCameraPanAngleAbsolute(double aPanAngle);
        bool SetCameraPanAngleRelative(double aPanAngle);
        bool Start360DegTurn();
        bool SetUprightPicture(bool aOn);
        bool SetLightingBrightness(int aBrightness);
        bool Autofocus();
    }
}
