using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    /// <summary>
    /// Messseite der Zwei-Laser-Schadensvermessung: der Messpunkt wird im Bild gesetzt; hier lässt
    /// sich die Lupe dazu ein- und ausschalten.
    /// </summary>
    public class ucNavigator3DSetMeasPoint : XtraUserControl
    {
        private readonly CheckEdit m_MagnifierCheckEdit = new CheckEdit { Dock = DockStyle.Top, Name = "magnifierCheckEdit", Text = "Lupe" };

        public ucNavigator3DSetMeasPoint()
        {
            Controls.Add(m_MagnifierCheckEdit);
        }

        public IVmMeasurementDamage2Laser ViewModel { get; set; }

        public bool MagnifierOn
        {
            get { return m_MagnifierCheckEdit.Checked; }
            set { m_MagnifierCheckEdit.Checked = value; }
        }
    }
}
