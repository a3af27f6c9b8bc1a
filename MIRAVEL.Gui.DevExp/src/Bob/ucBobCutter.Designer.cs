namespace MIRAVEL.Gui.DevExp.Bob
{
	partial class ucBobCutter
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBobCutter));
			this.buttonCutter = new CameraButton();
			this.cameraButtonContainer1 = new CameraButtonContainer();
			this.cameraPanelBlastWinch = new CameraPanel();
			this.ucBobBlastWinch1 = new ucBobBlastWinch();
			this.cameraPanel1 = new CameraPanel();
			this.ucBobMicroGatorAir1 = new ucBobMicroGatorAir();
			((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
			this.cameraButtonContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cameraPanelBlastWinch)).BeginInit();
			this.cameraPanelBlastWinch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).BeginInit();
			this.cameraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonCutter
			// 
			resources.ApplyResources(this.buttonCutter, "buttonCutter");
			this.buttonCutter.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.buttonCutter.ButtonImage = resImagesBob.Fraeser32;
			this.buttonCutter.ButtonOrder = 20;
			this.buttonCutter.ButtonSeperator = true;
			this.buttonCutter.ButtonVisible = true;
			this.buttonCutter.CameraButtonVisible = true;
			this.buttonCutter.ColorButtonOn = System.Drawing.Color.Khaki;
			this.buttonCutter.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.buttonCutter.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.buttonCutter.ExtentionKit = false;
			this.buttonCutter.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
			this.buttonCutter.FlexibleHeight = false;
			this.buttonCutter.FlexibleWidth = false;
			this.buttonCutter.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.buttonCutter.Name = "buttonCutter";
			this.buttonCutter.On = false;
			this.buttonCutter.PopUpMenuPanelManager = null;
			this.buttonCutter.ShowButtonImageWhileNotVisible = false;
			this.buttonCutter.ButtonClick += new System.EventHandler(this.buttonCutter_ButtonClick);
			// 
			// cameraButtonContainer1
			// 
			this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.cameraButtonContainer1.Centered = false;
			this.cameraButtonContainer1.Controls.Add(this.cameraPanelBlastWinch);
			this.cameraButtonContainer1.Controls.Add(this.cameraPanel1);
			this.cameraButtonContainer1.Controls.Add(this.buttonCutter);
			this.cameraButtonContainer1.ExtentionKit = false;
			resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
			this.cameraButtonContainer1.Name = "cameraButtonContainer1";
			this.cameraButtonContainer1.Updating = false;
			this.cameraButtonContainer1.VerticalAlignment = false;
			// 
			// cameraPanelBlastWinch
			// 
			this.cameraPanelBlastWinch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.cameraPanelBlastWinch.ButtonOrder = 10;
			this.cameraPanelBlastWinch.ButtonSeperator = false;
			this.cameraPanelBlastWinch.CameraButtonVisible = true;
			this.cameraPanelBlastWinch.Controls.Add(this.ucBobBlastWinch1);
			this.cameraPanelBlastWinch.ExtentionKit = false;
			this.cameraPanelBlastWinch.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
			this.cameraPanelBlastWinch.FlexibleHeight = false;
			this.cameraPanelBlastWinch.FlexibleWidth = false;
			resources.ApplyResources(this.cameraPanelBlastWinch, "cameraPanelBlastWinch");
			this.cameraPanelBlastWinch.Name = "cameraPanelBlastWinch";
			// 
			// ucBobBlastWinch1
			// 
			this.ucBobBlastWinch1.CameraControlAlignment = MIRAVEL.Gui.Interface.Bob.ECameraControlAlignment.Horizontal;
			this.ucBobBlastWinch1.CameraControlDimension = 0;
			resources.ApplyResources(this.ucBobBlastWinch1, "ucBobBlastWinch1");
			this.ucBobBlastWinch1.IsCameraButtonVisible = false;
			this.ucBobBlastWinch1.Name = "ucBobBlastWinch1";
			this.ucBobBlastWinch1.PanelVisible = false;
			this.ucBobBlastWinch1.ViewModel = null;
			this.ucBobBlastWinch1.SizeChanged += new System.EventHandler(this.ucBobBlastWinch1_SizeChanged);
			// 
			// cameraPanel1
			// 
			this.cameraPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.cameraPanel1.ButtonOrder = 30;
			this.cameraPanel1.ButtonSeperator = false;
			this.cameraPanel1.CameraButtonVisible = true;
			this.cameraPanel1.Controls.Add(this.ucBobMicroGatorAir1);
			this.cameraPanel1.ExtentionKit = false;
			this.cameraPanel1.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
			this.cameraPanel1.FlexibleHeight = false;
			this.cameraPanel1.FlexibleWidth = true;
			resources.ApplyResources(this.cameraPanel1, "cameraPanel1");
			this.cameraPanel1.Name = "cameraPanel1";
			// 
			// ucBobMicroGatorAir1
			// 
			resources.ApplyResources(this.ucBobMicroGatorAir1, "ucBobMicroGatorAir1");
			this.ucBobMicroGatorAir1.IsCutterAvailable = false;
			this.ucBobMicroGatorAir1.Name = "ucBobMicroGatorAir1";
			this.ucBobMicroGatorAir1.PanelVisible = false;
			this.ucBobMicroGatorAir1.OnPanelWidthChanged += new System.EventHandler(this.ucBobMicroGatorAir1_OnPanelWidthChanged);
			// 
			// ucBobCutter
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cameraButtonContainer1);
			this.Name = "ucBobCutter";
			this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
			this.cameraButtonContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cameraPanelBlastWinch)).EndInit();
			this.cameraPanelBlastWinch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).EndInit();
			this.cameraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private CameraButton buttonCutter;
		private CameraButtonContainer cameraButtonContainer1;
		private CameraPanel cameraPanel1;
		private ucBobMicroGatorAir ucBobMicroGatorAir1;
		private CameraPanel cameraPanelBlastWinch;
		private ucBobBlastWinch ucBobBlastWinch1;
	}
}
