/*
 * Module view model that only accepts its cable humidity sensor view.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCutterCableHumiditySensor : IVmBobBase
    {
        IViBobCutterCableHumiditySensor View { set; }
    }
}
