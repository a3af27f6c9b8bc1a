/*
 * A user control that hosts three camera buttons (light plus, light on/off, light minus) in one
 * button container and forwards their presses to the rear camera view model. Each press handler
 * calls ViewModelRearCamera through a null-conditional call, so presses do nothing until a view
 * model is assigned. The level written to RearCameraLightLevel is stored and also picks the on/off
 * button's image, and the on/off press later reads that stored level. EndUpdate, VerticalAlignment
 * and SizeChanged all end in CalculatePanelWidth, which re-lays out the container and then raises
 * OnPanelWidthChanged outside design mode.
 */
using DevExpress.XtraCharts;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public partial class ucBobRearCameraPanel : HandledViewBase, IViBobRearCameraPanel
    {
        /// <summary>
        /// Holds the last value written to RearCameraLightLevel. It starts at 0, so before any
        /// level arrives, pressing on/off requests the light on.
        /// </summary>
        private int m_LightLevel = 0;

        public ucBobRearCameraPanel() :
            base()
        {
            InitializeComponent();
        }

        public event EventHandler OnPanelWidthChanged;

        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                // Returns the control itself as the ISynchronizeInvoke, so callers marshal work
                // onto this control's UI thread.
                return this;
            }
        }

        public bool PanelVisible { get; set; }

        /// <summary>
        /// Does nothing; only EndUpdate recalculates the width.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            this.CalculatePanelWidth();
        }

        //Rear Camera
        public MIRAVEL.Gui.Interface.Bob.IVmBobRearCamera ViewModelRearCamera { get; set; }

        public ERearButtonState RearCameraState { get; set; }

        public bool RearCameraVisible
        {
            get
            {
                // Only the on/off button is read and written here; the plus and minus buttons keep
                // their own visibility.
                return cameraButtonExtLightOnOff.Visible;
            }

            set
            {
                cameraButtonExtLightOnOff.Visible = value;
                cameraButtonExtLightOnOff.CameraButtonVisible = true; //feste Parametrierung für die CameraButtons im Rear-Panel
            }
        }

        public bool IsLightControlEnabled
        {
            set 
            { 
                // The chained assignment gives all three light buttons the same Enabled value.
                // There is no getter.
                cameraButtonExtLightOnOff.Enabled = 
                    cameraButtonExtLightMinus.Enabled = 
                        cameraButtonExtLightPlus.Enabled = value;                
            }
        }

        [Browsable(false)]
        public int RearCameraLightLevel
        {
            set
            {
                m_LightLevel = value;
                // The image is chosen from the new level and replaces the on/off button's bulb
                // image, so the image follows every level change.
                var lightBulbImage = CameraLightingButtonHelper.GetCameraLightImage(value, true);
                cameraButtonExtLightOnOff.ButtonImage = lightBulbImage;
            }
        }

        public bool IsLightOn { get; set; }

        public bool IsRearCameraVideoSource { get; set; }

        public bool RearCameraVideoSourceVisible { get; set; }

        public string CameraName { get; set; }       

        /// <summary>
        /// Berechnen der Panelbreite
        /// </summary>
        private void CalculatePanelWidth()
        {
            // The container is recalculated before the event is raised, so listeners read the
            // updated width.
            cameraButtonContainer1.CalculatePanelWidth();

            if (!DesignMode)
                OnPanelWidthChanged?.Invoke(this, EventArgs.Empty);
        }

        #region Events

        private void cameraButtonExtLightPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelRearCamera?.IncrementLight();
        }

        private void cameraButtonExtLightMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelRearCamera?.DecrementLight();
        }

        private void cameraButtonExtLightOnOff_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Worked example: a stored level of 0 calls SwitchLightOn(true), and a stored level of
            // 5 calls SwitchLightOn(false).
            ViewModelRearCamera?.SwitchLightOn(m_LightLevel == 0);
        }

        #endregion

        #region Public Methods

        public void HidePopUps()
        {
        }

        #endregion

        #region Control-Events

        /// <summary>
        /// With vertical alignment the container is stretched to the panel's width; otherwise it is
        /// stretched to the panel's height. Then the width is recalculated and the event is raised.
        /// </summary>
        private void ucBobRearCameraPanel_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            //Breite anpassen abhängig von der Ausrichtung
            if (VerticalAlignment)
                cameraButtonContainer1.Width = Width;
            else
                cameraButtonContainer1.Height = Height;

            //Breite neu berechnen
            CalculatePanelWidth();
        }

        #endregion

        /// <summary>
        /// Ausrichtung der Kamerabuttons horizonal oder vertical
        /// </summary>
        public bool VerticalAlignment
        {
            get
            {
                return cameraButtonContainer1.VerticalAlignment;
            }
            set
            {
                // The container's alignment is changed first, so the recalculation that follows
                // uses the new orientation.
                cameraButtonContainer1.VerticalAlignment = value;
                CalculatePanelWidth();
            }
        }

        public bool HasVisibleElements
        {
            get 
            {
                // Reports the container's answer unchanged.
                return cameraButtonContainer1.HasVisibleElements;
            }
        }
    }
}
