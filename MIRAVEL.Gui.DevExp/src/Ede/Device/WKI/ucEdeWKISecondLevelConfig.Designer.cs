using System;

using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using MIRAVEL.Gui.Interface.Ede.Device.WKI;
namespace MIRAVEL.Gui.DevExp.Ede.Device.WKI
{
        public class ucEdeWKISecondLevelConfig : XtraUserControl, IViEdeWKISecondLevelConfig, MIRAVEL.Gui.Interface.Common.IFocusable
        {
			private MIRAVEL.Gui.Interface.Ede.Device.WKI.IVmEdeWKISecondLevelConfig m_ViewModel;
			private MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79FontColor m_fc = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79FontColor.Black;
			private Boolean m_TraktorKnown = false;
			private Boolean m_SetToZeroButtonLC2Enabled= false;

			public ucEdeWKISecondLevelConfig()
            {
				InitializeComponent();
            }
            public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
            {
               get
               {
                   return this;
               }
            }
			public MIRAVEL.Gui.Interface.Ede.IVmEdeConfigSecondLevelDialog ViewModel
			{
				get
				{
					return m_ViewModel;
				}
				set
				{
					m_ViewModel = value as MIRAVEL.Gui.Interface.Ede.Device.WKI.IVmEdeWKISecondLevelConfig;
				}
			}
			public MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79FontColor FontColor
			{
				get
				{
					return m_fc;
				}
				set
				{
				}
			}
			public MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle TextShading
            {
               get
               {
                   MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle ret = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On;
                   if (TextShadingCheckEdit.Checked)
                   {
                        ret = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On;
                   }
                   else
                   {
                        ret = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.Off;
                   }
                   return ret;
               }
               set
               {
                   TextShadingCheckEdit.Checked = (value == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
               }
            }
            public MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle DataShading
            {
               get
               {
                   MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle ret = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On;
                   if (DataShadingCheckEdit.Checked)
                   {
                        ret = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On;
                   }
                   else
                   {
                        ret = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.Off;
                   }
                   return ret;
               }
               set
               {
                   DataShadingCheckEdit.Checked = (value == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
               }
            }
			public MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle Overlay
            {
               get
               {
                   MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle ret = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On;
                   if (OverlayOnCheckEdit.Checked)
                   {
                        ret = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On;
                   }
                   else
                   {
                        ret = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.Off;
                   }
                   return ret;
               }
               set
               {
                   OverlayOnCheckEdit.Checked = (value == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
               }
            }
			public MIRAVEL.Hardware.Interface.Ede.EAccuracyDistance AccuracyDistance
            {
               get
               {
                   Int32 nValue = System.Convert.ToInt32(radioGroupAccuracyDistance.EditValue);
                   return (MIRAVEL.Hardware.Interface.Ede.EAccuracyDistance)nValue;
               }
               set
               {
                   radioGroupAccuracyDistance.EditValue = (double)value;
               }
            }

            public Boolean SetToZeroButtonLC1Known
            {
				get
                {
                    return m_TraktorKnown;
                }
		        set
                {
					m_TraktorKnown = value;
					if (m_TraktorKnown)
					{
						this.DistanceToZeroSimpleButton.Image = resEdeConfigImages.TractorToNull32x24;
						this.DistanceToZeroSimpleButton.Text = resMessageText.DistanceToZeroText_TraktorKnown;
					}
					else
					{
						this.DistanceToZeroSimpleButton.Image = resEdeConfigImages.DistanceToNull;
						this.DistanceToZeroSimpleButton.Text = resMessageText.DistanceToZeroText_TraktorUnknown;
					}
				}
            }
            public Boolean SetToZeroButtonLC2Visible
			{
			    get
			    {
					return m_SetToZeroButtonLC2Enabled;
			    }
			    set
			    {
                    m_SetToZeroButtonLC2Enabled = value;
                    this.buttonLisyDistanceToZero.Visible = value;
					if (value)
					{
						GeneralGroupControl.Height = 215;
					}
					else
					{
						GeneralGroupControl.Height = 180;
					}
			    }
			}

            #region UI Element EventHandler
            private void ClearOverlaySimpleButton_Click(System.Object sender, EventArgs e)
            {
                if (m_ViewModel != null)
                {
                   m_ViewModel.OnClickClearOverlay();
                }
            }
            private void DistanceToZeroSimpleButton_Click(System.Object sender, EventArgs e)
            {
                if (m_ViewModel != null)
                {
                   m_ViewModel.OnClickDistanceToZero();
                }
            }
            private void buttonLisyDistanceToZero_Click(System.Object sender, EventArgs e)
            {
                if (m_ViewModel != null)
                {
                   m_ViewModel.OnClickLisyDistanceToZero();
                }
            }
            private void buttonConfigSystemData_Click(System.Object sender, EventArgs e)
            {
                if (m_ViewModel != null)
                {
                   m_ViewModel.OnClickConfigSystemData();
                }
            }
            private void FontColorBlackCheckButton_Click(System.Object sender, EventArgs e)
            {
                if (m_ViewModel != null)
                {
                   m_ViewModel.OnClickFontColor(MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79FontColor.Black);
                }
            }
            private void FontColorWhiteCheckButton_Click(System.Object sender, EventArgs e)
            {
                if (m_ViewModel != null)
                {
                   m_ViewModel.OnClickFontColor(MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79FontColor.White);
                }
            }
            private void OverlayOnCheckEdit_CheckedChanged(System.Object sender, EventArgs e)
            {
                if (m_ViewModel != null)
                {
                    if (OverlayOnCheckEdit.Checked)
                    {
                        m_ViewModel.OnClickToggleOverlay(MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
                    }
                    else
                    {
                        m_ViewModel.OnClickToggleOverlay(MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.Off);
                    }
                }
            }
            private void TextShadingCheckEdit_CheckedChanged(System.Object sender, EventArgs e)
            {
                if (m_ViewModel != null)
                {
                    if (TextShadingCheckEdit.Checked)
                    {
                        m_ViewModel.OnClickToggleTextShading(MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
                    }
                    else
                    {
                        m_ViewModel.OnClickToggleTextShading(MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.Off);
                    }
                }
            }
            private void DataShadingCheckEdit_CheckedChanged(System.Object sender, EventArgs e)
            {
                if (m_ViewModel != null)
                {
                    if (DataShadingCheckEdit.Checked)
                    {
                        m_ViewModel.OnClickToggleDataShading(MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
                    }
                    else
                    {
                        m_ViewModel.OnClickToggleDataShading(MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.Off);
                    }
                }
            }

            private void OverlayOn_Click(System.Object sender, EventArgs e)
            {
                this.OverlayOnCheckEdit.Checked = !this.OverlayOnCheckEdit.Checked;
            }

            private void TextShading_Click(System.Object sender, EventArgs e)
            {
                this.TextShadingCheckEdit.Checked = !this.TextShadingCheckEdit.Checked;
            }

            private void DataShading_Click(System.Object sender, EventArgs e)
            {
                this.DataShadingCheckEdit.Checked = !this.DataShadingCheckEdit.Checked;
            }

			public bool SetFocus()
			{
				return Visible && OverlayOnCheckEdit.Focus();
			}

            #endregion

			private void TTLLowButton_Click(object sender, EventArgs e)
			{
	            if (m_ViewModel != null)
	            {
	               m_ViewModel.OnClickTTLLow();
	            }
			}

			private void TTLHighButton_Click(object sender, EventArgs e)
			{
	            if (m_ViewModel != null)
	            {
	               m_ViewModel.OnClickTTLHigh();
	            }
			}

			private void radioGroupAccuracyDistance_EditValueChanged(object sender, EventArgs e)
			{
				if (m_ViewModel != null)
				{
					m_ViewModel.OnClickAccuracyDistance(AccuracyDistance);
				}
			}
		
			private bool m_Initializing = false;

			private void CheckButtonMacroStartMacro_CheckedChanged(object sender, EventArgs e)
			{
				if (m_Initializing) return;

				if (m_ViewModel != null)
				{
					if (CheckButtonMacroStartMacro.Checked)
					{
						m_ViewModel.OnClickStartMacroMacro();
					}
					else
					{
						m_ViewModel.OnClickStopMacroMacro();
					}
				}
			}

			public bool MakroRunning { set { m_Initializing = true; CheckButtonMacroStartMacro.Checked = value; m_Initializing = false; } }
			public bool AutoStartMakro { set { m_Initializing = true; autoStartMakroControl_checkEdit.Checked = value; m_Initializing = false; } }

			private void autoStartMakroControl_checkEdit_CheckedChanged(object sender, EventArgs e)
			{
				if (m_Initializing) return;
				if (m_ViewModel == null) return;
				m_ViewModel.OnClickAutoStartMakro(autoStartMakroControl_checkEdit.Checked);
			}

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

			#region Component Designer generated code

			private void InitializeComponent()
			{
				this.components = new System.ComponentModel.Container();
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeWKISecondLevelConfig));
				this.EdeColorsImageCollection = new DevExpress.Utils.ImageCollection(this.components);
				this.EdeMIRAVEL7SecondLevelConfigBarManager = new DevExpress.XtraBars.BarManager(this.components);
				this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
				this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
				this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
				this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
				this.ConfigSystemDataSimpleButton = new DevExpress.XtraEditors.SimpleButton();
				this.ConfigSystemDataLabelControl = new DevExpress.XtraEditors.LabelControl();
				this.ContentPanelControl = new DevExpress.XtraEditors.PanelControl();
				this.GroupControlMacro = new DevExpress.XtraEditors.GroupControl();
				this.autoStartMakroControl_checkEdit = new DevExpress.XtraEditors.CheckEdit();
				this.CheckButtonMacroStartMacro = new DevExpress.XtraEditors.CheckButton();
				this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
				this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
				this.radioGroupAccuracyDistance = new DevExpress.XtraEditors.RadioGroup();
				this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
				this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
				this.TTLHighButton = new DevExpress.XtraEditors.SimpleButton();
				this.TTLLowButton = new DevExpress.XtraEditors.SimpleButton();
				this.Sep2PanelControl = new DevExpress.XtraEditors.PanelControl();
				this.TextAppearanceGroupControl = new DevExpress.XtraEditors.GroupControl();
				this.FontColorWhiteButton = new DevExpress.XtraEditors.SimpleButton();
				this.FontColorBlackButton = new DevExpress.XtraEditors.SimpleButton();
				this.DataShadingPictureEdit = new DevExpress.XtraEditors.PictureEdit();
				this.TextShadingPictureEdit = new DevExpress.XtraEditors.PictureEdit();
				this.DataShadingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
				this.TextShadingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
				this.Sep1PanelControl = new DevExpress.XtraEditors.PanelControl();
				this.GeneralGroupControl = new DevExpress.XtraEditors.GroupControl();
				this.DistanceToZeroSimpleButton = new DevExpress.XtraEditors.SimpleButton();
				this.OverlayOnPictureEdit = new DevExpress.XtraEditors.PictureEdit();
				this.buttonLisyDistanceToZero = new DevExpress.XtraEditors.SimpleButton();
				this.OverlayOnCheckEdit = new DevExpress.XtraEditors.CheckEdit();
				this.ClearOverlaySimpleButton = new DevExpress.XtraEditors.SimpleButton();
				this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
				this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
				((System.ComponentModel.ISupportInitialize)(this.EdeColorsImageCollection)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.EdeMIRAVEL7SecondLevelConfigBarManager)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).BeginInit();
				this.ContentPanelControl.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.GroupControlMacro)).BeginInit();
				this.GroupControlMacro.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.autoStartMakroControl_checkEdit.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
				this.groupControl2.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.radioGroupAccuracyDistance.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
				this.groupControl1.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.Sep2PanelControl)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.TextAppearanceGroupControl)).BeginInit();
				this.TextAppearanceGroupControl.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.DataShadingPictureEdit.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.TextShadingPictureEdit.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.DataShadingCheckEdit.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.TextShadingCheckEdit.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).BeginInit();
				this.GeneralGroupControl.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.OverlayOnPictureEdit.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.OverlayOnCheckEdit.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
				this.panelControl1.SuspendLayout();
				this.xtraScrollableControl1.SuspendLayout();
				this.SuspendLayout();
				// 
				// EdeColorsImageCollection
				// 
				resources.ApplyResources(this.EdeColorsImageCollection, "EdeColorsImageCollection");
				this.EdeColorsImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("EdeColorsImageCollection.ImageStream")));
				this.EdeColorsImageCollection.Images.SetKeyName(0, "gelb.png");
				this.EdeColorsImageCollection.Images.SetKeyName(1, "blau.png");
				this.EdeColorsImageCollection.Images.SetKeyName(2, "hellblau.png");
				this.EdeColorsImageCollection.Images.SetKeyName(3, "olive.png");
				this.EdeColorsImageCollection.Images.SetKeyName(4, "navy.png");
				this.EdeColorsImageCollection.Images.SetKeyName(5, "blaugruen.png");
				this.EdeColorsImageCollection.Images.SetKeyName(6, "dunkelgrau.png");
				this.EdeColorsImageCollection.Images.SetKeyName(7, "grau.png");
				this.EdeColorsImageCollection.Images.SetKeyName(8, "schwarzblau.png");
				this.EdeColorsImageCollection.Images.SetKeyName(9, "weiss.png");
				this.EdeColorsImageCollection.Images.SetKeyName(10, "orange.png");
				this.EdeColorsImageCollection.Images.SetKeyName(11, "gruen.png");
				this.EdeColorsImageCollection.Images.SetKeyName(12, "dunkelblau.png");
				this.EdeColorsImageCollection.Images.SetKeyName(13, "lachs.png");
				this.EdeColorsImageCollection.Images.SetKeyName(14, "schwarz.png");
				this.EdeColorsImageCollection.Images.SetKeyName(15, "magenta.png");
				this.EdeColorsImageCollection.Images.SetKeyName(16, "rot.png");
				this.EdeColorsImageCollection.Images.SetKeyName(17, "gruengelb.png");
				// 
				// EdeMIRAVEL7SecondLevelConfigBarManager
				// 
				this.EdeMIRAVEL7SecondLevelConfigBarManager.DockControls.Add(this.barDockControlTop);
				this.EdeMIRAVEL7SecondLevelConfigBarManager.DockControls.Add(this.barDockControlBottom);
				this.EdeMIRAVEL7SecondLevelConfigBarManager.DockControls.Add(this.barDockControlLeft);
				this.EdeMIRAVEL7SecondLevelConfigBarManager.DockControls.Add(this.barDockControlRight);
				this.EdeMIRAVEL7SecondLevelConfigBarManager.Form = this;
				this.EdeMIRAVEL7SecondLevelConfigBarManager.MaxItemId = 0;
				// 
				// barDockControlTop
				// 
				this.barDockControlTop.CausesValidation = false;
				resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
				// 
				// barDockControlBottom
				// 
				this.barDockControlBottom.CausesValidation = false;
				resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
				// 
				// barDockControlLeft
				// 
				this.barDockControlLeft.CausesValidation = false;
				resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
				// 
				// barDockControlRight
				// 
				this.barDockControlRight.CausesValidation = false;
				resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
				// 
				// ConfigSystemDataSimpleButton
				// 
				resources.ApplyResources(this.ConfigSystemDataSimpleButton, "ConfigSystemDataSimpleButton");
				this.ConfigSystemDataSimpleButton.Image = resEdeConfigImages.EinblendungDatenzeileKonfigurieren;
				this.ConfigSystemDataSimpleButton.Name = "ConfigSystemDataSimpleButton";
				this.ConfigSystemDataSimpleButton.Click += new System.EventHandler(this.buttonConfigSystemData_Click);
				// 
				// ConfigSystemDataLabelControl
				// 
				resources.ApplyResources(this.ConfigSystemDataLabelControl, "ConfigSystemDataLabelControl");
				this.ConfigSystemDataLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.ConfigSystemDataLabelControl.Name = "ConfigSystemDataLabelControl";
				this.ConfigSystemDataLabelControl.Click += new System.EventHandler(this.buttonConfigSystemData_Click);
				// 
				// ContentPanelControl
				// 
				resources.ApplyResources(this.ContentPanelControl, "ContentPanelControl");
				this.ContentPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				this.ContentPanelControl.Controls.Add(this.GroupControlMacro);
				this.ContentPanelControl.Controls.Add(this.panelControl3);
				this.ContentPanelControl.Controls.Add(this.groupControl2);
				this.ContentPanelControl.Controls.Add(this.panelControl2);
				this.ContentPanelControl.Controls.Add(this.groupControl1);
				this.ContentPanelControl.Controls.Add(this.ConfigSystemDataSimpleButton);
				this.ContentPanelControl.Controls.Add(this.ConfigSystemDataLabelControl);
				this.ContentPanelControl.Controls.Add(this.Sep2PanelControl);
				this.ContentPanelControl.Controls.Add(this.TextAppearanceGroupControl);
				this.ContentPanelControl.Controls.Add(this.Sep1PanelControl);
				this.ContentPanelControl.Controls.Add(this.GeneralGroupControl);
				this.ContentPanelControl.Name = "ContentPanelControl";
				// 
				// GroupControlMacro
				// 
				this.GroupControlMacro.AppearanceCaption.Options.UseTextOptions = true;
				this.GroupControlMacro.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.GroupControlMacro.CaptionImage = resEdeConfigImages.Macro;
				this.GroupControlMacro.Controls.Add(this.autoStartMakroControl_checkEdit);
				this.GroupControlMacro.Controls.Add(this.CheckButtonMacroStartMacro);
				resources.ApplyResources(this.GroupControlMacro, "GroupControlMacro");
				this.GroupControlMacro.Name = "GroupControlMacro";
				// 
				// autoStartMakroControl_checkEdit
				// 
				this.autoStartMakroControl_checkEdit.AutoSizeInLayoutControl = true;
				resources.ApplyResources(this.autoStartMakroControl_checkEdit, "autoStartMakroControl_checkEdit");
				this.autoStartMakroControl_checkEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
				this.autoStartMakroControl_checkEdit.Name = "autoStartMakroControl_checkEdit";
				this.autoStartMakroControl_checkEdit.Properties.Caption = resources.GetString("autoStartMakroControl_checkEdit.Properties.Caption");
				this.autoStartMakroControl_checkEdit.CheckedChanged += new System.EventHandler(this.autoStartMakroControl_checkEdit_CheckedChanged);
				// 
				// CheckButtonMacroStartMacro
				// 
				resources.ApplyResources(this.CheckButtonMacroStartMacro, "CheckButtonMacroStartMacro");
				this.CheckButtonMacroStartMacro.Image = ((System.Drawing.Image)(resources.GetObject("CheckButtonMacroStartMacro.Image")));
				this.CheckButtonMacroStartMacro.Name = "CheckButtonMacroStartMacro";
				this.CheckButtonMacroStartMacro.CheckedChanged += new System.EventHandler(this.CheckButtonMacroStartMacro_CheckedChanged);
				// 
				// panelControl3
				// 
				this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				resources.ApplyResources(this.panelControl3, "panelControl3");
				this.panelControl3.Name = "panelControl3";
				// 
				// groupControl2
				// 
				this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
				this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.groupControl2.Controls.Add(this.radioGroupAccuracyDistance);
				resources.ApplyResources(this.groupControl2, "groupControl2");
				this.groupControl2.Name = "groupControl2";
				// 
				// radioGroupAccuracyDistance
				// 
				resources.ApplyResources(this.radioGroupAccuracyDistance, "radioGroupAccuracyDistance");
				this.radioGroupAccuracyDistance.Name = "radioGroupAccuracyDistance";
				this.radioGroupAccuracyDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.radioGroupAccuracyDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				this.radioGroupAccuracyDistance.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
					new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAccuracyDistance.Properties.Items"), resources.GetString("radioGroupAccuracyDistance.Properties.Items1")),
					new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAccuracyDistance.Properties.Items2"), resources.GetString("radioGroupAccuracyDistance.Properties.Items3"))});
				this.radioGroupAccuracyDistance.EditValueChanged += new System.EventHandler(this.radioGroupAccuracyDistance_EditValueChanged);
				// 
				// panelControl2
				// 
				this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				resources.ApplyResources(this.panelControl2, "panelControl2");
				this.panelControl2.Name = "panelControl2";
				// 
				// groupControl1
				// 
				this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
				this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.groupControl1.CaptionImage = resEdeConfigImages.videocamera;
				this.groupControl1.Controls.Add(this.TTLHighButton);
				this.groupControl1.Controls.Add(this.TTLLowButton);
				resources.ApplyResources(this.groupControl1, "groupControl1");
				this.groupControl1.Name = "groupControl1";
				// 
				// TTLHighButton
				// 
				resources.ApplyResources(this.TTLHighButton, "TTLHighButton");
				this.TTLHighButton.Image = resEdeConfigImages.SatellitenKamera;
				this.TTLHighButton.Name = "TTLHighButton";
				this.TTLHighButton.Click += new System.EventHandler(this.TTLHighButton_Click);
				// 
				// TTLLowButton
				// 
				resources.ApplyResources(this.TTLLowButton, "TTLLowButton");
				this.TTLLowButton.Image = resEdeConfigImages.KleineKamera;
				this.TTLLowButton.Name = "TTLLowButton";
				this.TTLLowButton.Click += new System.EventHandler(this.TTLLowButton_Click);
				// 
				// Sep2PanelControl
				// 
				this.Sep2PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				resources.ApplyResources(this.Sep2PanelControl, "Sep2PanelControl");
				this.Sep2PanelControl.Name = "Sep2PanelControl";
				// 
				// TextAppearanceGroupControl
				// 
				this.TextAppearanceGroupControl.AppearanceCaption.Options.UseTextOptions = true;
				this.TextAppearanceGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.TextAppearanceGroupControl.CaptionImage = resEdeConfigImages.fcSchwarz;
				this.TextAppearanceGroupControl.Controls.Add(this.FontColorWhiteButton);
				this.TextAppearanceGroupControl.Controls.Add(this.FontColorBlackButton);
				this.TextAppearanceGroupControl.Controls.Add(this.DataShadingPictureEdit);
				this.TextAppearanceGroupControl.Controls.Add(this.TextShadingPictureEdit);
				this.TextAppearanceGroupControl.Controls.Add(this.DataShadingCheckEdit);
				this.TextAppearanceGroupControl.Controls.Add(this.TextShadingCheckEdit);
				resources.ApplyResources(this.TextAppearanceGroupControl, "TextAppearanceGroupControl");
				this.TextAppearanceGroupControl.Name = "TextAppearanceGroupControl";
				// 
				// FontColorWhiteButton
				// 
				resources.ApplyResources(this.FontColorWhiteButton, "FontColorWhiteButton");
				this.FontColorWhiteButton.Image = resEdeConfigImages.fcWeiss2;
				this.FontColorWhiteButton.Name = "FontColorWhiteButton";
				this.FontColorWhiteButton.Click += new System.EventHandler(this.FontColorWhiteCheckButton_Click);
				// 
				// FontColorBlackButton
				// 
				resources.ApplyResources(this.FontColorBlackButton, "FontColorBlackButton");
				this.FontColorBlackButton.Image = resEdeConfigImages.fcSchwarz;
				this.FontColorBlackButton.Name = "FontColorBlackButton";
				this.FontColorBlackButton.Click += new System.EventHandler(this.FontColorBlackCheckButton_Click);
				// 
				// DataShadingPictureEdit
				// 
				resources.ApplyResources(this.DataShadingPictureEdit, "DataShadingPictureEdit");
				this.DataShadingPictureEdit.EditValue = resEdeConfigImages.EinblendungDatenzeile;
				this.DataShadingPictureEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
				this.DataShadingPictureEdit.Name = "DataShadingPictureEdit";
				this.DataShadingPictureEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("DataShadingPictureEdit.Properties.Appearance.BackColor")));
				this.DataShadingPictureEdit.Properties.Appearance.Options.UseBackColor = true;
				this.DataShadingPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				this.DataShadingPictureEdit.Properties.ShowMenu = false;
				this.DataShadingPictureEdit.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
				this.DataShadingPictureEdit.Click += new System.EventHandler(this.DataShading_Click);
				// 
				// TextShadingPictureEdit
				// 
				resources.ApplyResources(this.TextShadingPictureEdit, "TextShadingPictureEdit");
				this.TextShadingPictureEdit.EditValue = resEdeConfigImages.EinblendungMonitorHinterlegung;
				this.TextShadingPictureEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
				this.TextShadingPictureEdit.Name = "TextShadingPictureEdit";
				this.TextShadingPictureEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TextShadingPictureEdit.Properties.Appearance.BackColor")));
				this.TextShadingPictureEdit.Properties.Appearance.Options.UseBackColor = true;
				this.TextShadingPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				this.TextShadingPictureEdit.Properties.ShowMenu = false;
				this.TextShadingPictureEdit.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
				this.TextShadingPictureEdit.Click += new System.EventHandler(this.TextShading_Click);
				// 
				// DataShadingCheckEdit
				// 
				resources.ApplyResources(this.DataShadingCheckEdit, "DataShadingCheckEdit");
				this.DataShadingCheckEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
				this.DataShadingCheckEdit.Name = "DataShadingCheckEdit";
				this.DataShadingCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
				this.DataShadingCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.DataShadingCheckEdit.Properties.Caption = resources.GetString("DataShadingCheckEdit.Properties.Caption");
				this.DataShadingCheckEdit.CheckedChanged += new System.EventHandler(this.DataShadingCheckEdit_CheckedChanged);
				// 
				// TextShadingCheckEdit
				// 
				resources.ApplyResources(this.TextShadingCheckEdit, "TextShadingCheckEdit");
				this.TextShadingCheckEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
				this.TextShadingCheckEdit.Name = "TextShadingCheckEdit";
				this.TextShadingCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
				this.TextShadingCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.TextShadingCheckEdit.Properties.Caption = resources.GetString("TextShadingCheckEdit.Properties.Caption");
				this.TextShadingCheckEdit.CheckedChanged += new System.EventHandler(this.TextShadingCheckEdit_CheckedChanged);
				// 
				// Sep1PanelControl
				// 
				this.Sep1PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				resources.ApplyResources(this.Sep1PanelControl, "Sep1PanelControl");
				this.Sep1PanelControl.Name = "Sep1PanelControl";
				// 
				// GeneralGroupControl
				// 
				this.GeneralGroupControl.AppearanceCaption.Options.UseTextOptions = true;
				this.GeneralGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.GeneralGroupControl.CaptionImage = resEdeConfigImages.EinblendungMonitorGrau;
				this.GeneralGroupControl.Controls.Add(this.DistanceToZeroSimpleButton);
				this.GeneralGroupControl.Controls.Add(this.OverlayOnPictureEdit);
				this.GeneralGroupControl.Controls.Add(this.buttonLisyDistanceToZero);
				this.GeneralGroupControl.Controls.Add(this.OverlayOnCheckEdit);
				this.GeneralGroupControl.Controls.Add(this.ClearOverlaySimpleButton);
				resources.ApplyResources(this.GeneralGroupControl, "GeneralGroupControl");
				this.GeneralGroupControl.Name = "GeneralGroupControl";
				// 
				// DistanceToZeroSimpleButton
				// 
				resources.ApplyResources(this.DistanceToZeroSimpleButton, "DistanceToZeroSimpleButton");
				this.DistanceToZeroSimpleButton.Image = resEdeConfigImages.DistanceToNull;
				this.DistanceToZeroSimpleButton.Name = "DistanceToZeroSimpleButton";
				this.DistanceToZeroSimpleButton.Click += new System.EventHandler(this.DistanceToZeroSimpleButton_Click);
				// 
				// OverlayOnPictureEdit
				// 
				resources.ApplyResources(this.OverlayOnPictureEdit, "OverlayOnPictureEdit");
				this.OverlayOnPictureEdit.EditValue = resEdeConfigImages.EinblendungMonitor3b;
				this.OverlayOnPictureEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
				this.OverlayOnPictureEdit.Name = "OverlayOnPictureEdit";
				this.OverlayOnPictureEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("OverlayOnPictureEdit.Properties.Appearance.BackColor")));
				this.OverlayOnPictureEdit.Properties.Appearance.Options.UseBackColor = true;
				this.OverlayOnPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				this.OverlayOnPictureEdit.Properties.ShowMenu = false;
				this.OverlayOnPictureEdit.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
				this.OverlayOnPictureEdit.Click += new System.EventHandler(this.OverlayOn_Click);
				// 
				// buttonLisyDistanceToZero
				// 
				resources.ApplyResources(this.buttonLisyDistanceToZero, "buttonLisyDistanceToZero");
				this.buttonLisyDistanceToZero.Image = resEdeConfigImages.LisyToNull32x24;
				this.buttonLisyDistanceToZero.Name = "buttonLisyDistanceToZero";
				this.buttonLisyDistanceToZero.Click += new System.EventHandler(this.buttonLisyDistanceToZero_Click);
				// 
				// OverlayOnCheckEdit
				// 
				resources.ApplyResources(this.OverlayOnCheckEdit, "OverlayOnCheckEdit");
				this.OverlayOnCheckEdit.MenuManager = this.EdeMIRAVEL7SecondLevelConfigBarManager;
				this.OverlayOnCheckEdit.Name = "OverlayOnCheckEdit";
				this.OverlayOnCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
				this.OverlayOnCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.OverlayOnCheckEdit.Properties.Caption = resources.GetString("OverlayOnCheckEdit.Properties.Caption");
				this.OverlayOnCheckEdit.CheckedChanged += new System.EventHandler(this.OverlayOnCheckEdit_CheckedChanged);
				// 
				// ClearOverlaySimpleButton
				// 
				resources.ApplyResources(this.ClearOverlaySimpleButton, "ClearOverlaySimpleButton");
				this.ClearOverlaySimpleButton.Image = resEdeConfigImages.EinblendungLoeschen;
				this.ClearOverlaySimpleButton.Name = "ClearOverlaySimpleButton";
				this.ClearOverlaySimpleButton.Click += new System.EventHandler(this.ClearOverlaySimpleButton_Click);
				// 
				// panelControl1
				// 
				this.panelControl1.Controls.Add(this.xtraScrollableControl1);
				resources.ApplyResources(this.panelControl1, "panelControl1");
				this.panelControl1.Name = "panelControl1";
				// 
				// xtraScrollableControl1
				// 
				this.xtraScrollableControl1.Controls.Add(this.ContentPanelControl);
				resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
				this.xtraScrollableControl1.Name = "xtraScrollableControl1";
				// 
				// ucEdeWKISecondLevelConfig
				// 
				this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucEdeWKISecondLevelConfig.Appearance.BackColor")));
				this.Appearance.Options.UseBackColor = true;
				resources.ApplyResources(this, "$this");
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.Controls.Add(this.panelControl1);
				this.Controls.Add(this.barDockControlLeft);
				this.Controls.Add(this.barDockControlRight);
				this.Controls.Add(this.barDockControlBottom);
				this.Controls.Add(this.barDockControlTop);
				this.Name = "ucEdeWKISecondLevelConfig";
				((System.ComponentModel.ISupportInitialize)(this.EdeColorsImageCollection)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.EdeMIRAVEL7SecondLevelConfigBarManager)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).EndInit();
				this.ContentPanelControl.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.GroupControlMacro)).EndInit();
				this.GroupControlMacro.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.autoStartMakroControl_checkEdit.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
				this.groupControl2.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.radioGroupAccuracyDistance.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
				this.groupControl1.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.Sep2PanelControl)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.TextAppearanceGroupControl)).EndInit();
				this.TextAppearanceGroupControl.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.DataShadingPictureEdit.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.TextShadingPictureEdit.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.DataShadingCheckEdit.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.TextShadingCheckEdit.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).EndInit();
				this.GeneralGroupControl.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.OverlayOnPictureEdit.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.OverlayOnCheckEdit.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
				this.panelControl1.ResumeLayout(false);
				this.xtraScrollableControl1.ResumeLayout(false);
				this.ResumeLayout(false);
			}

			#endregion

			private System.ComponentModel.IContainer components = null;
			private DevExpress.Utils.ImageCollection EdeColorsImageCollection;
			private DevExpress.XtraBars.BarManager EdeMIRAVEL7SecondLevelConfigBarManager;
			private DevExpress.XtraBars.BarDockControl barDockControlTop;
			private DevExpress.XtraBars.BarDockControl barDockControlBottom;
			private DevExpress.XtraBars.BarDockControl barDockControlLeft;
			private DevExpress.XtraBars.BarDockControl barDockControlRight;
			private DevExpress.XtraEditors.SimpleButton ConfigSystemDataSimpleButton;
			private DevExpress.XtraEditors.LabelControl ConfigSystemDataLabelControl;
			private DevExpress.XtraEditors.PanelControl ContentPanelControl;
			private DevExpress.XtraEditors.GroupControl GeneralGroupControl;
			private DevExpress.XtraEditors.SimpleButton ClearOverlaySimpleButton;
			private DevExpress.XtraEditors.GroupControl TextAppearanceGroupControl;
			private DevExpress.XtraEditors.PanelControl Sep2PanelControl;
			private DevExpress.XtraEditors.PanelControl Sep1PanelControl;
			private DevExpress.XtraEditors.PictureEdit OverlayOnPictureEdit;
			private DevExpress.XtraEditors.CheckEdit OverlayOnCheckEdit;
			private DevExpress.XtraEditors.PictureEdit TextShadingPictureEdit;
			private DevExpress.XtraEditors.CheckEdit TextShadingCheckEdit;
			private DevExpress.XtraEditors.PictureEdit DataShadingPictureEdit;
			private DevExpress.XtraEditors.CheckEdit DataShadingCheckEdit;
			private DevExpress.XtraEditors.SimpleButton buttonLisyDistanceToZero;
			private DevExpress.XtraEditors.PanelControl panelControl1;
			private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
			private DevExpress.XtraEditors.SimpleButton FontColorBlackButton;
			private DevExpress.XtraEditors.SimpleButton FontColorWhiteButton;
			private DevExpress.XtraEditors.SimpleButton DistanceToZeroSimpleButton;
			private DevExpress.XtraEditors.GroupControl groupControl1;
			private DevExpress.XtraEditors.SimpleButton TTLHighButton;
			private DevExpress.XtraEditors.SimpleButton TTLLowButton;
			private DevExpress.XtraEditors.GroupControl groupControl2;
			private DevExpress.XtraEditors.RadioGroup radioGroupAccuracyDistance;
			private DevExpress.XtraEditors.PanelControl panelControl2;
			private DevExpress.XtraEditors.GroupControl GroupControlMacro;
			private DevExpress.XtraEditors.PanelControl panelControl3;
			private DevExpress.XtraEditors.CheckButton CheckButtonMacroStartMacro;
			private DevExpress.XtraEditors.CheckEdit autoStartMakroControl_checkEdit;
	}
}
