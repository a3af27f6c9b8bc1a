using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// View interface for EDE MIRAVEL79 config view.
    /// </summary>
    public interface IViEde79SecondLevelConfig : IViEdeConfigSecondLevelDialog, IViTextcolorOverlayConfig
    {
        /// <summary>
        /// Gets and sets state of EEx protection Miravel79.
        /// </summary>
        bool EExProtectionFired { get; set; }

        /// <summary>
        /// Gets or sets the HeaderText EDE overlay state from view.
        /// </summary>
        EEde79Toggle Overlay { get; set; }

        /// <summary>
        /// Gets or sets the HeaderText EDE overlay background shading state from view.
        /// </summary>
        EEde79Toggle DataShading { get; set; }
        
        /// <summary>
        /// Gets and sets the set to zero button for LC1 to be available (visible) or not.
        /// </summary>
        bool SetToZeroButtonLC1Known { get; set; }
        
        /// <summary>
        /// Gets and sets the set to zero button for LC2 to be available (visible) or not.
        /// </summary>
        bool SetToZeroButtonLC2Visible { get; set; }

        /// <summary>
        /// Reflects the FKT connection switch; changes reach the view model through
        /// OnClickToggleFKTConnected.
        /// </summary>
        bool FKTConnected { get; set; }
    }
}
