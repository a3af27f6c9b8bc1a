using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.DevExp.Common;

namespace MIRAVEL.Gui.DevExp.Ede
{
    public class ucTractorExtension : HandledViewBase, IViConfigTraktorExtension
    {
        /// <summary>
        /// Available Extensions
        /// </summary>
        private IList<ETractorExtension> m_AvailableExtensions;

        /// <summary> 
        /// Event handler; Is raised if a new extension was selected.
        /// </summary>
        public event TractorExtensionChanged OnExtensionChanged;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ComboBoxEdit comboBoxTractorExtension;
        private LabelControl labelControl1;
        private PictureBox pictureBox1;

        public ucTractorExtension()
        {
            this.InitializeComponent();
        }

        #region IHandledView

        ///<summary>Gets the SynchronizeInvoke</summary>
        ///<value>The SynchronizeInvoke</value>
        public ISynchronizeInvoke SynchronizingObject { get { return this; } }

        #endregion

        #region IViConfigTractorExtension

        public IVmConfigTractorExtension ViewModelTractorExtension { get; set; }

        public ETractorExtension ActiveTractorExtension
        {
            get
            {
                ETractorExtension result = ETractorExtension.NoExtension;

                int newIndex = this.comboBoxTractorExtension.SelectedIndex;

                if (m_AvailableExtensions != null && newIndex > 0 && newIndex <= m_AvailableExtensions.Count)
                {
                    result = m_AvailableExtensions[newIndex - 1];
                }

                return result;
            }
            set
            {
                if (m_AvailableExtensions != null)
                {
                    if (value == ETractorExtension.NoExtension)
                    {
                        this.comboBoxTractorExtension.SelectedIndex = 0;
                    }
                    else
                    {
                        var index = 0;

                        foreach (var aVailableExtension in m_AvailableExtensions)
                        {
                            if (aVailableExtension == value)
                            {
                                this.comboBoxTractorExtension.SelectedIndex = index + 1;
                                break;
                            }

                            index++;
                        }
                    }
                }
            }
        }

        public void SetAvailableTractorExtensions(IList<ETractorExtension> aExtensions)
        {
            m_AvailableExtensions = aExtensions;

            this.comboBoxTractorExtension.Properties.Items.Clear();

            if (aExtensions.Count > 0)
            {
                this.comboBoxTractorExtension.Properties.Items.Add(EnumHelper.GetText(ETractorExtension.NoExtension));

                foreach (var extension in aExtensions)
                {
                    this.comboBoxTractorExtension.Properties.Items.Add(EnumHelper.GetText(extension));
                }
            }

            this.Visible = aExtensions.Count > 0;
        }

        #endregion


        #region Events

        /// <summary>
        /// Forwards the selected tractor extension to the view model
        /// and to the listeners of the extension changed event
        /// </summary>
        private void comboBoxTractorExtension_SelectedIndexChanged(object aSender, EventArgs aEventArgs)
        {
            // First notify the View-Model
            this.ViewModelTractorExtension?.SelectExtension(this.ActiveTractorExtension);

            // Now raise the event
            this.OnExtensionChanged?.Invoke(this.ActiveTractorExtension);
        }

        #endregion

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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTractorExtension));
            this.comboBoxTractorExtension = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTractorExtension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxTractorExtension
            // 
            resources.ApplyResources(this.comboBoxTractorExtension, "comboBoxTractorExtension");
            this.comboBoxTractorExtension.Name = "comboBoxTractorExtension";
            this.comboBoxTractorExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxTractorExtension.Properties.Buttons"))))});
            this.comboBoxTractorExtension.SelectedIndexChanged += new System.EventHandler(this.comboBoxTractorExtension_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = resEdeConfigImages.KleineKameraFahrwagenZusatz;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // ucTractorExtension
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxTractorExtension);
            this.Name = "ucTractorExtension";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTractorExtension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        bool IHandledView.IsHandleCreated
        {
            get { return base.IsHandleCreated; }
        }

        #endregion
    }
}
