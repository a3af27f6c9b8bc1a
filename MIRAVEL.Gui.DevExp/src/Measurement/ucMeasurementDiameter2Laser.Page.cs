/*
 * Runs the page of a two-laser measurement view. It sets which layout groups, captions and button
 * texts appear for the active use version, and it passes button clicks, check box changes and
 * keyboard shortcuts to the view model. It also formats the results the view model sets into value
 * and unit labels. The inside width and height of the object are tied to the selected profile
 * type: editing one recomputes the other by the shape's ratio, and all three are then reported to
 * the view model. The m_Updating flag stops programmatic edits from re-entering the change
 * handlers. On the paging side, Closing must allow the close before FinishedHiding notifies the
 * view model, and FinishedShowing resets that flag and sets the focus.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.DevExp.Common;
using Spring.Context.Support;
using System.Windows.Forms;
using MIRAVEL.Common.Tools;
using MIRAVEL.Common.Interface;
using Control = System.Windows.Forms.Control;
using DevExpress.XtraEditors;
using MIRAVEL.Common;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using MIRAVEL.Gui.Common;
using System.Windows.Threading;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Runtime.CompilerServices;

namespace MIRAVEL.Gui.DevExp.Measurement
{
  public partial class ucMeasurementDiameter2Laser : DevExpress.XtraEditors.XtraUserControl, IScrollablePage, IScrollablePageHeaderInfo, IScrollablePageCloseable, IFocusable, IViMeasurementDiameter2Laser, INotifyPropertyChanged
  {

    /// <summary>
    /// Starts from a default layout: results, the OK-button group and the init group are shown,
    /// while camera info, the shape groups and the save-picture button are hidden. It then calls
    /// SetVisibles, and the switch on the use version turns groups back on and sets captions. The
    /// switch runs last, so for the same layout items its assignments override the defaults and
    /// anything set earlier. A use version with no case keeps the defaults and the previous header
    /// text.
    /// </summary>
    private void SetGroupControlsVisible()
    {
      cameraInfo_layoutControlGroup.Visibility = LayoutVisibility.Never;
      result_layoutControlGroup.Visibility = LayoutVisibility.Always;
      lcg_BSplineDiameter.Visibility = LayoutVisibility.Never;
      layoutControlGroup_OKButons.Visibility = LayoutVisibility.Always;
      emptySpaceItem4.Visibility = LayoutVisibility.Always;
      lcg_Durchmesserreduktion.Visibility = LayoutVisibility.Never;
      lcg_Ovality.Visibility = LayoutVisibility.Never;
      lcg_Querschnittsreduktion.Visibility = LayoutVisibility.Never;
      lcg_Profilart.Visibility = LayoutVisibility.Never;
      lcg_Circumference.Visibility = LayoutVisibility.Never;
      // layoutcontrolgroup Button
      layoutControlItem_buttonSavePicAndOK.Visibility = LayoutVisibility.Never;
      layoutControlItem_buttonOK.Visibility = LayoutVisibility.Always;
      // layoutcontrolgroup Initialisieren
      init_layoutControlGroup.Visibility = LayoutVisibility.Always;

      // Button Image und Text
      buttonOK.Image = resMeasurementPictures.Verify2LaserRecordOk24;

      // SetVisibles
      SetVisibles();

      switch (Measurement2LaserUseVersion)
      {
        // Diameter and Deformation both show the spline diameter, profile type and circumference
        // groups plus both OK buttons. Deformation also adds the diameter reduction, ovality and
        // cross-section reduction groups.
        case EMeasurement2LaserUseVersion.Diameter:
          {
            lcg_BSplineDiameter.Visibility = LayoutVisibility.Always;

            lcg_Profilart.Visibility = LayoutVisibility.Always;

            lcg_Circumference.Visibility = LayoutVisibility.Always;

            // layoutcontrolgroup Button
            layoutControlItem_buttonSavePicAndOK.Visibility = LayoutVisibility.Always;
            layoutControlItem_buttonOK.Visibility = LayoutVisibility.Always;

            // Button Text
            buttonOK.Text = resMessageText.TakeMeasValue;
            buttonOK.ToolTip = resMessageText.TakeMeasValueToolTip;

            HeaderText = resMessageText.Measurement_DiameterCaption;
          }
          break;
        case EMeasurement2LaserUseVersion.Deformation:
          {
            lcg_BSplineDiameter.Visibility = LayoutVisibility.Always;

            lcg_Durchmesserreduktion.Visibility = LayoutVisibility.Always;
            lcg_Ovality.Visibility = LayoutVisibility.Always;
            lcg_Querschnittsreduktion.Visibility = LayoutVisibility.Always;

            lcg_Profilart.Visibility = LayoutVisibility.Always;

            lcg_Circumference.Visibility = LayoutVisibility.Always;
            // layoutcontrolgroup Button
            layoutControlItem_buttonSavePicAndOK.Visibility = LayoutVisibility.Always;
            layoutControlItem_buttonOK.Visibility = LayoutVisibility.Always;

            // Button Text
            buttonOK.Text = resMessageText.TakeMeasValue;
            buttonOK.ToolTip = resMessageText.TakeMeasValueToolTip;

            HeaderText = resMessageText.Measurement_DeformationCaption;
          }
          break;
        // Switching shows only camera information. Results, initialisation and the OK buttons with
        // their spacer are hidden, so the page offers nothing to confirm.
        case EMeasurement2LaserUseVersion.Switching:
          {
            // Kamerainfo anzeigen
            cameraInfo_layoutControlGroup.Visibility = LayoutVisibility.Always;

            // Button:
            layoutControlGroup_OKButons.Visibility = LayoutVisibility.Never;
            emptySpaceItem4.Visibility = LayoutVisibility.Never;

            // Ergebnisse sind nicht sichtbar.
            result_layoutControlGroup.Visibility = LayoutVisibility.Never;

            // Initialisieren ausblenden
            init_layoutControlGroup.Visibility = LayoutVisibility.Never;

            HeaderText = resMessageText.Measurement_DiameterCaption;
          }
          break;
        // The save-picture button stays hidden from the defaults here. Only the OK text, tooltip,
        // image, header and start button text change to the recording-check variants.
        case EMeasurement2LaserUseVersion.OpticalConceptualization:
          {
            // Profilart anzeigen.
            lcg_Profilart.Visibility = LayoutVisibility.Always;
            // Button Text
            buttonOK.Text = resMessageText.Button_Verify2LaserRecordOK;
            buttonOK.ToolTip = resMessageText.Button_Verify2LaserRecordOK;

            HeaderText = resMessageText.Measurement_CameraCheckCaption;
            // Startknopf Text
            StartStop_simpleButton.Text = resMessageText.Button_Verify2LaserRecordStart;
            // Proifler-Bild anzeigen
            buttonOK.Image = resMeasurementPictures.Profiler;
          }
          break;
      }
    }

    public bool PreserveHeader => false;
    public event CloseRequestedHandler CloseRequested;

    public void TemplateString()
    {
      // Raises CloseRequested so that the host closes the page.
      CloseRequested.Invoke();
    }

    /// <summary>
    /// Die Callback Funktion ob das Schließen noch warten soll. Beispielsweise bei asynchronen Routernanrufen.
    /// </summary>
    /// <returns>Wahr, wenn das TabPage schließen darf.</returns>
    public virtual bool Closing()
    {
      // Refuses to close while a measurement or its initialisation is running and tells the user
      // with a modal OK message. m_Closing is left unchanged, so a later FinishedHiding does not
      // notify the view model.
      if (ViewModel.MeasurementRun || ViewModel.MeasurementInitRun)
      {
        // Text für die Messung noch aktiv.
        IMessageDialog messageDialog = (IMessageDialog)ContextRegistry.GetContext().GetObject("MessageDialog");
        messageDialog.ShowMessageBox(resMessageText.MeasurementRunning, EMessageDialogType.OK, false);
        return false;
      }
      // Marks this hide as a real close; FinishedHiding reads the flag to decide whether to notify
      // the view model.
      m_Closing = true;
      return true;
    }

    /// <summary>
    /// wird vom FrameManager aufgerufen, wenn das User Control endgültig aus der Sicht entfernt wurde durch einen schließen-Event.
    /// Wird nie aufgerufen wenn User switched! OnScrollInvisibleComplete/-Visible innerhalb des VM sind deshalb besser. 
    /// </summary>
    public void FinishedHiding()
    {
      // Only a hide that follows an allowed Closing forwards OnScrollInvisibleComplete. A hide
      // without that flag leaves the view model untouched.
      if (ViewModel != null && m_Closing)
      {
        ViewModel.OnScrollInvisibleComplete();
      }
    }

    /// <summary>
    /// wird vom FrameManager aufgerufen, nachdem das User Control sichtbar gemacht ist
    /// </summary>
    public void FinishedShowing()
    {
      // Cleared before notifying the view model, so a later hide with no Closing in between is not
      // treated as a close.
      m_Closing = false;
      ViewModel.OnScrollVisibleComplete();
      SetFocus();
    }

    /// <summary>
    /// Setzt den Focus auf einen sinvollen Punkt
    /// </summary>
    public bool SetFocus()
    {
      // Focus goes to the first init button if it is enabled, otherwise to the start/stop button.
      // If both are disabled, nothing is focused and the method returns false.
      bool result = false;
      if (initZoom00_simpleButton.Enabled)
        result = initZoom00_simpleButton.Focus();
      else if (StartStop_simpleButton.Enabled)
        result = StartStop_simpleButton.Focus();
      return result;
    }

    /// <summary>
    /// wird vom FrameManagers aufgerufen, wenn ein Control neu angezeigt werden muss,
    /// da es vorher versteckt ist.
    /// </summary>
    /// <returns>True, wenn die Operation abgeschlossen werden kann</returns>
    public bool StartHiding()
    {
      // StartHiding and StartShowing both return true, so the page never holds back a paging step.
      return true;
    }

    /// <summary>
    /// wird vom FrameManagers aufgerufen, wenn ein Control wieder verborgen werden muss,
    /// aber eine erneuter anzeige-Vorgang aufgerufen worden ist
    /// </summary>
    /// <returns>True, wenn die Operation abgeschlossen werden kann</returns>
    public bool StartShowing()
    {
      return true;
    }

    /// <summary>
    /// Art des 2D3D shapes
    /// </summary>
    public EShapeType ShapeType
    {
      get
      {
        // Maps the combo index to a shape: 0 Pipe, 1 Egg303005, 2 Elliptical2x3, 3 Elliptical4x7.
        // Any other index, including -1 for no selection, throws IndexOutOfRangeException. The
        // ratio helpers and change handlers below read this property, so a profile must be
        // selected before they run.
        switch(cbe_Profilart.SelectedIndex)
        {
          case 0:
            return EShapeType.Pipe;
          case 1:
            return EShapeType.Egg303005;
          case 2:
            return EShapeType.Elliptical2x3;
          case 3:
            return EShapeType.Elliptical4x7;
          default:
            throw new IndexOutOfRangeException();
        }
      }
      set
      {
        // m_Updating is raised while the selection changes, so handlers that check the flag ignore
        // this programmatic change.
        m_Updating = true;
        switch (value)
        {
          // Circle (also named Pipe) is index 0.
          case EShapeType.Circle:
            cbe_Profilart.SelectedIndex = 0;
            break;
          case EShapeType.Elliptical2x3:
            cbe_Profilart.SelectedIndex = 2;
            break;
          case EShapeType.Elliptical4x7:
            cbe_Profilart.SelectedIndex = 3;
            break;
          case EShapeType.Egg303005:
            cbe_Profilart.SelectedIndex = 1;
            break;
          // Any value not matched by the four cases throws. In that case the flag stays raised,
          // because the reset below is never reached.
          default:
            throw new Exception("Unknown ShapeType " + value.ToString());
        }
        m_Updating = false;
      }
    }

    public double GisobjectHeightInside
    {
      get
      {
        return m_GisobjectHeightInside;
      }
      set
      {
        // The field is stored first. EditValue is then set while m_Updating is true, which keeps
        // the EditValueChanged handler from recomputing the width and calling the view model
        // again. The warning is cleared before the new value is checked.
        m_GisobjectHeightInside = value;
        m_Updating = true;
        dxSimpleTextbox_GisobjectHeightInside.WarningMessage = null;
        dxSimpleTextbox_GisobjectHeightInside.EditControl.EditValue = m_GisobjectHeightInside;
        CheckDxTextBoxWarningMessage(dxSimpleTextbox_GisobjectHeightInside);
        m_Updating = false;
      }
    }

    public double GisobjectWidthInside
    {
      get
      {
        return m_GisobjectWidthInside;
      }
      set
      {
        // Mirrors the height setter: the value is stored, then the edit box is updated under
        // m_Updating and its warning is re-evaluated.
        m_GisobjectWidthInside = value;
        m_Updating = true;
        dxSimpleTextbox_GisobjectWidthInside.WarningMessage = null;
        dxSimpleTextbox_GisobjectWidthInside.EditControl.EditValue = m_GisobjectWidthInside;
        CheckDxTextBoxWarningMessage(dxSimpleTextbox_GisobjectWidthInside);
        m_Updating = false;
      }
    }

    /// <summary>
    /// Ergebnis Part der Analyse
    /// </summary>
    public double Result_Height
    {
      get
      {
        return m_Result_Height;
      }

      set
      {
        // The value label uses m_DecimalPlace, and the unit label is derived from that formatted
        // text. A later change to DecimalPlace only shows after the next assignment here.
        m_Result_Height = value;
        lc_HeightValue.Text = GetStringFromDouble(value, m_DecimalPlace);
        lc_HeightUnit.Text = SetResultUnit(lc_HeightValue.Text, m_UnitString);
        // In the camera-check mode, the numeric height text is replaced by a comparison with
        // m_Schwellwert. With a threshold of 5, a value of 3.2 shows "< 5", 7 shows ">= 5", and
        // NaN shows empty text. The unit label was already set from the numeric text above.
        if (Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.OpticalConceptualization)
        {
          string texti;
          if (double.IsNaN(value))
          {
            texti = string.Empty;
          }
          else if (value < m_Schwellwert)
          {
            texti = "< " + m_Schwellwert.ToString();
          }
          else
          {
            texti = ">= " + m_Schwellwert.ToString();
          }
          lc_HeightValue.Text = texti;
        }
      }
    }

    /// <summary>
    /// Breite des Ergebnis
    /// </summary>
    public double Result_Width
    {
      get
      {
        return m_Result_Width;
      }

      set
      {
        // Same pattern as the height, without the threshold display: the value is formatted with
        // the shared decimal places and the unit is derived from that text.
        m_Result_Width = value;
        lc_WidthValue.Text = GetStringFromDouble(value, m_DecimalPlace);
        lc_WidthUnit.Text = SetResultUnit(lc_WidthValue.Text, m_UnitString);
      }
    }

    /// <summary>
    /// Umfang des Ergebnis
    /// </summary>
    public double Result_Circumference
    {
      get
      {
        return m_Result_Circumference;
      }

      set
      {
        m_Result_Circumference = value;
        // Circumference uses the shared decimal places and unit string, like height and width.
        lc_CircumferenceValue.Text = GetStringFromDouble(value, m_DecimalPlace);
        lc_CircumferenceUnit.Text = SetResultUnit(lc_CircumferenceValue.Text, m_UnitString);
      }
    }

    public double Result_DiameterReductionMMValue
    {
      get
      {
        return m_Result_DiameterReductionMMValue;
      }

      set
      {
        // The millimetre reduction uses the shared decimal places and unit string; the percentage
        // results below do not.
        m_Result_DiameterReductionMMValue = value;
        lc_DiameterReductionMMValue.Text = GetStringFromDouble(value, m_DecimalPlace);
        lc_DiameterReductionMMUnit.Text = SetResultUnit(lc_DiameterReductionMMValue.Text, m_UnitString);
      }
    }

    public double Result_DiameterReductionProcentValue
    {
      get
      {
        return m_Result_DiameterReductionProcentValue;
      }

      set
      {
        m_Result_DiameterReductionProcentValue = value;
        // Percentage results (this one, the cross-section value and ovality) always use two
        // decimals and a fixed "%" unit, whatever DecimalPlace is set to.
        lc_DiameterReductionProcentValue.Text = GetStringFromDouble(value, 2); 
        lc_DiameterReductionProcentUnit.Text = SetResultUnit(lc_DiameterReductionProcentValue.Text, "%");
      }
    }

    public double Result_CSAPValue
    {
      get
      {
        return m_Result_CSAPValue;
      }

      set
      {
        m_Result_CSAPValue = value;
        // Two decimals and "%", the same as the other percentage results.
        lc_CSAPValue.Text = GetStringFromDouble(value, 2);
        lc_CSAPUnit.Text = SetResultUnit(lc_CSAPValue.Text, "%");
      }
    }

    public double Result_OvalityValue
    {
      get
      {
        return m_Result_OvalityValue;
      }

      set
      {
        m_Result_OvalityValue = value;
        // Two decimals and "%", the same as the other percentage results.
        lc_OvalityValue.Text = GetStringFromDouble(value, 2);
        lc_OvalityUnit.Text =SetResultUnit(lc_OvalityValue.Text, "%");
      }
    }

    /// <summary>
    /// Anzahl der Nachkommastellen für die Anzeige.
    /// </summary>
    public int DecimalPlace
    {
      get
      {
        return m_DecimalPlace;
      }

      set
      {
        // Only stored. Labels already on screen keep their text until their result property is set
        // again.
        m_DecimalPlace = value;
      }
    }

    /// <summary>
    /// SetView nach einem änderndem MeasurementType oder ShapeType
    /// </summary>
    /// <param name="aEMeasurementType"></param>
    public void SetMeasurementType(EMeasurementTypes? aEMeasurementType)
    {
      // The nullable type is stored first and the layout is refreshed afterwards. A null value is
      // accepted and stored as is.
      m_MeasurementType = aEMeasurementType;
      SetVisibles();
    }

    /// <summary>
    /// SetView nach einem änderndem MeasurementType oder ShapeType
    /// </summary>
    /// <param name="aEShapeType"></param>
    public void SetShapeType(EShapeType aEShapeType)
    {
      // Goes through the ShapeType setter, so a shape outside its four cases throws before
      // SetVisibles runs.
      ShapeType = aEShapeType;
      SetVisibles();
    }

    #region IShowSynchronized
    /// <summary>
    /// The control itself is returned as the synchronizing object, so callers can marshal calls
    /// onto the thread that created it.
    /// </summary>
    public System.Windows.Forms.Control SynchronizingObject => this;
    #endregion

    #region IMeasVersionOne

    public IVmMeasurementDiameter2Laser ViewModel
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

    private void StartStop_simpleButton_Click(object sender, EventArgs e)
    {
      // Start and stop share one button; the view model decides which action a click means.
      ViewModel.MeasurementStartStop();
    }

    /// <summary>
    /// Der Button um Start und Stop der Messung einzuleiten
    /// </summary>
    public void SetStartStopButton(bool aStart, bool aEnable)
    {
      // Start state shows the start text and icon, or in camera-check mode the recording-start
      // text and play icon. Stop state shows the break text and cancel icon; in camera-check mode
      // only the text changes.
      if(aStart == true)
      {
        StartStop_simpleButton.Text = resMessageText.Button_StartMeasurement;
        StartStop_simpleButton.Image = resMeasurementPictures.DNBestimmungOrpheus2Start;
        if (Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.OpticalConceptualization)
        {
          StartStop_simpleButton.Text = resMessageText.Button_Verify2LaserRecordStart;
          StartStop_simpleButton.Image = resMeasurementPictures.Verify2LaserRecordPlay24;
        }
      }
      else
      {
        StartStop_simpleButton.Text = resMessageText.Button_BreakMeasurement;
        StartStop_simpleButton.Image = resMeasurementPictures.Cancle24;
        if (Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.OpticalConceptualization)
        {
          StartStop_simpleButton.Text = resMessageText.Button_Verify2LaserRecordBreak;
        }
      }
      // The enabled state is applied before SetFocus, so SetFocus chooses between the buttons as
      // they now are.
      StartStop_simpleButton.Enabled = aEnable;
      //nach außen hin focus entziehen wegen Messung vorbereiten
      SetFocus();
    }

    /// <summary>
    /// Eine Anweisungstext für den User -  Was soll der User machen.
    /// </summary>
    public string InstructionText
    {
      set
      {
        instructiuon_LabelControl.Text = value;
      }
    }

    /// <summary>
    /// Setzt den richtigen Text vor die Arbeitsanleitung
    /// </summary>
    /// <param name="aEMesurementTwoLaserDiameteIconState"></param>
    public void SetInstructionIcon(EMeasurementTwoLaserDiameterState aEMesurementTwoLaserDiameteIconState)
    {
      // Each state shows its own help image. States not listed clear the image.
      switch (aEMesurementTwoLaserDiameteIconState)
      {
        case EMeasurementTwoLaserDiameterState.Init00:
          labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2Hilfe1;
          break;
        case EMeasurementTwoLaserDiameterState.Init03:
          labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2Hilfe2;
          break;
        case EMeasurementTwoLaserDiameterState.StartMeasurement:
          labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2Hilfe3;
          break;
        case EMeasurementTwoLaserDiameterState.ManualMeasure:
          labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2Hilfe4;
          break;
        case EMeasurementTwoLaserDiameterState.Result:
          labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2Hilfe5;
          // In camera-check mode, the result image is replaced by one of three focus-quality
          // images chosen by m_EVerify2Laser. Any other value keeps the default result image.
          if (m_Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.OpticalConceptualization)
          {
            if(m_EVerify2Laser == EVerify2Laser.Well)
            {
              labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.Verfiy2LaserFocusOkay;
            }
            else if (m_EVerify2Laser == EVerify2Laser.Enough)
            {
              labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.Verfiy2LaserFocusWarning;
            }
            else if (m_EVerify2Laser == EVerify2Laser.NotGood)
            {
              labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.Verfiy2LaserFocusBad;
            }
          }
          break;
        case EMeasurementTwoLaserDiameterState.ErrorVideocard:
          labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2ErrorVideocard;
          break;
        case EMeasurementTwoLaserDiameterState.ErrorBP:
          labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2ErrorBP;
          break;
        default:
          labelControl_InstructionIcon.Appearance.Image = null;
          break;
      }
    }

    /// <summary>
    /// Kameratype
    /// </summary>
    public string CameraType
    {
      set
      {
        camraType_labelControl.Text = value;
      }
    }

    /// <summary>
    /// Kalibrierdatum
    /// </summary>
    public int CalibrationDate
    {
      set
      {
        // Invoke notwendig, da diese Property von Aussen gesetzt wird.
        if (this.InvokeRequired)
        {
          // Invoke blocks until the UI thread has run this setter again with the same value, which
          // then skips this branch.
          base.Invoke(new MethodInvoker(() => CalibrationDate = value));
          return;
        }
        // Zero or negative means the calibration date is unknown. Positive values are converted by
        // DateTimeEx and shown as a short date in the current culture.
        if (value > 0)
        {
          DateTime texti = DateTimeEx.GetDateTimeFromInt(value);
          calibrationDate_labelControl.Text = texti.ToShortDateString();
        }
        else
        {
          calibrationDate_labelControl.Text = resMessageText.Verify2LaserFocus_LastCalibrationUnknow;
        }
      }
    }


    public int SpeedValue
    {
      get
      {
        // The first checked box from 1 to 4 decides the speed; if none is checked, the speed reads
        // as 1.
        if (speed01_checkEdit.Checked == true)
          return (int)1;
        if (speed02_checkEdit.Checked == true)
          return (int)2;
        if (speed03_checkEdit.Checked == true)
          return (int)3;
        if (speed04_checkEdit.Checked == true)
          return (int)4;
        return (int)1;
      }
      set
      {
        // Values outside 1 to 4 check the first box. This setter only checks a box and does not
        // itself uncheck the others.
        switch (value)
        {
          case 1:
            speed01_checkEdit.Checked = true;
            break;
          case 2:
            speed02_checkEdit.Checked = true;
            break;
          case 3:
            speed03_checkEdit.Checked = true;
            break;
          case 4:
            speed04_checkEdit.Checked = true;
            break;
          default:
            speed01_checkEdit.Checked = true;
            break;
        }
      }
    }

    public int DelayValue
    {
      get
      {
        // The spin edit value is truncated by the cast, so 2.7 reads as 2.
        return (int)delay_spinEdit.Value;
      }
      set
      {
        delay_spinEdit.Value = value;
      }
    }

    public int NumRotations
    {
      get
      {
        // Truncated like DelayValue, so a fractional spin value loses its fraction.
        return (int)numRot_spinEdit.Value;
      }
      set
      {
        numRot_spinEdit.Value = value;
      }
    }

    public bool Simulation
    {
      get
      {
        // EditValue is unboxed to bool, so it must hold a bool value; null throws.
        return (bool)Simulation_check.EditValue;
      }
      set
      {
        Simulation_check.EditValue = value;
      }
    }

    private void Simulation_check_CheckedChanged(object sender, EventArgs e)
    {
      // The view model receives the check box's new value as the test mode.
      ViewModel.SetTestmode((bool)Simulation_check.EditValue);
    }

    public bool SimulationProfilArt
    {
      get
      {
        return (bool)Simulation_checkProfilArt.EditValue;
      }
      set
      {
        Simulation_checkProfilArt.EditValue = value;
      }
    }

    private void Simulation_checkProfilArt_CheckedChanged(object sender, EventArgs e)
    {
      // The view model receives the new value of the profile-type simulation box.
      ViewModel.SetProfilArt((bool)Simulation_checkProfilArt.EditValue);
    }

    public bool Interlaced
    {
      get
      {
        return interlaced_checkEdit.Checked;
      }
      set
      {
        interlaced_checkEdit.Checked = value;
      }
    }

    private void OnTransferResults(bool savePicture)
    {
      CloseRequested.Invoke();
    }
    public event TransferResultsHandler TransferResults;

    private void buttonOK_Click(object sender, EventArgs e)
    {
      // Success is flagged before TransferResults fires, so receivers see a successful
      // measurement. In camera-check mode the recording picture is saved first. The false argument
      // tells receivers that no picture is requested.
      ViewModel.MeasurementSuccessful = true;
      if (Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.OpticalConceptualization)
      {
        ViewModel.OnRecordingSavePicture();
      }
      TransferResults.Invoke(false);
    }

    private void buttonSavePicAndOK_Click(object sender, EventArgs e)
    {
      // Same order as the OK button, but the view model handles the save-picture click before the
      // event carries true.
      ViewModel.MeasurementSuccessful = true;
      ViewModel.OnClickSavePicAndOKButton();
      TransferResults.Invoke(true);
    }

    private void initZoom00_simpleButton_Click(object sender, EventArgs e)
    {
      // The two init buttons call InitCamera with index 0 or 1 and false. Nothing happens while no
      // view model is set.
      if (ViewModel != null)
        ViewModel.InitCamera(0, false);
    }

    private void initZoom01_simpleButton_Click(object sender, EventArgs e)
    {
      if(ViewModel != null)
        ViewModel.InitCamera(1, false);
    }
    #endregion

    #region KeyPressHandling

    /// <summary>
    /// Tastenkombinationen d.h. Hotkeys um Shortcuts mit der Tastatur starten zu können.
    /// </summary>
    public bool ProcessCmdKeyIntern(ref Message msg, Keys keyData)
    {
      bool result = false;
      //nur direkt auf diese user control anwenden!
      if (keyData == Keys.Escape)
      {
        // Escape normally asks for the page to close. If the focused control is a LookUpEdit with
        // its dropdown open, the key stays unhandled so the dropdown can take it. The key is also
        // left unhandled when nothing subscribes to CloseRequested.
        Control control = Win32UserApi.GetFocusedControl();
        if (!(control is LookUpEdit && ((LookUpEdit)control).IsPopupOpen))
        {
          if (CloseRequested != null)
          {
            CloseRequested.Invoke();
            result = true;
          }
        }
      }
      else if (keyData == (Keys.S | Keys.Control))
      {
        // Ctrl+S acts like clicking start/stop, but only while that button is enabled. The button
        // is focused first, so focus ends on the control that was triggered.
        if (StartStop_simpleButton.Enabled == true)
        {
          StartStop_simpleButton.Focus();
          StartStop_simpleButton_Click(this, new EventArgs());
          result = true;
        }
      }
      return result;
    }

    /// <summary>
    /// override methode arbeitet nur lokal
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="keyData"></param>
    /// <returns></returns>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Page hotkeys get the first chance; only keys they do not handle go on to standard WinForms
      // processing.
      bool result = ProcessCmdKeyIntern(ref msg, keyData); // when used by global developer key handler
      if (!result)
      {
        result = base.ProcessCmdKey(ref msg, keyData); // use windows gui default processing
      }
      return result;
    }
    #endregion

    private void sb_HeightClipboard_Click(object sender, EventArgs e)
    {
      // Each clipboard button copies the text shown in its value label, so the copy carries the
      // label's formatting and decimal places.
      SetClipboardText(lc_HeightValue);
    }

    private void sb_WidthClipboard_Click(object sender, EventArgs e)
    {
      SetClipboardText(lc_WidthValue);
    }


    private void sb_CircumferenceClipboard_Click(object sender, EventArgs e)
    {
      SetClipboardText(lc_CircumferenceValue);
    }

    private void sb_DiameterReductionMMClipboard_Click(object sender, EventArgs e)
    {
      SetClipboardText(lc_DiameterReductionMMValue);
    }

    private void sb_DiameterReductionProcentClipboard_Click(object sender, EventArgs e)
    {
      SetClipboardText(lc_DiameterReductionProcentValue);
    }

    private void sb_CSAPClipboard_Click(object sender, EventArgs e)
    {
      SetClipboardText(lc_CSAPValue);
    }

    private void sb_OvalityClipboard_Click(object sender, EventArgs e)
    {
      SetClipboardText(lc_OvalityValue);
    }


    private void SetClipboardText(LabelControl aLabelControl)
    {
      // Empty labels are skipped, because Clipboard.SetText throws for a null or empty string and
      // the clipboard would otherwise stay as it was anyway.
      string texti = aLabelControl.Text;
      if (!string.IsNullOrEmpty(texti))
      {
        Clipboard.SetText(texti);
      }
      return;

    }


    /// <summary>
    /// Setzt die Höhe in Abhängigkeit der Weite und des ShapeType
    /// </summary>
    private void SetHeightByWidthAndShape()
    {
      // Example with a width of 600: height becomes 900 for Elliptical2x3 (×1.5), 1050 for
      // Elliptical4x7 (×7/4) and 750 for Egg303005 (×5/4). Other shapes copy the width. Reading
      // ShapeType throws if no profile is selected.
      m_Updating = true;
      switch (ShapeType)
      {
        case EShapeType.Elliptical2x3:
          GisobjectHeightInside = m_GisobjectWidthInside * 1.5;
          break;
        case EShapeType.Elliptical4x7:
          GisobjectHeightInside = m_GisobjectWidthInside * 7.0 / 4;
          break;
        case EShapeType.Egg303005:
          GisobjectHeightInside = m_GisobjectWidthInside * 5.0 / 4;
          break;
        default:
          GisobjectHeightInside = m_GisobjectWidthInside;
          break;
      }
      m_Updating = false;
    }

    /// <summary>
    /// Setzt die Weite in Abhängigkeit der Höhe und des ShapeType
    /// </summary>
    private void SetWidthByHeightAndShape()
    {
      // Inverse of the height rule: a height of 900 gives 600 for Elliptical2x3, 1050 gives 600
      // for Elliptical4x7 and 750 gives 600 for Egg303005. A round trip returns the original
      // width.
      m_Updating = true;
      switch (ShapeType)
      {
        case EShapeType.Elliptical2x3:
          GisobjectWidthInside = m_GisobjectHeightInside * 2 / 3;
          break;
        case EShapeType.Elliptical4x7:
          GisobjectWidthInside = m_GisobjectHeightInside * 4.0 / 7;
          break;
        case EShapeType.Egg303005:
          GisobjectWidthInside = m_GisobjectHeightInside * 4.0 / 5;
          break;
        default:
          GisobjectWidthInside = m_GisobjectHeightInside;
          break;
      }
      m_Updating = false;
    }

    private void dxSimpleTextbox_GisobjectHeightInside_EditControl_EditValueChanged(object sender, EventArgs e)
    {
      // Changes made through the property setters arrive here with m_Updating set and return at
      // once. This keeps height and width from recomputing each other in a loop.
      if (m_Updating)
        return;
      // The field is NaN while the text is checked, so it stays NaN if the check throws. Otherwise
      // it takes the value the check returns.
      m_GisobjectHeightInside = double.NaN;
      m_GisobjectHeightInside = CheckDxTextBoxWarningMessage(dxSimpleTextbox_GisobjectHeightInside);
      SetWidthByHeightAndShape();
      // The view model gets height, width and shape together, only after the dependent side has
      // been recomputed.
      ViewModel.OnChangeGisobjectWidthAndHeightAndShapetype(GisobjectHeightInside, GisobjectWidthInside, ShapeType);
    }

    private void dxSimpleTextbox_GisobjectWidthInside_EditControl_EditValueChanged(object sender, EventArgs e)
    {
      // Mirrors the height handler: it ignores programmatic changes, takes the checked width,
      // derives the height from the shape and reports all three.
      if (m_Updating)
        return;
      m_GisobjectWidthInside = double.NaN;
      m_GisobjectWidthInside = CheckDxTextBoxWarningMessage(dxSimpleTextbox_GisobjectWidthInside);
      SetHeightByWidthAndShape();
      ViewModel.OnChangeGisobjectWidthAndHeightAndShapetype(GisobjectHeightInside, GisobjectWidthInside, ShapeType);
    }
  }

}
