/*
 * A toolbar control that turns button clicks into alignment and selection-mode commands on a
 * position-system-data view model. Each alignment button carries a numeric string in its Tag; one
 * of three shared click handlers parses that Tag into an enum and passes it to the matching
 * ViewModel method. EnableWok reads the view model's capability and selection flags to enable the
 * six alignment buttons, and IsSelectionCapable controls the select toggle. The view model must be
 * assigned through ViewModel before any button can be clicked, because every handler dereferences
 * it without a null check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
#pragma warning disable IDE1006 // Naming Style

namespace MIRAVEL.Gui.DevExp.Ede
{
    /// <summary>
    /// Ssytem Data
    /// </summary>
    public class ucPositionSystemDataToolbar : DevExpress.XtraEditors.XtraUserControl, MIRAVEL.Gui.Interface.Ede.IViPositionSystemDataToolbar
    {
        #region Fields
        /// <summary>
        /// Stays null until the ViewModel setter runs; each event handler and EnableWok reads it
        /// directly.
        /// </summary>
        private MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79.IVmEde79ConfigPositionSystemData m_ViewModel = null;
        /// <summary>
        /// Backing value for IsSelectionCapable, which also mirrors it onto
        /// SelectCheckButton.Enabled.
        /// </summary>
        private bool m_IsSelectionCapable = false;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton AlignLeftSimpleButton;
        private DevExpress.XtraEditors.CheckButton SelectCheckButton;
        private DevExpress.XtraEditors.SimpleButton AlignCenterSimpleButton;
        private DevExpress.XtraEditors.SimpleButton AlignRightSimpleButton;
        private DevExpress.XtraEditors.SimpleButton AlignBottomSimpleButton;
        private DevExpress.XtraEditors.SimpleButton AlignMiddleSimpleButton;
        private DevExpress.XtraEditors.SimpleButton AlignTopSimpleButton;
        private DevExpress.XtraEditors.SimpleButton BringToBackSimpleButton;
        private DevExpress.XtraEditors.SimpleButton BringToFrontSimpleButton;
        private DevExpress.XtraEditors.SimpleButton PosUpDownSimpleButton;
        private DevExpress.XtraEditors.SimpleButton PosDownSimpleButton;
        #endregion

        #region Constructors and Destructors
        public ucPositionSystemDataToolbar()
        {
            //
            // Wird zum Entwickeln benötigt
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructors and Destructors

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPositionSystemDataToolbar));
            this.BringToBackSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.BringToFrontSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AlignBottomSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AlignMiddleSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AlignTopSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AlignRightSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AlignCenterSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AlignLeftSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SelectCheckButton = new DevExpress.XtraEditors.CheckButton();
            this.PosUpDownSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PosDownSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // BringToBackSimpleButton
            //
            resources.ApplyResources(this.BringToBackSimpleButton, "BringToBackSimpleButton");
            this.BringToBackSimpleButton.Image = resEdeConfigImages.back;
            this.BringToBackSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BringToBackSimpleButton.Name = "BringToBackSimpleButton";
            //
            // BringToFrontSimpleButton
            //
            resources.ApplyResources(this.BringToFrontSimpleButton, "BringToFrontSimpleButton");
            this.BringToFrontSimpleButton.Image = resEdeConfigImages.front;
            this.BringToFrontSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BringToFrontSimpleButton.Name = "BringToFrontSimpleButton";
            //
            // AlignBottomSimpleButton
            //
            resources.ApplyResources(this.AlignBottomSimpleButton, "AlignBottomSimpleButton");
            this.AlignBottomSimpleButton.Image = resEdeConfigImages.AlignBottom;
            this.AlignBottomSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.AlignBottomSimpleButton.Name = "AlignBottomSimpleButton";
            this.AlignBottomSimpleButton.Tag = "2";
            this.AlignBottomSimpleButton.Click += new System.EventHandler(this.VAlignSimpleButton_Click);
            //
            // AlignMiddleSimpleButton
            //
            resources.ApplyResources(this.AlignMiddleSimpleButton, "AlignMiddleSimpleButton");
            this.AlignMiddleSimpleButton.Image = resEdeConfigImages.AlignMiddle;
            this.AlignMiddleSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.AlignMiddleSimpleButton.Name = "AlignMiddleSimpleButton";
            this.AlignMiddleSimpleButton.Tag = "1";
            this.AlignMiddleSimpleButton.Click += new System.EventHandler(this.VAlignSimpleButton_Click);
            //
            // AlignTopSimpleButton
            //
            resources.ApplyResources(this.AlignTopSimpleButton, "AlignTopSimpleButton");
            this.AlignTopSimpleButton.Image = resEdeConfigImages.AlignTop;
            this.AlignTopSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.AlignTopSimpleButton.Name = "AlignTopSimpleButton";
            this.AlignTopSimpleButton.Tag = "0";
            this.AlignTopSimpleButton.Click += new System.EventHandler(this.VAlignSimpleButton_Click);
            //
            // AlignRightSimpleButton
            //
            resources.ApplyResources(this.AlignRightSimpleButton, "AlignRightSimpleButton");
            this.AlignRightSimpleButton.Image = resEdeConfigImages.AlignRight;
            this.AlignRightSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.AlignRightSimpleButton.Name = "AlignRightSimpleButton";
            this.AlignRightSimpleButton.Tag = "2";
            this.AlignRightSimpleButton.Click += new System.EventHandler(this.HAlignSimpleButton_Click);
            //
            // AlignCenterSimpleButton
            //
            resources.ApplyResources(this.AlignCenterSimpleButton, "AlignCenterSimpleButton");
            this.AlignCenterSimpleButton.Image = resEdeConfigImages.AlignCenter;
            this.AlignCenterSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.AlignCenterSimpleButton.Name = "AlignCenterSimpleButton";
            this.AlignCenterSimpleButton.Tag = "1";
            this.AlignCenterSimpleButton.Click += new System.EventHandler(this.HAlignSimpleButton_Click);
            //
            // AlignLeftSimpleButton
            //
            resources.ApplyResources(this.AlignLeftSimpleButton, "AlignLeftSimpleButton");
            this.AlignLeftSimpleButton.Image = resEdeConfigImages.AlignLeft;
            this.AlignLeftSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.AlignLeftSimpleButton.Name = "AlignLeftSimpleButton";
            this.AlignLeftSimpleButton.Tag = "0";
            this.AlignLeftSimpleButton.Click += new System.EventHandler(this.HAlignSimpleButton_Click);
            //
            // SelectCheckButton
            //
            resources.ApplyResources(this.SelectCheckButton, "SelectCheckButton");
            this.SelectCheckButton.Image = resEdeConfigImages.element_selection;
            this.SelectCheckButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.SelectCheckButton.Name = "SelectCheckButton";
            this.SelectCheckButton.CheckedChanged += new System.EventHandler(this.SelectCheckButton_CheckedChanged);
            //
            // PosUpDownSimpleButton
            //
            this.PosUpDownSimpleButton.Image = resEdeConfigImages.SystemDataPositionUpDown;
            this.PosUpDownSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.PosUpDownSimpleButton, "PosUpDownSimpleButton");
            this.PosUpDownSimpleButton.Name = "PosUpDownSimpleButton";
            this.PosUpDownSimpleButton.Tag = "1";
            this.PosUpDownSimpleButton.Click += new System.EventHandler(this.PredefinedAlignSimpleButton_Click);
            //
            // PosDownSimpleButton
            //
            this.PosDownSimpleButton.Image = resEdeConfigImages.SystemDataPositionDown;
            this.PosDownSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.PosDownSimpleButton, "PosDownSimpleButton");
            this.PosDownSimpleButton.Name = "PosDownSimpleButton";
            this.PosDownSimpleButton.Tag = "0";
            this.PosDownSimpleButton.Click += new System.EventHandler(this.PredefinedAlignSimpleButton_Click);
            //
            // ucPositionSystemDataToolbar
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PosUpDownSimpleButton);
            this.Controls.Add(this.PosDownSimpleButton);
            this.Controls.Add(this.BringToBackSimpleButton);
            this.Controls.Add(this.BringToFrontSimpleButton);
            this.Controls.Add(this.AlignBottomSimpleButton);
            this.Controls.Add(this.AlignMiddleSimpleButton);
            this.Controls.Add(this.AlignTopSimpleButton);
            this.Controls.Add(this.AlignRightSimpleButton);
            this.Controls.Add(this.AlignCenterSimpleButton);
            this.Controls.Add(this.AlignLeftSimpleButton);
            this.Controls.Add(this.SelectCheckButton);
            this.Name = "ucPositionSystemDataToolbar";
            this.ResumeLayout(false);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// SelectionMode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectCheckButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only writes the flag to the view model. EnableWok reads IsSelectionMode, so the
            // alignment buttons show a new toggle state only after EnableWok is called again.
            ViewModel.IsSelectionMode = SelectCheckButton.Checked;
        }

        /// <summary>
        /// Vordefiniertes Alignment
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PredefinedAlignSimpleButton_Click(object sender, System.EventArgs e)
        {
            // Tag is a string such as "1". Convert.ToInt32 parses it and the cast yields the enum
            // member with that number: PosUpDown gives 1, PosDown gives 0. A non-numeric Tag
            // throws, and the cast accepts any integer.
            MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79.EEde79PredefinedAlignment l_PredefinedAlignment = (MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79.EEde79PredefinedAlignment)Convert.ToInt32(((SimpleButton)sender).Tag);
            ViewModel.OnClickPAlign(l_PredefinedAlignment);
        }

        /// <summary>
        /// Alignment
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HAlignSimpleButton_Click(object sender, System.EventArgs e)
        {
            // Left, Center and Right carry Tags "0", "1" and "2", so Center becomes value 1 of
            // EHAlignment.
            MIRAVEL.Gui.Interface.Ede.EHAlignment l_Alignment = (MIRAVEL.Gui.Interface.Ede.EHAlignment)Convert.ToInt32(((SimpleButton)sender).Tag);
            ViewModel.OnClickHAlign(l_Alignment);
        }

        /// <summary>
        /// VerticalAlignment
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VAlignSimpleButton_Click(object sender, System.EventArgs e)
        {
            // Top, Middle and Bottom carry Tags "0", "1" and "2", mapped the same way onto
            // EVAlignment.
            MIRAVEL.Gui.Interface.Ede.EVAlignment l_Alignment = (MIRAVEL.Gui.Interface.Ede.EVAlignment)Convert.ToInt32(((SimpleButton)sender).Tag);
            ViewModel.OnClickVAlign(l_Alignment);
        }
        #endregion
        #region IViPositionSystemDataToolbar Members
        /// <summary>
        /// first Enable without buttons
        /// </summary>
        public void EnableWok()
        {
            // Both flags must be true. For example, a view model that is alignment-capable but not
            // in selection mode disables all six buttons.
            this.AlignLeftSimpleButton.Enabled = ViewModel.IsAlignmentCapable && ViewModel.IsSelectionMode;
            // Copying from the left button keeps the three horizontal buttons in the same state.
            this.AlignCenterSimpleButton.Enabled = this.AlignLeftSimpleButton.Enabled;
            this.AlignRightSimpleButton.Enabled = this.AlignLeftSimpleButton.Enabled;

            // The vertical group uses the same condition, so both groups always end up enabled or
            // disabled together.
            this.AlignTopSimpleButton.Enabled = ViewModel.IsAlignmentCapable && ViewModel.IsSelectionMode;
            this.AlignMiddleSimpleButton.Enabled = this.AlignTopSimpleButton.Enabled;
            this.AlignBottomSimpleButton.Enabled = this.AlignTopSimpleButton.Enabled;
        }
        public bool IsSelectionCapable
        {
            get { return m_IsSelectionCapable; }
            set {
                m_IsSelectionCapable = value;
                // Disabling the toggle leaves its Checked value, and so the view model's
                // IsSelectionMode, unchanged.
                SelectCheckButton.Enabled = m_IsSelectionCapable;
            }
        }
        public MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79.IVmEde79ConfigPositionSystemData ViewModel
        {
            get { return m_ViewModel; }
            // Assigning the view model does not refresh button states; call EnableWok afterwards.
            set { m_ViewModel = value; }
        } // ViewModel
        #endregion // IViPositionSystemDataToolbar Members
    } // class ucPositionSystemDataToolbar
} // namespace
