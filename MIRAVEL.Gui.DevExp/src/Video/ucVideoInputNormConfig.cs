using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Common.Interface.Video;

namespace MIRAVEL.Gui.DevExp.Video
{
  /// <summary>
  /// Stellt die Konfigurationsgruppe fuer die Videoeinstellungen dar (Bildnorm, Bildquelle)
  /// </summary>
  public partial class ucVideoInputNormConfig : DevExpress.XtraEditors.XtraUserControl, IViVideoInputNormConfig
  {
    /// <remarks>In dieser Userconstrols werden uebereinstimmend zweierlei Funktionen von IViVideoInputNorm verwendet
    /// ... im ersten Fall, bei Anwendungsabschnitten, wo dieser Usercontrol an der ueblichen MVVM-Struktur teilnimmt und dazu auch die IControlContext-Funktionalitaet implementiert ist, werden die Fuktionen
    /// IViVideoNormConfig.VideoInput und IViVideoNormConfig.VideoNorm verwendet
    /// ... im zweiten Fall, nur ein wenig eigenstaendiger,  wird dieselben Funktionen mit einem eigenen ViewModell nicht ueber den standardisierten Controlcontext
    /// sondern am standardisierten Controlcontext vorbeigehend (wo der hier zu verwendende Controlcontext noch nicht bekannt ist) den Eigenschaften bzw den abgeleiteten Eigenschaften entsprechende Modelleigenschaften genutzt</remarks>
    private bool Updating;

    /// <summary>
    /// necessary constructor
    /// </summary>
    public ucVideoInputNormConfig()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Referenz auf das ViewModel dieser Sicht<br/>
    ///	ViewModel != aktiv, Null, falls im zweiten Fall mit einem eigenen vorhandenen ViewModell verwendet 
    /// </summary>
   public IVmVideoInputNormConfig ViewModel { get; set; }

    #region ISynchronizeInvoke Members

    /// <summary>
    /// Liefert dieses Control als Synchronisationsobjekt, damit Aufrufe aus dem ViewModel im UI-Thread ausgefuehrt werden koennen.
    /// </summary>
    public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
    {
      get { return this; }
    }

    #endregion

    #region IViVideoInputNormConfig Members

    /// <summary>
    /// Im ersten Fall, wie oben erklaert, bezieht sich das Setzen der Eigenschaft VideoInput auf das Modell, also auf die Eigenschaft IVmVideoInputNormConfig.VideoInput<br/>
    /// Im zweiten Fall, wie oben erklaert, bezieht sich das Setzen der Eigenschaft VideoInput auf radioGroupVideoInput, insbesondere deren Eigenschaft EditValue.
    /// </summary>
    public MIRAVEL.Hardware.Interface.Video.EVideoInput VideoInput
    {
      get
      {
        // Unboxes via Int32 first: EditValue holds a boxed int, and unboxing straight to the enum
        // type is not used here. Throws if nothing is selected (null EditValue) or the value is
        // not an int.
        return (MIRAVEL.Hardware.Interface.Video.EVideoInput)(System.Int32)radioGroupVideoInput.EditValue;
      }
      set
      {
        // Updating suppresses radioGroupVideoInput_EditValueChanged, so a programmatic set neither
        // calls OnVideoInputChanged on the view model nor echoes the value back to it.
        Updating = true;
        radioGroupVideoInput.EditValue = (int)value;
        // The handler is suppressed while Updating is true, so visibility must be set here
        // explicitly or the format groups would stay matched to the previous input.
        SetVisibilityVideoFormatGroupControls(value);
        Updating = false;
      }
    }

    private void SetVisibilityVideoFormatGroupControls(MIRAVEL.Hardware.Interface.Video.EVideoInput aEVideoInput)
    {
      // The HD-SDI format group shows only for emHDSDIInput and only while VideoNormVisible is
      // true.
      this.groupControl_HDSDIVideoInputFormat.Visible = (aEVideoInput == EVideoInput.emHDSDIInput) && m_VideoNormVisible;
      // The standard norm group shows for camera or TFT input; any other input hides both format
      // groups.
      this.groupControl_VideoNorm.Visible = ((aEVideoInput == EVideoInput.emCameraInput) || (aEVideoInput == EVideoInput.emTFTInput)) && m_VideoNormVisible;
    }

    /// <remarks>
    /// Im ersten Fall, wie oben erklaert, wird eine Aenderung der Eigenschaft ueber IVmVideoInputNormConfig.OnVideoNormChanged an das ViewModel gemeldet.<br/>
    /// Im zweiten Fall, wie oben erklaert, bezieht sich das Setzen der Eigenschaft VideoNorm auf radioGroupVideoNorm, insbesondere deren Eigenschaft EditValue.
    /// </remarks>
    public EVideoNorm VideoNorm
    {
      get
      {
        return (EVideoNorm)(int)radioGroupVideoNorm.EditValue;
      }
      set
      {
        Updating = true;
        radioGroupVideoNorm.EditValue = (int)value;
        Updating = false;
      }
    }

