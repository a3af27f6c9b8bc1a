/*
 * A user control that lets the user pick a camera device type from a DevExpress combo box and
 * exposes the choice as an ECameraDevices value. The constructor fills the list with each type's
 * display text and keeps the position of each entry in a field. The SelectedCamera property maps
 * between those positions and enum values in both directions. A selection change raises
 * OnSelectedCameraDeviceChanged unless it comes from the SelectedCamera setter, which sets a
 * shared flag around its write.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex
{
    public partial class uciPEKCameraSelect : UserControl
    {
        public uciPEKCameraSelect()
        {
            // InitializeComponent must run before the Add calls below because it creates
            // comboBoxEdit1.
            InitializeComponent();

            // Each Add returns the position of the new entry, and the stored positions are the
            // only link between list entries and camera types. With the list initially empty these
            // run 0 to 11 in this order, e.g. USBDefault is 0 and zennoNexARC50 is 11.
            unknownidx = comboBoxEdit1.Properties.Items.Add(ECameraDevices.USBDefault.GetText());
            RCX90idx = comboBoxEdit1.Properties.Items.Add(ECameraDevices.zennoNexPek.GetText());
            PTP70IIidx = comboBoxEdit1.Properties.Items.Add(ECameraDevices.zennoNexRoboter600.GetText());
            PTP50idx = comboBoxEdit1.Properties.Items.Add(ECameraDevices.zennoNexRoboter360.GetText());
            DigiSeweridx = comboBoxEdit1.Properties.Items.Add(ECameraDevices.zennoNexTV100.GetText());
            PTP70idx = comboBoxEdit1.Properties.Items.Add(ECameraDevices.zennoNexPLUTO.GetText());
            aC40idx = comboBoxEdit1.Properties.Items.Add(ECameraDevices.zennoNexMINIWALK.GetText());
            aC42idx = comboBoxEdit1.Properties.Items.Add(ECameraDevices.zennoNexAC42.GetText());
            aC52idx = comboBoxEdit1.Properties.Items.Add(ECameraDevices.zennoNexATOM50.GetText());
            sVC75idx = comboBoxEdit1.Properties.Items.Add(ECameraDevices.zennoNexSurveyCam75.GetText());
            sVC100idx = comboBoxEdit1.Properties.Items.Add(ECameraDevices.zennoNexSurveyCam100.GetText());
            rAC50idx = comboBoxEdit1.Properties.Items.Add(ECameraDevices.zennoNexARC50.GetText());


        }
        /// <summary>
        /// Position of the fallback entry. The setter selects it for any value without its own
        /// case, and the getter returns USBDefault for any unmatched index.
        /// </summary>
        int unknownidx;

        /// <summary>
        /// The field names do not match the camera types they hold. Each field's pairing is fixed
        /// only by the constructor line that assigns it, and the getter and setter must follow that
        /// same pairing.
        /// </summary>
        int RCX90idx;
        int PTP70IIidx;
        int PTP50idx;
        int DigiSeweridx;
        int PTP70idx;
        int aC40idx;
        int aC42idx;
        int aC52idx;
        int sVC75idx;
        int sVC100idx;
        int rAC50idx;

        /// <summary>
        /// Wired up in InitializeComponent, so it runs for every SelectedIndex change, whether from
        /// the user or from the SelectedCamera setter.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the setter is writing SelectedIndex this flag is true, so a programmatic
            // selection does not notify listeners.
            if (!m_Initialising)
            {
                // Skips raising when no handler is subscribed. The event args are passed as null,
                // so handlers cannot use e.
                if (OnSelectedCameraDeviceChanged != null)
                    OnSelectedCameraDeviceChanged(this, null);
            }


        }

        public event EventHandler OnSelectedCameraDeviceChanged;

        /// <summary>
        /// Getting reads the combo box's current position. Setting selects the matching entry
        /// without raising OnSelectedCameraDeviceChanged.
        /// </summary>
        public ECameraDevices SelectedCamera
        {
            // Compares the current index with each stored position in turn. Because the positions
            // are distinct, at most one test matches; for example, index 4 equals DigiSeweridx and
            // yields zennoNexTV100.
            get
            {
                if (comboBoxEdit1.SelectedIndex == RCX90idx)
                    return ECameraDevices.zennoNexPek;
                if (comboBoxEdit1.SelectedIndex == PTP70IIidx)
                    return ECameraDevices.zennoNexRoboter600;
                if (comboBoxEdit1.SelectedIndex == PTP50idx)
                    return ECameraDevices.zennoNexRoboter360;
                if (comboBoxEdit1.SelectedIndex == DigiSeweridx)
                    return ECameraDevices.zennoNexTV100;
                if (comboBoxEdit1.SelectedIndex == PTP70idx)
                    return ECameraDevices.zennoNexPLUTO;
                if (comboBoxEdit1.SelectedIndex == aC40idx)
                    return ECameraDevices.zennoNexMINIWALK;
                if (comboBoxEdit1.SelectedIndex == aC42idx)
                    return ECameraDevices.zennoNexAC42;
                if (comboBoxEdit1.SelectedIndex == aC52idx)
                    return ECameraDevices.zennoNexATOM50;
                if (comboBoxEdit1.SelectedIndex == sVC75idx)
                    return ECameraDevices.zennoNexSurveyCam75;
                if (comboBoxEdit1.SelectedIndex == sVC100idx)
                    return ECameraDevices.zennoNexSurveyCam100;
                if (comboBoxEdit1.SelectedIndex == rAC50idx)
                    return ECameraDevices.zennoNexARC50;
                // Reached for position 0 and for any index no test matched, such as -1 when
                // nothing is selected.
                return ECameraDevices.USBDefault;
            }
            set
            {
                // Set before SelectedIndex is written because the change handler runs during that
                // write. It is cleared again once the switch finishes.
                m_Initialising = true;
                switch (value)
                {
                    case ECameraDevices.zennoNexPek:
                        comboBoxEdit1.SelectedIndex = RCX90idx;
                        break;
                    case ECameraDevices.zennoNexRoboter600:
                        comboBoxEdit1.SelectedIndex = PTP70IIidx;
                        break;
                    case ECameraDevices.zennoNexRoboter360:
                        comboBoxEdit1.SelectedIndex = PTP50idx;
                        break;
                    case ECameraDevices.zennoNexPLUTO:
                        comboBoxEdit1.SelectedIndex = PTP70idx;
                        break;
                    case ECameraDevices.zennoNexMINIWALK:
                        comboBoxEdit1.SelectedIndex = aC40idx;
                        break;
                    case ECameraDevices.zennoNexAC42:
                        comboBoxEdit1.SelectedIndex = aC42idx;
                        break;
                    case ECameraDevices.zennoNexATOM50:
                        comboBoxEdit1.SelectedIndex = aC52idx;
                        break;
                    case ECameraDevices.zennoNexTV100:
                        comboBoxEdit1.SelectedIndex = DigiSeweridx;
                        break;
                    case ECameraDevices.zennoNexARC50:
                        comboBoxEdit1.SelectedIndex = rAC50idx;
                        break;
                    case ECameraDevices.zennoNexSurveyCam100:
                        comboBoxEdit1.SelectedIndex = sVC100idx;
                        break;
                    case ECameraDevices.zennoNexSurveyCam75:
                        comboBoxEdit1.SelectedIndex = sVC75idx;
                        break;
                    // Any value without a case, including USBDefault itself, selects position 0.
                    default:
                        comboBoxEdit1.SelectedIndex = unknownidx;//Other USBDefault
                        break;
                }
                m_Initialising = false;

            }
        }

        /// <summary>
        /// Shared by the SelectedCamera setter and the change handler. It is true only while the
        /// setter runs.
        /// </summary>
        private bool m_Initialising = false;
    }
}
