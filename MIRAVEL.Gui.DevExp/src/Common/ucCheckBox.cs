/*
 * Combines a CheckEdit and a LabelControl into one checkbox with an optional image and implements
 * IViCheckBox. The check state lives only in checkEdit1; clicks on the label or on the control's
 * own surface toggle it. Its CheckedChanged is forwarded as this control's CheckedChanged. Setting
 * CheckBoxText or Picture resizes the control to fit the label and image. ToolTip is copied to
 * both inner controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Common
{
    /// <summary>
    ///   Klasse für eine modifizierte Checkbox.
    /// </summary>
    public class ucCheckBox : DevExpress.XtraEditors.XtraUserControl, IViCheckBox
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        ///   Konstruktor für das Userlevel.
        /// </summary>
        public ucCheckBox()
        {
            this.InitializeComponent();
        }

        [Category("MIRAVEL")]
        [Description("Checkbox angehakt ja/nein")]
        public bool Checked
        {
            get
            {
                return this.checkEdit1.Checked;
            }

            set
            {
                this.checkEdit1.Checked = value;
            }
        }

        /// <summary>
        /// Exposes the inner editor, so callers can change its properties and events directly, past
        /// these wrappers.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit CheckEdit
        {
            get { return this.checkEdit1; }
        }

        [Localizable(true)]
        public string ToolTip
        {
            get
            {
                return this.labelControl1.ToolTip;
            }

            // Applied to both parts so the hint shows over the box and the label; the getter reads
            // the label's copy.
            set
            {
                this.labelControl1.ToolTip = value;
                this.checkEdit1.ToolTip = value;
            }
        }

        [Category("MIRAVEL")]
        [Description("Style des CheckEdit setzten, um z.B. als Checkbox oder Radiobutton")]
        public CheckStyles CheckStyle
        {
            set
            {
                this.checkEdit1.Properties.CheckStyle = value;
            }

            get
            {
                return this.checkEdit1.Properties.CheckStyle;
            }
        }

        [Category("MIRAVEL")]
        [Description("Tritt ein, wenn die Checkbox an- oder abgehakt wird")]
        public event EventHandler CheckedChanged;

        [Category("MIRAVEL")]
        [Description("Neben der Checkbox anzuzeigendes Bild")]
        public System.Drawing.Image Picture
        {
            set
            {
                this.labelControl1.Appearance.Image = value;
                this.UpdateControlSize();
            }

            get
            {
                return this.labelControl1.Appearance.Image;
            }
        }

        [Category("MIRAVEL")]
        [Description("Anzeigetext der Checkbox")]
        [Localizable(true)]
        public string CheckBoxText
        {
            set
            {
                this.labelControl1.Text = value;
                // Pins the label to the top so that the height computed next is the label height
                // plus 1.
                this.labelControl1.Top = 1;
                this.UpdateControlSize();
            }

            get
            {
                return this.labelControl1.Text;
            }
        }

        /// <summary>
        /// Example: label Left 20, Width 60 and a 16-pixel image give a width of 106; without an
        /// image the width is 90.
        /// </summary>
        private void UpdateControlSize()
        {
            this.Height = this.labelControl1.Height + 1;
            if (this.labelControl1.Appearance.Image != null)
            {
                this.Width = this.labelControl1.Left + this.labelControl1.Width + 10 + this.labelControl1.Appearance.Image.Width;
            }
            else
            {
                this.Width = this.labelControl1.Left + this.labelControl1.Width + 10;
            }
        }

        private void panelControl1_Click(object sender, EventArgs e)
        {
            this.checkEdit1.Checked = !this.checkEdit1.Checked;
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
            // Toggles checkEdit1, which holds the only copy of the state.
            this.checkEdit1.Checked = !this.checkEdit1.Checked;
        }

        private void ucCheckBox_Click(object sender, EventArgs e)
        {
            this.checkEdit1.Checked = !this.checkEdit1.Checked;
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Forwards the event with the inner CheckEdit as sender, not this control.
            if (this.CheckedChanged != null)
            {
                this.CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// The explicit implementation maps the interface's Tag onto Control.Tag.
        /// </summary>
        object IViCheckBox.Tag
        {
            get
            {
                return this.Tag;
            }

            set
            {
                this.Tag = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires checkEdit1's CheckedChanged and the Click events of the label and of this control.
        /// The label's image from resources is only counted in the size after Picture or
        /// CheckBoxText is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCheckBox));
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit1
            // 
            resources.ApplyResources(this.checkEdit1, "checkEdit1");
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // ucCheckBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEdit1);
            this.Name = "ucCheckBox";
            this.Click += new System.EventHandler(this.ucCheckBox_Click);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
