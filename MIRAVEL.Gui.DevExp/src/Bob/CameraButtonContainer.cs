/*
 * Lays out child camera buttons in a single row or column inside a borderless DevExpress panel,
 * then sizes and positions the panel within its parent. Children implementing
 * ICameraButtonContainerElement that are marked visible and have a positive ButtonOrder are placed
 * in ascending order. Changing Centered, VerticalAlignment or Updating re-runs the layout; callers
 * can set Updating to true, make many changes, then set it to false for a single recalculation.
 * ExtentionKit is pushed down to every element child, and OnContainerRecalculated fires after each
 * completed layout.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using MIRAVEL.Gui.Interface.Bob;
using DevExpress.XtraEditors.Controls;

namespace MIRAVEL.Gui.DevExp.Bob
{
    [ToolboxItem(true)]
    public class CameraButtonContainer : PanelControl, ICameraButtonOwner
    {
		bool m_Centered;
		bool m_ExtentionKit;
		private IContainer components;

        [Category("MIRAVEL"), Description("Minimale Weite der Buttons, spielt bei horizontaler Ausrichtung eine Rolle"), DefaultValue(40)]
        public int ButtonMinWidth { get; set; }

        [Category("MIRAVEL"), Description("Minimale Höhe der Buttons, spielt bei vertikaler Ausrichtung eine Rolle"), DefaultValue(40)]
        public int ButtonMinHeight { get; set; }

        [Category("MIRAVEL"), Description("Rand, der um die Knöpfe hinzugefügt wird."), DefaultValue(1)]
        public int ButtonBorder { get; set; }

		[Category("MIRAVEL"), Description("Soll das Control zentriert im übergeordneten Control dargestellt werden.")]
		public bool Centered
		{ 
			get 
			{ 
				return m_Centered; 
			}
			set 
			{ 
				m_Centered = value;
				CalculatePanelWidth();
			}
		}

		bool m_Updating;
        /// <summary>
        /// Nullable but initialised to false; the getter treats null as false, so the layout never
        /// sees a missing value.
        /// </summary>
        private bool ?m_VerticalAlignment = false;

        public CameraButtonContainer()
        {
			InitializeComponent();
            ButtonMinWidth = 40;
			ButtonMinHeight = 40;
			ButtonBorder = 1;

            BorderStyle = BorderStyles.NoBorder;
		}

		public event ContainerDimensionsRecalculatedEvent OnContainerRecalculated;

        [Category("MIRAVEL"), Description("Bei true werden die Buttons untereinander angeordnet, bei false nebeneinander")]
        public bool VerticalAlignment
        {
            get { return (m_VerticalAlignment.HasValue && m_VerticalAlignment.Value); }
            set
            {
                // Only a real change triggers a relayout, unlike Centered, which recalculates on
                // every set.
                if (m_VerticalAlignment != value)
                {
                    m_VerticalAlignment = value;
                    CalculatePanelWidth();
                }
            }
        }

		public bool ExtentionKit
		{
			get { return m_ExtentionKit; }
			set
			{
				m_ExtentionKit = value;
				// Reaches every element child, including ones hidden or with ButtonOrder 0, so
				// their kit state is already right when they are later laid out.
				foreach (System.ComponentModel.IComponent control in Controls)
				{
					if (control is ICameraButtonContainerElement)
						((ICameraButtonContainerElement)control).ExtentionKit = value;
				}
			}
		}

		public bool Updating
		{ 
			get 
			{ 
				return m_Updating; 
			} 
			set
			{
				m_Updating = value;
				// Setting true only suppresses layout; setting false catches up with one
				// recalculation.
				if(!m_Updating)
					CalculatePanelWidth();
			}
		}

        public void CalculatePanelWidth()
        {
			if (m_Updating)
				return;

            // Elements with ButtonOrder 0 or below stay in Controls but are neither moved nor
            // sized here.
            var wantedButtons = GetWantedElements().Where((cameraButton) => { return cameraButton.ButtonOrder > 0; }).OrderBy((cameraButton) => { return cameraButton.ButtonOrder; });
            int buttonSeperators = 0, adjustedMarginX = 0, sumItems = 0;
            // Holds the ButtonBorder inset used on all four sides and added once more after the
            // last button.
            int buttonCount = ButtonBorder;
			// The cross axis is filled from the parent first, because each button's cross size is
			// derived from this Width or Height.
			if (Parent != null)
			{
				if (VerticalAlignment)
					Width = Parent.Width;
				else
					Height = Parent.Height;
			}
			int panelWidth = 0, panelHeight = 0;
			bool visibility = false;
		    foreach (var button in wantedButtons)
		    {
		        if (button.ButtonSeperator)
		        {
		            // The 4-pixel gap is added before this button is positioned, so the space
		            // lands in front of it.
		            buttonSeperators += 4;
		        }
		        var control = (Control) button;
		        if (VerticalAlignment)
		        {
		            // The offset combines the border, one minimum size per earlier button,
		            // accumulated separator gaps and extra size from earlier buttons that were
		            // larger than the minimum.
		            control.Top = buttonCount + (sumItems *ButtonMinHeight) + buttonSeperators + adjustedMarginX;
		            control.Left = buttonCount;
		            control.Width = Width - (2*buttonCount);
                    if (!button.FlexibleHeight)
                        control.Height = ButtonMinHeight;
		            // A flexible button keeps its own height; the surplus over ButtonMinHeight
		            // shifts every following button down.
		            if (control.Height != ButtonMinHeight)
		            {
		                adjustedMarginX += control.Height - ButtonMinHeight;
		            }
		            panelHeight = control.Top + control.Height + buttonCount;
		        }
		        else
		        {
		            // Example with border 1, min width 40, and a third button that has a separator
		            // and is flexible at width 60: Left values are 1, 41 and 1+80+4=85, and
		            // panelWidth ends as 85+60+1=146.
		            control.Left = buttonCount + (sumItems *ButtonMinWidth) + buttonSeperators + adjustedMarginX;
		            control.Top = buttonCount;
                    if (!button.FlexibleWidth)
                        control.Width = ButtonMinWidth;
		            control.Height = Height - (2*buttonCount);
		            if (control.Width != ButtonMinWidth)
		            {
		                adjustedMarginX += control.Width - ButtonMinWidth;
		            }
		            // Overwritten on every pass, so after the loop it holds the far edge of the
		            // last button plus the border.
		            panelWidth = control.Left + control.Width + buttonCount;
				}
				sumItems++;
				visibility = true;
            }
           
            // Centered keeps the parent's size and offsets this panel; otherwise the panel sits at
            // the origin and the parent is resized to fit it.
            if (Centered == true)
            {
                if (VerticalAlignment)
                {
                    Height = panelHeight;
                    
                    Left = 0;
                    if (Parent != null)
                    {
                        Width = Parent.Width;
                        // Example: parent height 300 and panelHeight 146 give Top 77.
                        Top = (int)((Parent.Height - panelHeight) / 2.0f);
                    }
                }
                else
                {
                    Width = panelWidth;
                    
                    Top = 0;
                    if (Parent != null)
                    {
                        Height = Parent.Height;
                        Left = (int)((Parent.Width - panelWidth) / 2.0f);
                    }
                }
            }
            else
            {
                Top = 0;
                Left = 0;
                if (VerticalAlignment)
                {
                    Height = panelHeight;
                    if (Parent != null)
                    {
                        // Shrinks or grows the parent itself to the laid-out height.
                        Parent.Height = panelHeight;
                        Width = Parent.Width;
                    }
                }
                else
                {
                    Width = panelWidth;
                    
                    if (Parent != null)
                    {
                        Parent.Width = panelWidth;
                        Height = Parent.Height;
                    }
                }
            }
		    // Visible is set only once a handle exists; it turns true when at least one element
		    // was laid out.
		    if (IsHandleCreated)
				Visible = visibility;

            // Not raised when Updating made the method return early.
            if (OnContainerRecalculated != null)
                OnContainerRecalculated();
        }

		/// <summary>
		/// Collects direct children implementing ICameraButtonContainerElement with
		/// CameraButtonVisible set, in Controls order; ButtonOrder is not checked here.
		/// </summary>
		private IList<ICameraButtonContainerElement> GetWantedElements()
        {
            IList<ICameraButtonContainerElement> ret = new List<ICameraButtonContainerElement>();
			foreach (var ctrl in Controls)
			{
                if (ctrl is ICameraButtonContainerElement && ((ICameraButtonContainerElement)ctrl).CameraButtonVisible)
                    ret.Add((ICameraButtonContainerElement)ctrl);
			}
            return ret;
        }

		[Browsable(false)]
		public bool HasVisibleElements 
		{
			get
			{
				foreach (var ctrl in GetWantedElements())
				{
					// A nested owner counts only if it reports visible elements of its own, so an
					// empty sub-container does not make this one visible.
					if (ctrl is ICameraButtonOwner)
					{
						if (((ICameraButtonOwner)ctrl).HasVisibleElements)
							return true;
					}
					else if (ctrl.CameraButtonVisible)
						return true;
				}
				return false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			((ISupportInitialize)this).BeginInit();
			SuspendLayout();
			((ISupportInitialize)this).EndInit();
			ResumeLayout(false);
		}
    }
}
