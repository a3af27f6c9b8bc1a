using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Ede.Device.PSVTG2540COL1
{
    /// <summary>
    /// View interface for PSVTG2540COL1 config view.
    /// </summary>
    public interface IViEdePSVTG2540COL1SecondLevelConfig : IViEdeConfigSecondLevelDialog
    {

        /// <summary>
        /// Sets title string of groupbox text.
        /// </summary>
        void SetTitleTextControl(string aTitle);
    }
}
