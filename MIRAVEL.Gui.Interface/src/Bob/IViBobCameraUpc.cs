/*
 * Describes the camera UPC toggle, with write-only visibility and enabled flags and a readable UPC
 * state.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobCameraUpc : IViBobBase
    {
        IVmBobCameraUpc ViewModelBobCameraUpc { get; set; }
        bool UPCVisible { set; }

        bool UPC { get; set; }

        bool IsUpcEnabled { set; }
    }
}
