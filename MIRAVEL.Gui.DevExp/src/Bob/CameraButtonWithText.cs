/*
 * Extends CameraButton with a PointerEventLabel placed next to the inherited Button, which is
 * docked left at 45 pixels wide. The label's click, mouse and pointer events go to the same
 * CameraControlButton_ handlers, so the label takes input as well as the button. ButtonWidth and
 * ButtonInfoText pass straight through to the button width and the label text.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using DevExpress.XtraBars;
using MIRAVEL.Gui.DevExp.Common;

namespace MIRAVEL.Gui.DevExp.Bob
{
	/// <summary>
	/// Kamera-Bewegungsbutton mit Text
	/// </summary>
	public class CameraButtonWithText : CameraButton
	{
		private MIRAVEL.Gui.DevExp.Common.PointerEventLabel label1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Initialisiert den Button
		/// </summary>
		public CameraButtonWithText()
		{
			// label1 only exists after InitializeComponent, so the event subscriptions below must
			// follow this call or they would throw a NullReferenceException.
			InitializeComponent();
			//
			//CameraButton
			//
			Button.Dock = DockStyle.Left;
			// Keep this in step with the DefaultValue(45) on ButtonWidth, or the designer will
			// treat the actual starting width as a changed value.
			Button.Width = 45;
			//
			//label1
			//
			label1.Click += new System.EventHandler(CameraControlButton_Click);
			label1.MouseDown += new System.Windows.Forms.MouseEventHandler(CameraControlButton_MouseDown);
			label1.MouseUp += new System.Windows.Forms.MouseEventHandler(CameraControlButton_MouseUp);
			// The pointer events use EventHandlerWithHandled delegates, unlike the plain mouse
			// events above.
			label1.PointerDown += new EventHandlerWithHandled(CameraControlButton_PointerDown);
			label1.PointerUp += new EventHandlerWithHandled(CameraControlButton_PointerUp);
			label1.PointerLeave += new EventHandlerWithHandled(CameraControlButton_PointerLeave);
			label1.PointerUpdate += new EventHandlerWithHandled(CameraControlButton_PointerUpdate);
		}

		/// <summary>
		/// Breite des Buttons
		/// </summary>
		[DefaultValue(45),
		Category("MIRAVEL"),
		Description("Breite des Buttons")
		]
		public int ButtonWidth
		{
			get { return Button.Width; }
			// No range check is made, so any value the Button accepts is used as is.
			set { Button.Width = value; }
		}

		/// <summary>
		/// Infotext, wird rechts neben dem Button angezeigt
		/// </summary>
		[Category("MIRAVEL"),
		Description("Infotext, wird rechts neben dem Button angezeigt"),
		Localizable(true)
		]
		public String ButtonInfoText
		{
			get { return label1.Text; }
			set { label1.Text = value; }
		}

		/// <summary>
		/// Ressourcen freigeben
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraButtonWithText));
			this.label1 = new MIRAVEL.Gui.DevExp.Common.PointerEventLabel(this.components);
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// CameraButtonWithText
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Name = "CameraButtonWithText";
			this.Controls.SetChildIndex(this.label1, 0);
			this.ResumeLayout(false);
		}
	}


}
