/*
 * Shows four OSD menu buttons, and a fifth that shares the Enter handlers, and forwards presses to
 * the IVmOSDControl view model with press-and-hold repeat. MouseDown stores the pending action in
 * m_WasIstZuTun and starts a 150 ms timer, each Tick calls the matching view-model method, and
 * MouseUp resets the action to nichts and stops the timer. Click also calls the view model once,
 * so a press gives one call on release plus one per elapsed interval. For example, holding for 400
 * ms gives ticks at 150 and 300 ms, then Click on release: three calls. Every call is skipped
 * while ViewModel is null.
 */
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob
{
	public class ucOSDControl : DevExpress.XtraEditors.XtraUserControl, IViOSDControl
	{
		enum WasIstZuTun
		{
			nichts,
			OSDMenuUp,
			OSDMenuDown,
			OSDEnter,
			OSDBack,
		};

		/// <summary>
		/// Shared state between the MouseDown/MouseUp handlers and timer1_Tick; nichts makes a tick
		/// do nothing.
		/// </summary>
		WasIstZuTun m_WasIstZuTun = WasIstZuTun.nichts;

		IVmOSDControl m_ViewModel = null;
		private SimpleButton simpleButton_Enter;
		private SimpleButton simpleButton_Back;
		private SimpleButton simpleButton_MenuDown;
		private SimpleButton simpleButton_MenuUp;
		private SimpleButton simpleButton1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timer1;

		public IVmOSDControl ViewModel
		{
			get
			{
				return m_ViewModel;
			}
			set
			{
				m_ViewModel = value;
			}
		}

		public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
		{
			get
			{
				// Control implements ISynchronizeInvoke, so the view model can marshal calls onto
				// this control's UI thread through Invoke or BeginInvoke.
				return (System.ComponentModel.ISynchronizeInvoke)this;
			}
		}

		public ucOSDControl()
		{
			InitializeComponent();
		}

		
		private void simpleButton_Enter_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_WasIstZuTun = WasIstZuTun.OSDEnter;
			// Starts repeating only after the first full interval has passed; the single
			// immediate-feel call comes from Click on release.
			timer1.Enabled = true;
		}

		private void simpleButton_Enter_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_WasIstZuTun = WasIstZuTun.nichts;
			timer1.Enabled = false;
		}

		private void simpleButton_Back_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_WasIstZuTun = WasIstZuTun.OSDBack;
			timer1.Enabled = true;
		}

		private void simpleButton_Back_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_WasIstZuTun = WasIstZuTun.nichts;
			timer1.Enabled = false;
		}

		private void simpleButton_MenuDown_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_WasIstZuTun = WasIstZuTun.OSDMenuUp;
			timer1.Enabled = true;
		}

		private void simpleButton_MenuDown_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_WasIstZuTun = WasIstZuTun.nichts;
			timer1.Enabled = false;
		}

		private void simpleButton_MenuUp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_WasIstZuTun = WasIstZuTun.OSDMenuDown;
			timer1.Enabled = true;
		}

		private void simpleButton_MenuUp_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_WasIstZuTun = WasIstZuTun.nichts;
			timer1.Enabled = false;
		}

		private void simpleButton_Enter_Click(object sender, System.EventArgs e)
		{
			if (null != m_ViewModel)
				m_ViewModel.OSDEnter();
		}

		private void simpleButton_Back_Click(object sender, System.EventArgs e)
		{
			if (null != m_ViewModel)
				m_ViewModel.OSDBack();
		}

		private void simpleButton_MenuDown_Click(object sender, System.EventArgs e)
		{
			if (null != m_ViewModel)
				m_ViewModel.OSDMenuUp();
		}

		private void simpleButton_MenuUp_Click(object sender, System.EventArgs e)
		{
			if (null != m_ViewModel)
				m_ViewModel.OSDMenuDown();
		}

		/// <summary>
		/// Runs every 150 ms while a button is held and calls the view-model method chosen by the
		/// last MouseDown.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (null != m_ViewModel)
				switch (m_WasIstZuTun)
				{
					case WasIstZuTun.nichts:
						break;
					case WasIstZuTun.OSDMenuUp:
						m_ViewModel.OSDMenuUp();						
						break;
					case WasIstZuTun.OSDMenuDown:
						m_ViewModel.OSDMenuDown();						
						break;
					case WasIstZuTun.OSDEnter:
						m_ViewModel.OSDEnter();						
						break;
					case WasIstZuTun.OSDBack:
						m_ViewModel.OSDBack();
						break;
					default:
						break;
				}
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// AllowFocus is false on every button, so clicks never move keyboard focus into this
		/// control.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucOSDControl));
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_MenuDown = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_MenuUp = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_Back = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_Enter = new DevExpress.XtraEditors.SimpleButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// simpleButton1
			// 
			this.simpleButton1.AllowFocus = false;
			resources.ApplyResources(this.simpleButton1, "simpleButton1");
			this.simpleButton1.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.OSDDisplayEnter;
			this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton_Enter_Click);
			this.simpleButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_Enter_MouseDown);
			this.simpleButton1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_Enter_MouseUp);
			// 
			// simpleButton_MenuDown
			// 
			this.simpleButton_MenuDown.AllowFocus = false;
			resources.ApplyResources(this.simpleButton_MenuDown, "simpleButton_MenuDown");
			this.simpleButton_MenuDown.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.OSDDisplayDown;
			this.simpleButton_MenuDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.simpleButton_MenuDown.Name = "simpleButton_MenuDown";
			this.simpleButton_MenuDown.Click += new System.EventHandler(this.simpleButton_MenuDown_Click);
			this.simpleButton_MenuDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MenuDown_MouseDown);
			this.simpleButton_MenuDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MenuDown_MouseUp);
			// 
			// simpleButton_MenuUp
			// 
			this.simpleButton_MenuUp.AllowFocus = false;
			resources.ApplyResources(this.simpleButton_MenuUp, "simpleButton_MenuUp");
			this.simpleButton_MenuUp.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.OSDDisplayUp;
			this.simpleButton_MenuUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.simpleButton_MenuUp.Name = "simpleButton_MenuUp";
			this.simpleButton_MenuUp.Click += new System.EventHandler(this.simpleButton_MenuUp_Click);
			this.simpleButton_MenuUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MenuUp_MouseDown);
			this.simpleButton_MenuUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MenuUp_MouseUp);
			// 
			// simpleButton_Back
			// 
			this.simpleButton_Back.AllowFocus = false;
			resources.ApplyResources(this.simpleButton_Back, "simpleButton_Back");
			this.simpleButton_Back.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.OSDDisplayBack;
			this.simpleButton_Back.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.simpleButton_Back.Name = "simpleButton_Back";
			this.simpleButton_Back.Click += new System.EventHandler(this.simpleButton_Back_Click);
			this.simpleButton_Back.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_Back_MouseDown);
			this.simpleButton_Back.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_Back_MouseUp);
			// 
			// simpleButton_Enter
			// 
			this.simpleButton_Enter.AllowFocus = false;
			resources.ApplyResources(this.simpleButton_Enter, "simpleButton_Enter");
			this.simpleButton_Enter.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.OSDDisplay;
			this.simpleButton_Enter.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.simpleButton_Enter.Name = "simpleButton_Enter";
			this.simpleButton_Enter.Click += new System.EventHandler(this.simpleButton_Enter_Click);
			this.simpleButton_Enter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_Enter_MouseDown);
			this.simpleButton_Enter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_Enter_MouseUp);
			// 
			// timer1
			// 
			this.timer1.Interval = 150;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ucOSDControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.simpleButton1);
			this.Controls.Add(this.simpleButton_MenuDown);
			this.Controls.Add(this.simpleButton_MenuUp);
			this.Controls.Add(this.simpleButton_Back);
			this.Controls.Add(this.simpleButton_Enter);
			this.Name = "ucOSDControl";
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Explicit interface members forward to Control.Enabled and Control.Visible, so the
		/// view-model side can toggle them through IViOSDControl.
		/// </summary>
		bool IViOSDControl.Enabled
		{
			get
			{
				return base.Enabled;
			}
			set
			{
				base.Enabled = value;
			}
		}

		bool IViOSDControl.Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}


	}

}
