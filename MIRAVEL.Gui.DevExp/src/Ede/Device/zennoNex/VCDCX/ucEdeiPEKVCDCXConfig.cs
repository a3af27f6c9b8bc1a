/*
 * Builds the settings page for this device from DevExpress controls: a main panel holding a header
 * label, a one-time settings part and a camera selector. Setting ViewModel stores the view model
 * and passes it to the settings part. When the selected camera changes, the new value goes back to
 * the view model through the camera handler. The page and header members return fixed values, so
 * the page takes part in the host's paging without any state of its own.
 */
#region Using

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Drawing;
using MIRAVEL.Gui.Interface.Ede.Device.zennoNex;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Facade;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.DevExp.Measurement;
using MIRAVEL.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;

#endregion

namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex.VCDCX
{
  public class ucEdeiPEKVCDCXConfig : XtraUserControl, IViEdeiPEKVCDCXConfig
  {
    #region ETH

    /// <summary>
    /// Set only through ViewModel. It stays null until a view model is assigned, and the camera
    /// handler reads it through that property.
    /// </summary>
    private IVmEdeDetailDialog m_ViewModel;

    private System.ComponentModel.IContainer components;
    private PanelControl panelControl1;
    private LabelControl labelDeviceName;
    private PanelControl panelControl2;
    private PanelControl MainPanelControl;
    private ucEdeiPEKVCDCXOneTimeConfigParams ucEdeiPEKVCDCXOneTimeConfigParams1;
    private GroupControl cameraSelect_groupControl;
    private ComboBoxEdit comboBoxEdit1;
    private uciPEKCameraSelect uciPEKCameraSelect1;

    /// <summary>
    /// InitializeComponent must come first, because it creates the camera selector and group
    /// control that the next lines use.
    /// </summary>
    public ucEdeiPEKVCDCXConfig()
    {
      InitializeComponent();

      // Subscribed after InitializeComponent, so the designer's default of MainCamera raises no
      // change to the view model; only later selections are forwarded.
      this.uciPEKCameraSelect1.OnSelectedCameraDeviceChanged += uciPEKCameraSelect1OnOnSelectedCameraDeviceChanged;

      // The caption image is set here in code and is not loaded from the designer resources, so it
      // stays the same for every resource culture.
      this.cameraSelect_groupControl.CaptionImage = resMeasurementPictures.Schiebekamera_32x24;
    }

    /// <summary>
    /// Runs on the UI thread whenever the selector raises its change event, including when
    /// CameraDevice is set from code.
    /// </summary>
    private void uciPEKCameraSelect1OnOnSelectedCameraDeviceChanged(object aSender, System.EventArgs aE)
    {
        // Only a view model that implements IVmEdeiPEKVCDCXOneTimeConfig receives the camera
        // choice; with any other view model, or none, the change is dropped silently.
        if (ViewModel is IVmEdeiPEKVCDCXOneTimeConfig)
            ((IVmEdeiPEKVCDCXOneTimeConfig) ViewModel).OnSelectedCameraDeviceChanged(uciPEKCameraSelect1.SelectedCamera);
    }

    #endregion

    #region override

    /// <summary>
    /// The components container is disposed only on an explicit Dispose. The base call then
    /// releases the child controls added in InitializeComponent.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    #endregion

    #region IViEdeDetailBDialog Members

    /// <summary>
    /// Reassigning replaces the view model for the settings part as well. The camera handler reads
    /// this property on each event, so no re-subscription is needed.
    /// </summary>
    public IVmEdeDetailDialog ViewModel
    {
      get { return m_ViewModel; }
      set
      {
        this.m_ViewModel = value;
 
        // The one-time settings part gets the same view model; if it does not implement
        // IVmEdeiPEKVCDCXOneTimeConfig, the part receives null.
        ucEdeiPEKVCDCXOneTimeConfigParams1.ViewModel = value as IVmEdeiPEKVCDCXOneTimeConfig;
      }
    }
    #endregion

    #region IViPage Members

    /// <summary>
    /// Leaving is always allowed, and closing is never offered.
    /// </summary>
    public bool CanLeave
    {
      get { return true; }
    }
    public bool CanClose
    {
      get { return false; }
    }
    /// <summary>
    /// The page cannot be entered or closed from the header; leaving is always allowed and the show
    /// and hide steps never block.
    /// </summary>
    public bool CanEnter
    {
      get { return false; }
    }
    public bool StartShowing()
    {
      return true;
    }
    public bool StartHiding()
    {
      return true;
    }
    public bool Closing()
    {
      return true;
    }
    public void FinishedShowing()
    {
    }
    public void FinishedHiding()
    {
    }

    #endregion

    #region IScrollablePageHeader Members

    /// <summary>
    /// Header text and image come from resource tables, not from the view model, so they stay the
    /// same whatever device is shown.
    /// </summary>
    public string HeaderText
    {
      get { return resMessageText.EDEHardwareDetailConfigHeadText; }
    }
    public Image HeaderImage
    {
      get { return resEdeConfigImages.Config; }
    }
    /// <summary>
    /// The header stays active and is not kept when another page is shown.
    /// </summary>
    public bool DisableHeader
    {
      get { return false; }
    }
    public bool PreserveHeader
    {
      get { return false; }
    }
    /// <summary>
    /// Empty tooltips and no enter image, since close and enter are not offered.
    /// </summary>
    public string CloseTooltip
    {
      get { return ""; }
    }
    public Image EnterImage
    {
      get { return null; }
    }
    public string EnterTooltip
    {
      get { return ""; }
    }

    #endregion

    #region ViewInterface Implementation

    /// <summary>
    /// One Time Config Params part of this page
    /// </summary>
    public IViEdeiPEKVCDCXOneTimeConfig ViewOneTime
    {
      get { return this.ucEdeiPEKVCDCXOneTimeConfigParams1; }
      // The part is created by the designer and lives as long as this page, so an assigned view is
      // ignored.
      set {}
    }

    /// <summary>
    /// Setting the camera from the view model may raise OnSelectedCameraDeviceChanged, which passes
    /// the value straight back through the handler above.
    /// </summary>
    public ECameraDevices CameraDevice
    {
      // Write-only. The view model pushes the camera, and this page never reports back a value
      // through this property.
      set { this.uciPEKCameraSelect1.SelectedCamera = value; }
    }

    /// <summary>
    /// Aktiviert die Kameraauswahl (Pre-/Main Camera)
    /// </summary>
    public bool EnableCameraDeviceComboBox
    {
      // Disabling the selector blocks user changes, but CameraDevice can still set the camera from
      // code.
      set { this.uciPEKCameraSelect1.Enabled = value; }
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Every BeginInit and SuspendLayout here has a matching EndInit and ResumeLayout at the end.
    /// ApplyResources looks up layout by each control's name, so renaming a control also means
    /// renaming its resource keys.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeiPEKVCDCXConfig));
      this.panelControl1 = new PanelControl();
      this.labelDeviceName = new LabelControl();
      this.panelControl2 = new PanelControl();
      this.MainPanelControl = new PanelControl();
      this.cameraSelect_groupControl = new GroupControl();
      this.uciPEKCameraSelect1 = new uciPEKCameraSelect();
      this.ucEdeiPEKVCDCXOneTimeConfigParams1 = new ucEdeiPEKVCDCXOneTimeConfigParams();
      this.comboBoxEdit1 = new ComboBoxEdit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainPanelControl)).BeginInit();
      this.MainPanelControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cameraSelect_groupControl)).BeginInit();
      this.cameraSelect_groupControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // panelControl1
      // 
      this.panelControl1.BorderStyle = BorderStyles.Simple;
      this.panelControl1.Controls.Add(this.labelDeviceName);
      resources.ApplyResources(this.panelControl1, "panelControl1");
      this.panelControl1.Name = "panelControl1";
      // 
      // labelDeviceName
      // 
      this.labelDeviceName.Appearance.Font = ((Font)(resources.GetObject("labelDeviceName.Appearance.Font")));
      this.labelDeviceName.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      this.labelDeviceName.Appearance.TextOptions.VAlignment = VertAlignment.Center;
      this.labelDeviceName.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
      resources.ApplyResources(this.labelDeviceName, "labelDeviceName");
      this.labelDeviceName.BorderStyle = BorderStyles.NoBorder;
      this.labelDeviceName.Name = "labelDeviceName";
      // 
      // panelControl2
      // 
      this.panelControl2.BorderStyle = BorderStyles.NoBorder;
      resources.ApplyResources(this.panelControl2, "panelControl2");
      this.panelControl2.Name = "panelControl2";
      // 
      // MainPanelControl
      // 
      this.MainPanelControl.Controls.Add(this.cameraSelect_groupControl);
      this.MainPanelControl.Controls.Add(this.ucEdeiPEKVCDCXOneTimeConfigParams1);
      this.MainPanelControl.Controls.Add(this.panelControl2);
      this.MainPanelControl.Controls.Add(this.panelControl1);
      resources.ApplyResources(this.MainPanelControl, "MainPanelControl");
      this.MainPanelControl.Name = "MainPanelControl";
      // 
      // cameraSelect_groupControl
      // 
      this.cameraSelect_groupControl.AppearanceCaption.Options.UseTextOptions = true;
      this.cameraSelect_groupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
      this.cameraSelect_groupControl.Controls.Add(this.uciPEKCameraSelect1);
      resources.ApplyResources(this.cameraSelect_groupControl, "cameraSelect_groupControl");
      this.cameraSelect_groupControl.Name = "cameraSelect_groupControl";
      // 
      // uciPEKCameraSelect1
      // 
      resources.ApplyResources(this.uciPEKCameraSelect1, "uciPEKCameraSelect1");
      this.uciPEKCameraSelect1.Name = "uciPEKCameraSelect1";
      this.uciPEKCameraSelect1.SelectedCamera = ECameraDevices.MainCamera;
      // 
      // ucEdeiPEKVCDCXOneTimeConfigParams1
      // 
      resources.ApplyResources(this.ucEdeiPEKVCDCXOneTimeConfigParams1, "ucEdeiPEKVCDCXOneTimeConfigParams1");
      this.ucEdeiPEKVCDCXOneTimeConfigParams1.EnableTemperatureMeasurement = false;
      this.ucEdeiPEKVCDCXOneTimeConfigParams1.Name = "ucEdeiPEKVCDCXOneTimeConfigParams1";
      this.ucEdeiPEKVCDCXOneTimeConfigParams1.OverlayControl = EiPEKVCDCXOverlayControl.Off;
      this.ucEdeiPEKVCDCXOneTimeConfigParams1.ViewModel = null;
      // 
      // comboBoxEdit1
      // 
      resources.ApplyResources(this.comboBoxEdit1, "comboBoxEdit1");
      this.comboBoxEdit1.Name = "comboBoxEdit1";
      this.comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxEdit1.Properties.Buttons"))))});
      // 
      // ucEdeiPEKVCDCXConfig
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.MainPanelControl);
      this.Name = "ucEdeiPEKVCDCXConfig";
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainPanelControl)).EndInit();
      this.MainPanelControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cameraSelect_groupControl)).EndInit();
      this.cameraSelect_groupControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
