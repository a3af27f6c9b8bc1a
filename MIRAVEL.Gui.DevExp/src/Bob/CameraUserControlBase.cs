/*
 * Base view that hosts a camera button container and reports whether that container currently
 * takes up any space. After every container recalculation the width (horizontal layout) or height
 * (vertical layout) is tested. OnIsCameraButtonVisibleChanged fires only when that result differs
 * from the stored value. Alignment and button dimension properties forward their values to the
 * container.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;
using System.Runtime.CompilerServices;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public class CameraUserControlBase
        : MIRAVEL.Gui.DevExp.Common.HandledViewBase, ICameraUserControl
    {
        public event VisibilityChangedEvent OnIsCameraButtonVisibleChanged;
        /// <summary>
        /// Stored only so the getter can return it; the container keeps its own minimum width and
        /// height.
        /// </summary>
        private int m_CameraButtonControlDimensions;

        /// <summary>
        /// Starts false, so the first recalculation that finds a positive extent raises the change
        /// event.
        /// </summary>
        private bool m_IsCameraButtonVisible;

        public CameraUserControlBase() : base()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent because the container is created there.
            cameraButtonContainerBase.OnContainerRecalculated += CameraButtonContainerBase_OnContainerRecalculated;
        }

        private void CameraButtonContainerBase_OnContainerRecalculated()
        {
            // Horizontal bars count as visible when wider than zero, vertical bars when taller
            // than zero; the other dimension is ignored.
            IsCameraButtonVisible = CameraControlAlignment == ECameraControlAlignment.Horizontal ? cameraButtonContainerBase.Width > 0 : cameraButtonContainerBase.Height > 0;
        }

        /// <summary>
        /// Both accessors are empty, so handlers added on this type are not stored or called; a
        /// derived class must override the event to keep them.
        /// </summary>
        public virtual event OnConfirmedEvent OnConfirmed
        {
            add
            {
            }

            remove
            {
            }
        }

        [Category("MIRAVEL")]
        public ECameraControlAlignment CameraControlAlignment
        {
            // Maps the container's VerticalAlignment flag to the enum; false means Horizontal.
            get => cameraButtonContainerBase.VerticalAlignment ?
                          ECameraControlAlignment.Vertical :
                          ECameraControlAlignment.Horizontal;

            set => cameraButtonContainerBase.VerticalAlignment = value == ECameraControlAlignment.Vertical;
        }

        [Category("MIRAVEL")]
        public int CameraControlDimension
        {
            get => m_CameraButtonControlDimensions;
            // One value sets both the minimum button height and the minimum button width.
            set
            {
                m_CameraButtonControlDimensions = value;
                cameraButtonContainerBase.ButtonMinHeight = value;
                cameraButtonContainerBase.ButtonMinWidth = value;
            }
        }

        public virtual bool IsCameraButtonVisible
        {
            get
            {
                return m_IsCameraButtonVisible;
            }
            set
            {
                // The event fires only on a real change, so repeated recalculations with the same
                // result stay silent.
                if (m_IsCameraButtonVisible != value)
                {
                    m_IsCameraButtonVisible = value;
                    OnIsCameraButtonVisibleChanged?.Invoke(m_IsCameraButtonVisible);
                }
            }
        }

        #region Designer

        private IContainer components;
        protected CameraButtonContainer cameraButtonContainerBase;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CameraUserControlBase));
            cameraButtonContainerBase = new CameraButtonContainer();
            ((ISupportInitialize)cameraButtonContainerBase).BeginInit();
            SuspendLayout();
            // 
            // cameraButtonContainerBase
            // 
            cameraButtonContainerBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cameraButtonContainerBase.Centered = false;
            cameraButtonContainerBase.ExtentionKit = false;
            resources.ApplyResources(cameraButtonContainerBase, "cameraButtonContainerBase");
            cameraButtonContainerBase.Name = "cameraButtonContainerBase";
            cameraButtonContainerBase.Updating = false;
            cameraButtonContainerBase.VerticalAlignment = false;
            // 
            // CameraUserControlBase
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(cameraButtonContainerBase);
            Name = "CameraUserControlBase";
            ((ISupportInitialize)cameraButtonContainerBase).EndInit();
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
