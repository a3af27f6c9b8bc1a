/*
 * Handles the profile inputs and result display of a two-laser diameter measurement control.
 * Changing the profile type recomputes width and visibility and then reports height, width and
 * shape to the view model, guarded by the shared m_Updating flag. Tooltips are attached to the
 * deformation result panels, and numbers are formatted as text, with a unit shown only when there
 * is a value. Textbox entries are validated into positive doubles with inline warnings.
 * Camera-test messages toggle a layout item, and the verification state restyles the OK button and
 * the instruction icon.
 */
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Gui.DevExp.Toolbox;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    public partial class ucMeasurementDiameter2Laser : XtraUserControl, IScrollablePage, IScrollablePageHeaderInfo, IScrollablePageCloseable, IFocusable, IViMeasurementDiameter2Laser, INotifyPropertyChanged
    {
        #region CheckBox

        private void cbe_Profilart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While m_Updating is set, selection changes caused by code are ignored, so values
            // loaded programmatically are not echoed back to the view model.
            if (m_Updating)
                return;

            // Runs before SetVisibles and before the view model call, so both work with the width
            // as adjusted for the newly selected shape.
            SetWidthByHeightAndShape();
            SetVisibles();
            // Arguments go in the order height, width, shape.
            ViewModel.OnChangeGisobjectWidthAndHeightAndShapetype(GisobjectHeightInside, GisobjectWidthInside, ShapeType);
        }

        #endregion CheckBox

        #region Tooltips

        /// <summary>
        /// Every panel uses the shared caption and hint resources, except the two
        /// diameter-reduction panels, which share a caption but have separate millimetre and
        /// percent hints.
        /// </summary>
        private void SetToolTips()
        {
            SetPanelConrolToolTooltip(pc_Durchmesserreduzierung, resMessageText.Measurement_DeformationReductionCaption, resMessageText.Measurement_DeformationReductionHintMM);
            SetPanelConrolToolTooltip(pc_DeformationReductionProcent, resMessageText.Measurement_DeformationReductionCaption, resMessageText.Measurement_DeformationReductionHintProcent);
            SetPanelConrolToolTooltip(pc_Querschnittsreduzierung, resMessageText.Measurement_DeformationCrossCaption, resMessageText.Measurement_DeformationCrossHint);
            SetPanelConrolToolTooltip(pc_Ovality, resMessageText.Measurement_DeformationOvalityCaption, resMessageText.Measurement_DeformationOvalityHint);
            SetPanelConrolToolTooltip(pc_Circumference, resMessageText.Measurement_DeformationScopeCaption, resMessageText.Measurement_DeformationScopeHint);
            SetPanelConrolToolTooltip(pc_Width, resMessageText.Measurement_DeformationWidthCaption, resMessageText.Measurement_DeformationWidthHint);
            SetPanelConrolToolTooltip(pc_Height, resMessageText.Measurement_DeformationHeightCaption, resMessageText.Measurement_DeformationHeightHint);
        }

        /// <summary>
        /// Registers the panel with the shared toolTipController_View and gives every panel the
        /// same Duration of 15000.
        /// </summary>
        private void SetPanelConrolToolTooltip(DXPanelControlToolTip aPanelControl, string aCaption, string aHint)
        {
            toolTipController_View.AddClientControl(aPanelControl);
            aPanelControl.Title = aCaption;
            aPanelControl.Hint = aHint;
            aPanelControl.Duration = 15000;
        }

        #endregion Tooltips

        #region Display

        /// <summary>
        /// NaN and infinities yield an empty string, so invalid results show as blank. Any other
        /// value is formatted as fixed-point in the current culture, for example 3.14159 with 2
        /// places gives "3.14".
        /// </summary>
        public string GetStringFromDouble(double aValue, int aDecimalPlace)
        {
            string resultString = "";
            if (!(Double.IsNaN(aValue) || Double.IsInfinity(aValue)))
            {
                string numberformat = "F" + aDecimalPlace;
                resultString = aValue.ToString(numberformat);
            }
            return resultString;
        }

        /// <summary>
        /// Returns the unit only when the text is non-empty, so a blank value from
        /// GetStringFromDouble does not show a lone unit.
        /// </summary>
        private string SetResultUnit(string aTexe, string aUnit)
        {
            if (string.IsNullOrEmpty(aTexe))
            {
                return string.Empty;
            }
            else
            {
                return aUnit;
            }
        }

        #endregion Display

        #region View

        /// <summary>
        /// Edit controls get both Enabled and ReadOnly, and the surrounding layout groups are
        /// switched as well, so the whole profile area follows aEnable together.
        /// </summary>
        public void SetGisobjectProfileTypeHeightWidthEnable(bool aEnable)
        {
            ((Control)cbe_Profilart).Enabled = aEnable;
            ((Control)dxSimpleTextbox_GisobjectHeightInside.EditControl).Enabled = aEnable;
            ((BaseEdit)dxSimpleTextbox_GisobjectHeightInside.EditControl).ReadOnly = !aEnable;
            ((Control)dxSimpleTextbox_GisobjectWidthInside.EditControl).Enabled = aEnable;

            ((BaseEdit)dxSimpleTextbox_GisobjectWidthInside.EditControl).ReadOnly = !aEnable;
            lcg_Profilart.Enabled = aEnable;
            lcg_GisobjectDiameter_Height.Enabled = aEnable;
            lcg_GisobjectDiameter_Width.Enabled = aEnable;
            lcg_GisobjectDiameter.Enabled = aEnable;
        }

        /// <summary>
        /// Applies the same width and visibility steps as the profile-type handler, but without
        /// notifying the view model.
        /// </summary>
        public void SetGisobjectProfileTypeHeightWidthValueVisible()
        {
            SetWidthByHeightAndShape();
            SetVisibles();
        }

        #endregion View

        #region DxSimpleTextBoxes

        /// <summary>
        /// Returns NaN when the value is null, empty or not convertible. Otherwise it returns the
        /// converted number, even when that number is zero or negative; for example "-5" returns -5
        /// and also sets the warning, so callers must check the result themselves.
        /// </summary>
        private double CheckDxTextBoxWarningMessage(DXVerySimpleTextbox aDXVerySimpleTextbox)
        {
            double resultValue = double.NaN;
            if ((aDXVerySimpleTextbox.EditValue != null) && (!string.IsNullOrEmpty(aDXVerySimpleTextbox.EditValue.ToString())))
            {
                // Clears any earlier warning first, so a valid entry leaves no message behind.
                aDXVerySimpleTextbox.WarningMessage = null;
                try
                {
                    resultValue = Convert.ToDouble(aDXVerySimpleTextbox.EditValue);
                    if (Double.IsNaN(resultValue) || (resultValue <= 0))
                    {
                        aDXVerySimpleTextbox.WarningMessage = resMessageText.Profilanalyse_GisobjectHeightInside_WarningMessage_ValueOutOfRanges;
                    }
                }
                catch (Exception)
                {
                    aDXVerySimpleTextbox.WarningMessage = resMessageText.Profilanalyse_GisobjectHeightInside_WarningMessage_ValueOutOfRanges;
                }
            }
            else
            {
                aDXVerySimpleTextbox.WarningMessage = resMessageText.Profilanalyse_GisobjectHeightInside_WarningMessage_ValueOutOfRanges;
            }

            return resultValue;
        }

        #endregion DxSimpleTextBoxes

        #region Warnings and Errors for Camera-Test

        /// <summary>
        /// The property has a setter only. A null or empty value hides the camera-test item, and
        /// the label text is assigned in either case.
        /// </summary>
        public string WarningsAndErrors
        {
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    layoutControlItem_panelControl_CameraTest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    layoutControlItem_panelControl_CameraTest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                labelControl_CameraTest.Text = value;
            }
        }

        #endregion Warnings and Errors for Camera-Test

        #region Interface EVerify2Laser

        /// <summary>
        /// The state is stored in m_EVerify2Laser even when it matches none of the branches below;
        /// such a value leaves the button and icon unchanged.
        /// </summary>
        public void SetVerify2Laser(EVerify2Laser aEVerify2Laser)
        {
            m_EVerify2Laser = aEVerify2Laser;

            if (aEVerify2Laser == EVerify2Laser.OK)
            {
                ((Control)buttonOK).Text = resMessageText.Button_Verify2LaserRecordOK;
                ((BaseControl)buttonOK).ToolTip = resMessageText.Button_Verify2LaserRecordOKHint;
                buttonOK.Image = resMeasurementPictures.Verify2LaserRecordOk24;
                labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.Verfiy2LaserFocusOkay;
            }
            else if (aEVerify2Laser == EVerify2Laser.Warning)
            {
                ((Control)buttonOK).Text = resMessageText.Button_Verify2LaserRecordWarning;
                ((BaseControl)buttonOK).ToolTip = resMessageText.Button_Verify2LaserRecordWarningHint;
                buttonOK.Image = resMeasurementPictures.Verify2LaserRecordWarning24;
                labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.Verfiy2LaserFocusWarning;
            }
            else if (aEVerify2Laser == EVerify2Laser.Error)
            {
                ((Control)buttonOK).Text = resMessageText.Button_Verify2LaserRecordError;
                ((BaseControl)buttonOK).ToolTip = resMessageText.Button_Verify2LaserRecordErrorHint;
                buttonOK.Image = resMeasurementPictures.Verify2LaserRecordError24;
                labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.Verfiy2LaserFocusBad;
            }
        }

        #endregion Interface EVerify2Laser

        /// <summary>
        /// Disposes the components container, when there is one, before the base control's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
