/*
 * Shows a camera temperature in a small fixed tool window that stays out of the taskbar and is
 * placed by its caller, since the start position is manual.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Kleines Hinweisfenster mit der Temperatur der Kamera.
    /// </summary>
    public class TempInfoDlg : XtraForm, ICameraTemperatureInfoDialog
    {
        private readonly LabelControl m_TemperatureLabel = new LabelControl { Dock = DockStyle.Fill, Name = "temperatureLabel" };

        public TempInfoDlg()
        {
            Name = "TempInfoDlg";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            ClientSize = new Size(160, 40);
            // Keeps the form's font family but draws the label at 14 points.
            m_TemperatureLabel.Appearance.Font = new Font(Font.FontFamily, 14f);
            Controls.Add(m_TemperatureLabel);
        }

        public void SetTemperature(int aTemperature)
        {
            // The int is appended as it is, so 37 reads "37 °C", with no decimals.
            m_TemperatureLabel.Text = aTemperature + " °C";
        }
    }
}
