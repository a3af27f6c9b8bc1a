/*
 * A user control holding one camera button that shows and switches a location-sender state. A
 * click asks ViewModeLocationSender to set the opposite of the button's current state, but the
 * handler does not change the button itself; the button's state only changes when LocationSender
 * is assigned. LocationSenderVisible and CameraButtonVisible share one stored flag, and both show
 * or hide the whole control.
 */
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public partial class ucBpControlLocationSender : HandledViewBase, IViBobLocationSender, ICameraButton, ICameraButtonContainerElement
    {
        private bool m_LocationSenderVisible;

        public ucBpControlLocationSender()
        {
            this.InitializeComponent();
        }

		public ISynchronizeInvoke SynchronizingObject
		{
			get
			{
				return this;
			}
		}

		public bool PanelVisible { get; set; }

		public void BeginUpdate()
		{
		}

		public void EndUpdate()
		{
		}

		#region interface IViBobLocationSender
		public IVmBobLocationSender ViewModeLocationSender { get; set; }
		public bool LocationSenderVisible
		{
			get { return m_LocationSenderVisible; }
			set
			{
				m_LocationSenderVisible = value;
				// This hides the whole control, not just the button. The getter returns the stored
				// flag rather than Visible, so it reports the requested value even while a parent
				// is hidden.
				Visible = value;
			}
		}

		public bool LocationSender
		{
			get { return this.cameraButton1.On; }
			set { this.cameraButton1.On = value; }
		}

		#endregion

		private void cameraButton1_OnFingerDownOrMouseClick(object sender, EventArgs e)
		{
			// If no view model is set, the click is ignored. For example, a button that is on
			// sends false.
			this.ViewModeLocationSender?.SetLocationSender(!this.cameraButton1.On);
		}

        /// <summary>
        /// These values are only stored here. They are not passed on to cameraButton1, which keeps
        /// the values set in the designer.
        /// </summary>
        public int ButtonOrder { get; set; }
        public bool ButtonSeperator { get; set; }
        public EExtentionKitBehavior ExtentionKitBehavior { get; set; }
        public bool ExtentionKit { get; set; }

		#region interface ICameraButton
		/// <summary>
		/// This is an alias for LocationSenderVisible, so the container and the view model read and
		/// write the same flag.
		/// </summary>
		public bool CameraButtonVisible 
        { 
            get => LocationSenderVisible; 
            set => LocationSenderVisible = value; 
        }

		bool ICameraButton.Enabled
        {
            get => Enabled;
            set => Enabled = value;
        }
		
		object ICameraButton.Tag
        {
            get => base.Tag;
            set => base.Tag = value;
        }
		
		/// <summary>
		/// Both explicit Enabled implementations map to the control's own Enabled, so either
		/// interface enables or disables the same control.
		/// </summary>
		bool IViDeviceBase.Enabled
        {
            get => base.Enabled;
            set => base.Enabled = value;
        }

        [Category("MIRAVEL")]
        [Description("Höhe darf nicht durch Container angepasst werden.")]
        public bool FlexibleHeight { get; set; }
        [Category("MIRAVEL")]
        [Description("Breite darf nicht durch Container angepasst werden.")]
        public bool FlexibleWidth { get; set; }
        bool IHandledView.IsHandleCreated => IsHandleCreated;
        #endregion
    }
}
