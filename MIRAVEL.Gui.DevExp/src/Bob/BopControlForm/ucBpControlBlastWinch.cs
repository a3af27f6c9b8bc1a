/*
 * A view showing a winch name label and a mode icon inside the base class's button container. The
 * view model pushes values through the write-only WinchName and WinchMode setters, and WinchMode
 * maps each operation mode to an image. PanelVisible shows or hides both inner panels and then
 * recalculates the container width.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public partial class ucBpControlBlastWinch : MIRAVEL.Gui.DevExp.Bob.CameraUserControlBase, IViBobBlastWinch
    {
        #region IViBobBlastWinch Member

        public IVmBobBlastWinch ViewModel { get; set; }

        #endregion
        public ucBpControlBlastWinch()
        {
            InitializeComponent();

        }

        #region IBob Member

        /// <summary>
        /// Returns the control itself so callers can marshal calls onto the UI thread.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// The getter and setter work on different things. Setting false hides only the two inner
        /// panels, so unless the control is hidden somewhere else, base.Visible stays true and the
        /// getter still returns true.
        /// </summary>
        public bool PanelVisible
        {
            get
            {
                return base.Visible;
            }
            set
            {

                // Both the container flag and Visible are set on each panel, and then the width is
                // recalculated so the container lays out only the panels that are now visible.
                cameraPanelWinchName.CameraButtonVisible = value;
                cameraPanelWinchName.Visible = value;
                cameraPanelWinchMode.CameraButtonVisible = value;
                cameraPanelWinchMode.Visible = value;
                cameraButtonContainerBase.CalculatePanelWidth();
            }
        }
        #endregion
        #region ICamera Member

        public void BeginUpdate()
        {
            
        }

        public void EndUpdate()
        {
            
        }

        #endregion

        #region IViBobBlastWinch

        /// <summary>
        /// Write-only and with no InvokeRequired check, so it must be set on the UI thread.
        /// </summary>
        public string WinchName
        {
            set
            {
                labelControlWinchName.Text = value;
            }
        }
        
        /// <summary>
        /// Any mode other than Winch or Cutter shows WinchZero, the same image the designer sets at
        /// start.
        /// </summary>
        public ECutterWinchOperationMode WinchMode
        {
            set
            {
                switch (value)
                {
                    case ECutterWinchOperationMode.Winch:
                        labelControlWinchMode.ImageOptions.Image = resBopControl.WinchMove;
                        break;
                    case ECutterWinchOperationMode.Cutter:
                        labelControlWinchMode.ImageOptions.Image = resBopControl.WinchCutting;
                        break;
                    default:
                        labelControlWinchMode.ImageOptions.Image = resBopControl.WinchZero;
                        break;
                }
            }
        }

        #endregion
    }
}
