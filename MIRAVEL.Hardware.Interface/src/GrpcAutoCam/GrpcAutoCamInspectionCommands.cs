using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.GrpcAutoCam
{
    /// <summary>
    /// The crawler and camera commands of the automatic inspection, carried out on the control unit that the
    /// system data report (ModelBob). Init looks the system data up, DeInit lets them go; a command answers
    /// false while there is no unit, or the unit lacks what the command needs.
    /// </summary>
    public class GrpcAutoCamInspectionCommands : IGrpcAutoCamInspectionCommands
    {
        public IServiceSystemData ServiceSystemData { get; private set; }

        public ICameraMoveToAngle CameraMoveToAngle
        {
            get { return (Bop as IBP2Base)?.GetImplemented<ICameraMoveToAngle>(); }
        }

        private IBop Bop
        {
            get { return ServiceSystemData?.ModelBob as IBop; }
        }

        public void Init()
        {
            ServiceSystemData = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData");
        }

        public void DeInit()
        {
            ServiceSystemData = null;
        }

        /// <summary>
        /// Both tracks get the same value, so the tractor drives straight.
        /// </summary>
        public bool SetTractorDriveVoltage(int aEnginePower)
        {
            IKraData kraData = (Bop as IBP2Base)?.GetImplemented<IKraData>();
            if (kraData == null)
            {
                return false;
            }
            kraData.SetKraDirectionAndSpeed(aEnginePower, aEnginePower);
            return true;
        }

        public bool SetCameraRotAngleAbsolute(double aRotAngle)
        {
            return CameraMoveToAngle?.MoveToAbsoluteRotationAngle(aRotAngle) == true;
        }

        public bool SetCameraRotAngleRelative(double aRotAngle)
        {
            return CameraMoveToAngle?.MoveToRelativeRotationAngle(aRotAngle) == true;
        }

        public bool SetCameraPanAngleAbsolute(double aPanAngle)
        {
            return CameraMoveToAngle?.MoveToAbsolutePanAngle(aPanAngle) == true;
        }

        public bool SetCameraPanAngleRelative(double aPanAngle)
        {
            return CameraMoveToAngle?.MoveToRelativePanAngle(aPanAngle) == true;
        }

        public bool Start360DegTurn()
        {
            IBop bop = Bop;
            if (bop == null || !bop.Is360DegeTurnAvailable)
            {
                return false;
            }
            bop.Start360DegTurn();
            return true;
        }

        public bool SetUprightPicture(bool aOn)
        {
            IBop bop = Bop;
            if (bop == null)
            {
                return false;
            }
            bop.UPC = aOn;
            return true;
        }

        public bool SetLightingBrightness(int aBrightness)
        {
            IBop bop = Bop;
            if (bop == null || !bop.CameraLightAvailable)
            {
                return false;
            }
            bop.CameraLight = aBrightness;
            return true;
        }

        /// <summary>
        /// Switches the camera's autofocus on.
        /// </summary>
        public bool Autofocus()
        {
            IBop bop = Bop;
            if (bop == null || !bop.AutoFocusOnOffAvailable)
            {
                return false;
            }
            bop.AutoFocus = true;
            return true;
        }
    }
}
