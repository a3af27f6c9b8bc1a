/*
 * A view for intercom settings: a microphone on/off toggle and two 0–100 volume sliders, one
 * intern and one extern. Values flow in two directions. The view model pushes values through the
 * property setters. User edits go out through the change handlers to ViewModelBobIntercom. The
 * m_Updating flag separates the two: each setter raises it around its control assignment, and each
 * handler returns early while it is raised, so pushed values are not reported back as user
 * actions. Several interface members are plain stored properties, and BeginUpdate and EndUpdate do
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public class ucIntercom : Common.HandledViewBase, Interface.Bob.IViBobIntercom, Interface.Bob.IViIntercomSpeakers
    {
        #region private variables

        /// <summary>
        /// True only while a setter writes a control value, and reset right after. While it is
        /// true, the change handlers return without calling the view model.
        /// </summary>
        private          bool       m_Updating;
        private          IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Common.ucCheckBox ucCheckBox_MicrofonOn;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Common.PointerEventTrackBarControl trackBarControl_LoudnessSpeakerIntern;
        private Common.PointerEventTrackBarControl trackBarControl_LoudnessSpeakerExtern;
        #endregion

        #region IViBobIntercom Members

        [Browsable(false)]
        public ISynchronizeInvoke SynchronizingObject
        {
            // The control itself serves as the synchronizing object, so callers can marshal calls
            // onto the thread that owns the control.
            get { return this; }
        }

        #endregion
        #region IViDeviceBase Member

        public bool PanelVisible { get; set; }


        /// <summary>
        /// Empty: updates are applied immediately, and nothing is batched between BeginUpdate and
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        #endregion
        #region IViBobIntercom Members

        public Interface.Bob.IIntercomButton ParentView { get; set; }


        [Browsable(false)]
        public bool MicrophoneVisible
        {
            // Reads false when no ParentView is attached.
            get => ParentView?.IsMicrophoneButtonVisible ?? false;
            set
            {
                // Without a ParentView the assignment is dropped and not remembered.
                if (ParentView != null)
                {
                    ParentView.IsMicrophoneButtonVisible = value;
                }
            }
        }

        [Browsable(false)]
        public bool MicrophoneOn
        {
            get => ucCheckBox_MicrofonOn.Checked;
            set
            {
                // The guard keeps the CheckedChanged this assignment raises from reaching the view
                // model as a microphone click.
                m_Updating = true;

                ucCheckBox_MicrofonOn.Checked = value;

                m_Updating = false;
            }
        }

        [Browsable(false)]
        public Interface.Bob.IVmBobIntercom ViewModelBobIntercom { get; set; }

        [Browsable(false)]
        public int LoudnessSpeakerIntern
        {
            get => trackBarControl_LoudnessSpeakerIntern.Value;
            set
            {
                m_Updating = true;

                trackBarControl_LoudnessSpeakerIntern.Value = value;

                m_Updating = false;
            }
        }

        [Browsable(false)]
        public int LoudnessSpeakerExtern
        {
            get => trackBarControl_LoudnessSpeakerExtern.Value;
            set
            {
                m_Updating = true;

                trackBarControl_LoudnessSpeakerExtern.Value = value;

                m_Updating = false;
            }
        }

        #endregion

        #region event handler

        private void trackBarControl_LoudnessSpeakerExtern_EditValueChanged(object aSender, EventArgs aEventArgs)
        {
            if (m_Updating)
            {
                return;
            }

            // If no view model is assigned, the user's change stays only in the slider.
            ViewModelBobIntercom?.OnChangeLoudnessSpeakerExtern(trackBarControl_LoudnessSpeakerExtern.Value);
        }

        private void trackBarControl_LoudnessSpeakerIntern_EditValueChanged(object aSender, EventArgs aEventArgs)
        {
            if (m_Updating)
            {
                return;
            }

            ViewModelBobIntercom?.OnChangeLoudnessSpeakerIntern(trackBarControl_LoudnessSpeakerIntern.Value);
        }


        private void ucCheckBox_MicrofonOn_CheckedChanged(object aSender, EventArgs aEventArgs)
        {
            if (m_Updating)
            {
                return;
            }

            // No checked state is passed; the view model gets only the click notification.
            ViewModelBobIntercom?.OnClickMicrophone();
        }

        #endregion

        public ucIntercom()
        {
            InitializeComponent();
        }

        public bool IsInternSpeakerMuted
        {
            // Write-only. Muting disables the intern slider but leaves its value alone, and
            // unmuting enables it again.
            set => trackBarControl_LoudnessSpeakerIntern.Enabled = !value;
        }

        public bool IsExtensionModePanelVisible { get; set; }

        public EIntercomTarget ExtensionKitCommunicationTarget { get; set; }

        public bool IsExternSpeakerLevelControlEnabled
        {
            // Unlike IsInternSpeakerMuted, this value is not inverted: true enables the extern
            // slider.
            set => trackBarControl_LoudnessSpeakerExtern.Enabled = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucIntercom));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ucCheckBox_MicrofonOn = new Common.ucCheckBox();
            this.trackBarControl_LoudnessSpeakerIntern = new Common.PointerEventTrackBarControl();
            this.trackBarControl_LoudnessSpeakerExtern = new Common.PointerEventTrackBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_LoudnessSpeakerIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_LoudnessSpeakerIntern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_LoudnessSpeakerExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_LoudnessSpeakerExtern.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Image = resImagesBob.LoudspeackerIntern;
            this.labelControl4.Appearance.Options.UseImage = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Image = resImagesBob.loudspeaker;
            this.labelControl5.Appearance.Options.UseImage = true;
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // ucCheckBox_MicrofonOn
            // 
            resources.ApplyResources(this.ucCheckBox_MicrofonOn, "ucCheckBox_MicrofonOn");
            this.ucCheckBox_MicrofonOn.Checked = false;
            this.ucCheckBox_MicrofonOn.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-2);
            this.ucCheckBox_MicrofonOn.Name = "ucCheckBox_MicrofonOn";
            this.ucCheckBox_MicrofonOn.Picture = resImagesBob.microphone;
            this.ucCheckBox_MicrofonOn.CheckedChanged += new System.EventHandler(this.ucCheckBox_MicrofonOn_CheckedChanged);
            // 
            // trackBarControl_LoudnessSpeakerIntern
            // 
            resources.ApplyResources(this.trackBarControl_LoudnessSpeakerIntern, "trackBarControl_LoudnessSpeakerIntern");
            this.trackBarControl_LoudnessSpeakerIntern.Name = "trackBarControl_LoudnessSpeakerIntern";
            this.trackBarControl_LoudnessSpeakerIntern.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.trackBarControl_LoudnessSpeakerIntern.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarControl_LoudnessSpeakerIntern.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trackBarControl_LoudnessSpeakerIntern.Properties.Maximum = 100;
            this.trackBarControl_LoudnessSpeakerIntern.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarControl_LoudnessSpeakerIntern.Properties.Orientation")));
            this.trackBarControl_LoudnessSpeakerIntern.Properties.TickFrequency = 10;
            this.trackBarControl_LoudnessSpeakerIntern.EditValueChanged += new System.EventHandler(this.trackBarControl_LoudnessSpeakerIntern_EditValueChanged);
            // 
            // trackBarControl_LoudnessSpeakerExtern
            // 
            resources.ApplyResources(this.trackBarControl_LoudnessSpeakerExtern, "trackBarControl_LoudnessSpeakerExtern");
            this.trackBarControl_LoudnessSpeakerExtern.Name = "trackBarControl_LoudnessSpeakerExtern";
            this.trackBarControl_LoudnessSpeakerExtern.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.trackBarControl_LoudnessSpeakerExtern.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarControl_LoudnessSpeakerExtern.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trackBarControl_LoudnessSpeakerExtern.Properties.Maximum = 100;
            this.trackBarControl_LoudnessSpeakerExtern.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarControl_LoudnessSpeakerExtern.Properties.Orientation")));
            this.trackBarControl_LoudnessSpeakerExtern.Properties.TickFrequency = 10;
            this.trackBarControl_LoudnessSpeakerExtern.EditValueChanged += new System.EventHandler(this.trackBarControl_LoudnessSpeakerExtern_EditValueChanged);
            // 
            // ucIntercom
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ucCheckBox_MicrofonOn);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.trackBarControl_LoudnessSpeakerIntern);
            this.Controls.Add(this.trackBarControl_LoudnessSpeakerExtern);
            this.Name = "ucIntercom";
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_LoudnessSpeakerIntern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_LoudnessSpeakerIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_LoudnessSpeakerExtern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl_LoudnessSpeakerExtern)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the control's own Enabled property.
        /// </summary>
        bool Interface.Common.IViDeviceBase.Enabled
        {
            get => Enabled;
            set => Enabled = value;
        }

        bool Interface.Common.IHandledView.IsHandleCreated => IsHandleCreated;
    }
}
