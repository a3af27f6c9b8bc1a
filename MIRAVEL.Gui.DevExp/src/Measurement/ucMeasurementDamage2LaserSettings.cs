/*
 * Lets the user pick the camera used for two-laser damage measurement from a combo box, or choose
 * the unknown entry and type the laser spacing in millimetres. The constructor records each
 * entry's position in an index field, and CamDevice translates between those positions and
 * ECameraDevices values. LaserDist takes the spacing from CameraDevice.TwoLaserDistance for any
 * recognised camera and from the text box otherwise. The selection-change handler shows that text
 * box only while the unknown entry is selected.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Toolbox;
using MIRAVEL.Hardware.Interface.Common;
using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    /// <summary>
    /// User control with the two laser damage measurement settings.
    /// </summary>
    public partial class ucMeasurementDamage2LaserSettings : DevExpress.XtraEditors.XtraUserControl
    {
        #region private Fields

        /// <summary>
        /// Items.Add returns the new item's position, so these fields hold 0 to 6 in the order the
        /// entries are added in the constructor. CamDevice maps through these fields rather than
        /// fixed numbers, so reordering the Add calls keeps it consistent.
        /// </summary>
        private int unknownIdx;
        private int orpheusIdx;
        private int orpheus23Idx;
        private int orpheusLiteIdx;
        private int iPEKRCX90Idx;
        private int zennoNexPtp70Idx;
        private int zennoNexPtp50Zdx;

        #endregion private Fields

        #region Constructor

        /// <summary>
        /// ucMeasurementDamage2LaserSettings constructor.
        /// </summary>
        public ucMeasurementDamage2LaserSettings()
        {
            //initialize
            InitializeComponent();

            unknownIdx = cameraDevice_comboBoxEdit.Properties.Items.Add("unbekannt");
            orpheusIdx = cameraDevice_comboBoxEdit.Properties.Items.Add("Orpheus (33mm)");
            orpheus23Idx = cameraDevice_comboBoxEdit.Properties.Items.Add("Orpheus 2/3 [HD] (28,4mm)");
            orpheusLiteIdx = cameraDevice_comboBoxEdit.Properties.Items.Add("Orpheus Lite (25,1mm)");
            iPEKRCX90Idx = cameraDevice_comboBoxEdit.Properties.Items.Add("zennoNex RCX90 (50mm)");
            zennoNexPtp70Idx = cameraDevice_comboBoxEdit.Properties.Items.Add("zennoNex PTP70II (25mm)");
            zennoNexPtp50Zdx = cameraDevice_comboBoxEdit.Properties.Items.Add("zennoNex PTP50/PTC50 (21mm)");
        }

        #endregion Constructor

        #region public properties

        public ECameraDevices CamDevice
        {
            get
            {
                // Any index that matches no camera entry falls through to Undefined. That includes
                // the unknown entry and -1 when nothing is selected.
                if (cameraDevice_comboBoxEdit.SelectedIndex == orpheusIdx)
                {
                    return MIRAVEL.Common.Interface.ECameraDevices.Orpheus;
                }
                if (cameraDevice_comboBoxEdit.SelectedIndex == orpheus23Idx)
                {
                    return MIRAVEL.Common.Interface.ECameraDevices.Orpheus_Comp;
                }
                if (cameraDevice_comboBoxEdit.SelectedIndex == orpheusLiteIdx)
                {
                    return MIRAVEL.Common.Interface.ECameraDevices.Orpheus_Lite;
                }
                if (cameraDevice_comboBoxEdit.SelectedIndex == zennoNexPtp50Zdx)
                {
                    return MIRAVEL.Common.Interface.ECameraDevices.zennoNex_PTP50_Z;
                }
                if (cameraDevice_comboBoxEdit.SelectedIndex == zennoNexPtp70Idx)
                {
                    return MIRAVEL.Common.Interface.ECameraDevices.zennoNex_PTP70;
                }
                if (cameraDevice_comboBoxEdit.SelectedIndex == iPEKRCX90Idx)
                {
                    return MIRAVEL.Common.Interface.ECameraDevices.zennoNex_RCX90;
                }
                return ECameraDevices.Undefined;
            }
            set
            {
                // Several camera variants share the 2/3 HD entry, so a set followed by a get does
                // not always give back the same value. For example, setting Orpheus_Mini_P35
                // selects orpheus23Idx, and reading back gives Orpheus_Comp. Values without a case
                // select the unknown entry, which makes LaserDist read from the text box.
                switch (value)
                {
                    case MIRAVEL.Common.Interface.ECameraDevices.Orpheus:
                        cameraDevice_comboBoxEdit.SelectedIndex = orpheusIdx;
                        break;
                    case MIRAVEL.Common.Interface.ECameraDevices.Orpheus_Comp:
                    case MIRAVEL.Common.Interface.ECameraDevices.Orpheus_Comp_Mini_P35:
                    case MIRAVEL.Common.Interface.ECameraDevices.Orpheus_DamageMeasure:
                    case MIRAVEL.Common.Interface.ECameraDevices.Orpheus_Mini_P35:
                    case MIRAVEL.Common.Interface.ECameraDevices.Orpheus_Comp_P35:
                        cameraDevice_comboBoxEdit.SelectedIndex = orpheus23Idx;
                        break;
                    case MIRAVEL.Common.Interface.ECameraDevices.Orpheus_Lite:
                        cameraDevice_comboBoxEdit.SelectedIndex = orpheusLiteIdx;
                        break;
                    case MIRAVEL.Common.Interface.ECameraDevices.zennoNex_PTP50_Z:
                        cameraDevice_comboBoxEdit.SelectedIndex = zennoNexPtp50Zdx;
                        break;
                    case MIRAVEL.Common.Interface.ECameraDevices.zennoNex_PTP70:
                        cameraDevice_comboBoxEdit.SelectedIndex = zennoNexPtp70Idx;
                        break;
                    case MIRAVEL.Common.Interface.ECameraDevices.zennoNex_RCX90:
                        cameraDevice_comboBoxEdit.SelectedIndex = iPEKRCX90Idx;
                        break;
                    default:
                        cameraDevice_comboBoxEdit.SelectedIndex = unknownIdx;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets or sets the between camera lasers distance in mm.
        /// </summary>
        public double LaserDist
        {
            get
            {
                // Example: with the unknown entry selected, CamDevice is Undefined, so a text box
                // value of 22 gives 22. With any camera entry selected, the text box is ignored.
                if (CamDevice != ECameraDevices.Undefined)
                {
                    return CameraDevice.TwoLaserDistance(CamDevice);
                }
                else
                {
                    // Convert.ToInt32 turns the edit value into a whole number, which matches the
                    // text box's integer configuration.
                    return Convert.ToInt32(camOther_dxSimpleTextbox.EditControl.EditValue);
                }

            }
            set
            {
                // Writing a distance first selects the unknown entry. The getter then reads back
                // the value just written instead of a camera's built-in spacing.
                cameraDevice_comboBoxEdit.SelectedIndex = unknownIdx;
                camOther_dxSimpleTextbox.EditControl.EditValue = value;
            }
        }

        #endregion public properties

        #region Eventhandlers

        private void cameraDevice_comboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the free-entry text box only for the unknown entry, the one case in which
            // LaserDist reads it.
            camOther_dxSimpleTextbox.Visible = cameraDevice_comboBoxEdit.SelectedIndex == unknownIdx;
        }

        #endregion Eventhandlers
    }
}
