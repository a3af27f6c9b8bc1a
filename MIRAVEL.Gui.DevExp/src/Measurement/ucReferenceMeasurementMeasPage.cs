/*
 * Shows the camera choice, magnifier, nominal width and inner diameter of a reference measurement,
 * and tells the view model about every change the user makes. Values set from code are wrapped in
 * m_Updating, which makes the change handlers skip the view model, so updates from code cause no
 * callbacks. The camera list is filled by ClearCameraList and one AddExistingCamera per name,
 * after which SelectedCameraName picks the entry.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    /// <summary>
    /// Messseite der Referenzmessung: Kamera, Lupe, Nennweite und der Innendurchmesser als
    /// Referenz; jede Änderung durch den Bediener geht an das ViewModel.
    /// </summary>
    public class ucReferenceMeasurementMeasPage : XtraUserControl
    {
        private readonly ComboBoxEdit m_CameraCombo = new ComboBoxEdit { Dock = DockStyle.Top, Name = "cameraComboBoxEdit" };
        private readonly CheckEdit m_MagnifierCheckEdit = new CheckEdit { Dock = DockStyle.Top, Name = "magnifierCheckEdit", Text = "Lupe" };
        private readonly LabelControl m_DiameterDNLabel = new LabelControl { Dock = DockStyle.Top, Name = "diameterDNLabel" };
        private readonly SpinEdit m_InnerDiameterEdit = new SpinEdit { Dock = DockStyle.Top, Name = "innerDiameterSpinEdit" };
        private readonly LabelControl m_UnitLabel = new LabelControl { Dock = DockStyle.Top, Name = "unitLabel" };
        /// <summary>
        /// True only while code assigns a control value; each setter sets it, assigns and resets it
        /// in that order.
        /// </summary>
        private bool m_Updating;

        public ucReferenceMeasurementMeasPage()
        {
            // Lets the spin edit hold fractional diameters rather than whole numbers.
            m_InnerDiameterEdit.Properties.IsFloatValue = true;
            m_CameraCombo.SelectedIndexChanged += (aSender, aE) => { if (!m_Updating) ViewModel?.OnSelectedCameraChanged(); };
            m_MagnifierCheckEdit.CheckedChanged += (aSender, aE) => { if (!m_Updating) ViewModel?.OnMagnifierChanged(); };
            m_InnerDiameterEdit.EditValueChanged += (aSender, aE) => { if (!m_Updating) ViewModel?.OnInnerDiameterChanged(); };
            Controls.AddRange(new Control[] { m_UnitLabel, m_InnerDiameterEdit, m_DiameterDNLabel, m_MagnifierCheckEdit, m_CameraCombo });
        }

        public IVmReferenceMeasurement ViewModel { get; set; }

        public void ClearCameraList()
        {
            // Clearing can change the selected index, so the resulting event is kept from the view
            // model.
            m_Updating = true;
            m_CameraCombo.Properties.Items.Clear();
            m_Updating = false;
        }

        public void AddExistingCamera(string aCameraName)
        {
            m_CameraCombo.Properties.Items.Add(aCameraName);
        }

        public string SelectedCameraName
        {
            get { return m_CameraCombo.Text; }
            // The getter reads the shown text, so it returns whatever the box displays.
            set { m_Updating = true; m_CameraCombo.EditValue = value; m_Updating = false; }
        }

        public bool MagnifierOn
        {
            get { return m_MagnifierCheckEdit.Checked; }
            set { m_Updating = true; m_MagnifierCheckEdit.Checked = value; m_Updating = false; }
        }

        public int PipeDiameterDN
        {
            // E.g. 150 shows as "DN 150".
            set { m_DiameterDNLabel.Text = "DN " + value; }
        }

        public bool PipeDiameterDNVisible
        {
            set { m_DiameterDNLabel.Visible = value; }
        }

        public double InnerDiameter
        {
            get { return (double)m_InnerDiameterEdit.Value; }
            // The cast to decimal throws OverflowException for NaN, infinity or values beyond
            // decimal's range.
            set { m_Updating = true; m_InnerDiameterEdit.Value = (decimal)value; m_Updating = false; }
        }

        public void InitImperialMetricUnitSystem(IMetricImperialSettings aMetricImperialSettings)
        {
            // A null settings object sets the label text to null rather than throwing.
            m_UnitLabel.Text = aMetricImperialSettings?.UnitStringMilliMeterOrInch;
        }
    }
}
