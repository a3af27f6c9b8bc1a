/*
 * Describes a tractor roll angle view. Its view model, Kra button image, critical state and roll
 * angle enable flag are write-only. The render type and roll angle image height can only be read,
 * and the Kra button visibility can be read and written.
 */
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobTractorRollAngle : IViBobBase
    {
        IVmBobTractorRollAngle ViewModelTractorRollAngle { set; }
        bool ButtonKraDataAnglesVisible { get; set; }
        IImage ButtonKraRollAngleImage { set; }
        ECriticalStates ButtonKraRollAngleState { set; }
        bool EnableRollAngle { set; }
        ERenderType TractorRollAngleRenderType { get; }
        int RollAngleImageHeight { get; }
    }
}