    /// <remarks>
    /// Die folgende Eigenschaft dient ausschliesslich durch Zusammenarbeit mit einem ViewModel und liefert die Information der Einspeisenorm bei HDSDI</remarks>
    public EVideoNorm_HDSDI VideoNorm_HDSDI
    {
      get
      {
        // Without a selection EditValue is not an Int32, so (EVideoNorm_HDSDI)(-1) is returned
        // instead of throwing.
        if (radioGroupVideoNorm_HDSDI.EditValue is Int32)
        {
          return (EVideoNorm_HDSDI)(int)radioGroupVideoNorm_HDSDI.EditValue;
        }
        else
        {
          // -1 marks "no HD-SDI norm selected"; callers must accept a value outside the defined
          // members.
          return (EVideoNorm_HDSDI)(-1);
        }
      }
      set
      {
        Updating = true;
        radioGroupVideoNorm_HDSDI.EditValue = (int)value;
        Updating = false;
      }
    }

    private bool m_VideoNormVisible = true;
    /// <remarks>Die folgende Eigenschaft steuert die Sichtbarkeit der Selektionsvorgaben zu VideoNorm und VideoNorm_HDSDI, welche wiederum ausschl.
    /// die Funktion von VideoNorm_HDSDI und VideoNorm haben. Die Funktion unter dieser Eigenschaft ist eine Erweiterung von IViVideoInputNormConfig.</remarks>
    public bool VideoNormVisible
    {
      get
      {
        return m_VideoNormVisible;
      }
      set
      {
        m_VideoNormVisible = value;
        // Reapplies visibility right away using the currently selected input, so this setter needs
        // radioGroupVideoInput to hold an int value or the VideoInput getter throws.
        SetVisibilityVideoFormatGroupControls(VideoInput);
      }
    }


    /// <summary>
    /// In Verbindung mit EnableVideoInput die einzige ausschliesslich fuer das zweite Sicht-Szenario vorgesehene interaktive Funktion zur anwenderseitigen Steuerung
    /// der VideoInput-Einstellung<br/>
    /// Loescht die vorhandenen Videoeingabe vorgaben im radioGroupVideoInput
    /// </summary>
    public void ClearVideoInputs()
    {
        this.radioGroupVideoInput.Properties.Items.Clear();
    }

    /// <summary>
    /// In Verbindung mit ClearVideoInputs die einzige ausschliesslich fuer das zweite Sicht-Szenario vorgesehene interaktive Funktion zur anwenderseitigen Steuerung
    /// der VideoInput-Einstellung<br/>
    /// Stellt eine Videoeingabequelle zur Verfuegung und macht deren Einstellung anwenderseitig moeglich.
    /// </summary>
    public void EnableVideoInput(EVideoInput aVideoInput)
    {
        // Adding the same input twice is ignored: the value is checked first, so each input
        // appears at most once.
        if (radioGroupVideoInput.Properties.Items.GetItemIndexByValue((int)aVideoInput) < 0)
        {
            RadioGroupItem item = new RadioGroupItem();
            item.Value = (int)aVideoInput;
            // The caption comes from EnumHelper.GetText, so the label follows the enum text and
            // not the resource file.
            item.Description = EnumHelper.GetText(aVideoInput);
            this.radioGroupVideoInput.Properties.Items.Add(item);
        }
    }
    #endregion

    #region - UI Events -
    private void radioGroupVideoNorm_EditValueChanged(object sender, EventArgs e)
    {
        // Only user changes are reported; sets done through the VideoNorm property keep Updating
        // true and are skipped.
        if (!Updating && ViewModel != null)
        {
            ViewModel.OnVideoNormChanged(VideoNorm);
        }
    }

    private void radioGroupVideoInput_EditValueChanged(object sender, EventArgs e)
    {
      if (!Updating)
      {
        // Visibility is updated even when no view model is attached, so the panel also works on
        // its own.
        this.SetVisibilityVideoFormatGroupControls(VideoInput);
        // The explicit refreshes redraw the groups at once after their visibility changes.
        this.groupControl_HDSDIVideoInputFormat.Refresh();
        this.groupControl_VideoNorm.Refresh();
        this.radioGroupVideoInput.Refresh();
        if (ViewModel != null)
        {
          // The view model is told about the change only after the visible groups match the new
          // input.
          ViewModel.OnVideoInputChanged(VideoInput);
        }
      }
    }

    private void radioGroupVideoNorm_HDSDI_EditValueChanged(object sender, EventArgs e)
    {
        if (!Updating && ViewModel != null)
        {
            ViewModel.OnVideoNormHDSDIChanged(VideoNorm_HDSDI);
        }
    }

    #endregion - UI Events -
  }
}
