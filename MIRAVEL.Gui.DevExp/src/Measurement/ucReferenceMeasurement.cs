/*
 * A WinForms measurement control for a reference measurement, built on ucImageMeasureControl and
 * implementing IViReferenceMeasurement. The constructor sets up the navigator buttons, creates a
 * measuring page and a damage result page, and hands both to the base class. Camera, magnifier,
 * diameter and view-model members pass straight through to the measuring page. Unit settings go to
 * both pages and are also kept here, because the Result setter formats its value with them.
 * InitImperialMetricUnitSystem must therefore run before Result is assigned.
 */
namespace MIRAVEL.Gui.DevExp.Measurement
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using MIRAVEL.Gui.Interface.Measurement;
  using MIRAVEL.Measurement.Interface;

  public class ucReferenceMeasurement : ucImageMeasureControl, IViReferenceMeasurement
    {
        ucReferenceMeasurementMeasPage m_ReferenceMeasurementMeasPage;
        ucMeasurementDamageResult m_ResultPage;
        private IMetricImperialSettings m_MetricImperialSettings;
        private IVmReferenceMeasurement m_ViewModel;
        private IContainer components = null;

        protected override Control ResultPage
        {
          get
          {
            return m_ResultPage;
          }
        }

        protected override Control MeasuringPage
        {
          get
          {
            return m_ReferenceMeasurementMeasPage;
          }
        }

        public ucReferenceMeasurement()
        {
            this.InitializeComponent();
            // Each navigator button gets an EButtonMode tag along with its caption and icon.
            // RightButton2 uses the literal caption "OK" rather than a resource string.
            LeftButton.Tag = EButtonMode.Reset;
            LeftButton.Text = resMessageText.Navigator_Button_Reset;
            LeftButton.Image = resMeasurementPictures.SVVermessungNeu24;
            RightButton.Tag = EButtonMode.Snapshot;
            RightButton.Text = resMessageText.Navigator_Button_Capture;
            RightButton.Image = resMeasurementPictures.camera2;
            LeftButton2.Tag = EButtonMode.Undo;
            LeftButton2.Text = resMessageText.Navigator_Button_Undo;
            LeftButton2.Image = resMeasurementPictures.NavigatorUndo;
            RightButton2.Tag = EButtonMode.OkumPos;
            RightButton2.Text = "OK";
            RightButton2.Image = resMeasurementPictures.Ok24;
            // Both pages must exist before the constructor returns, because the pass-through
            // members below use them without null checks.
            if (m_ReferenceMeasurementMeasPage == null)
            {
                m_ReferenceMeasurementMeasPage = new ucReferenceMeasurementMeasPage();
            }            
            // The getter override above leaves the base setter in place, so this assignment hands
            // the page to the base class. The getter then returns the field.
            MeasuringPage = m_ReferenceMeasurementMeasPage;
            if (m_ResultPage == null)
            {
                m_ResultPage = new ucMeasurementDamageResult();
            }
            // Only one result value is shown. The result page's TransferResults event is routed to
            // the inherited OnTransferResults handler.
            m_ResultPage.Result2Visible = false;
            m_ResultPage.TransferResults += OnTransferResults;
            this.ResultPage = m_ResultPage;
        }

        /// <summary>
        /// The settings are stored for the Result setter and also forwarded to both pages.
        /// </summary>
        public void InitImperialMetricUnitSystem(IMetricImperialSettings aMetricImperialSettings)
        {
          m_MetricImperialSettings = aMetricImperialSettings;
          m_ReferenceMeasurementMeasPage?.InitImperialMetricUnitSystem(aMetricImperialSettings);
          m_ResultPage?.InitImperialMetricUnitSystem(aMetricImperialSettings);
        }
     
      public IVmReferenceMeasurement ViewModel
        {
          get => m_ViewModel;
          set
          {
            // The view model is set in three places: on the base class as ViewModelBase, in the
            // typed field, and on the measuring page. This keeps all three in step.
            ViewModelBase = value;
            m_ViewModel = value;
            m_ReferenceMeasurementMeasPage.ViewModel = m_ViewModel;
          }
        }

        public void ClearCameraList()
        {
          m_ReferenceMeasurementMeasPage.ClearCameraList();
        }

        public void AddCamera(string aCameraName)
        {
          m_ReferenceMeasurementMeasPage.AddExistingCamera(aCameraName);
        }

        public string SelectedCameraName
      {
          get => m_ReferenceMeasurementMeasPage.SelectedCameraName;
          set => m_ReferenceMeasurementMeasPage.SelectedCameraName = value;
      }

      public bool MagnifierOn
      {
        get => m_ReferenceMeasurementMeasPage.MagnifierOn;
        set => m_ReferenceMeasurementMeasPage.MagnifierOn = value;
      }

      /// <summary>
      /// The pipe diameter properties are write-only and simply forward to the measuring page.
      /// </summary>
      public int PipeDiameterDN
        {
          set => m_ReferenceMeasurementMeasPage.PipeDiameterDN = value;
        }

        public bool PipeDiameterDNVisible
        {
          set => m_ReferenceMeasurementMeasPage.PipeDiameterDNVisible = value;
        }

        public double InnerDiameter
      {
          get => m_ReferenceMeasurementMeasPage.InnerDiameter;
          set => m_ReferenceMeasurementMeasPage.InnerDiameter = value;
      }

		  /// <summary>
		  /// Write-only. The value is formatted with the unit settings' millimetre-or-inch format
		  /// string and shown as the result size. It needs InitImperialMetricUnitSystem to have run
		  /// first.
		  /// </summary>
		  public double Result
		  {
			set
			{
				if (ResultPage != null)
				{
          m_ResultPage.ResultSize = String.Format(m_MetricImperialSettings.UnitFormatMilliMeterMinimumDigitsInch3OrMinimumDigits, value);
        }
		  }
		}

		/// <summary>
		/// Two-phase close using the inherited m_Closing flag. The first call sets the flag, asks
		/// the view model to close and returns false. Every later call returns true.
		/// </summary>
		public override bool Closing()
		  {
			  if (m_Closing)
			  {
				  return true;
			  }
			  m_Closing = true;
          if (ViewModel != null)
          {
            ViewModel.OnClickClose();
          }
          return false;
		  }

		  /// <summary>
		  /// Leaving this control is always allowed, but entering it is never reported as possible.
		  /// </summary>
		  public override bool CanLeave
		  {
			  get
			  {
				  return true;
			  }
		  }

		  public override bool CanEnter
		  {
			  get
			  {
				  return false;
			  }
		  }

		  public override string HeaderText
		  {
			  get
			  {
				  return resMessageText.Measurement_DamageCaption;
			  }
		  }

		  public override Image HeaderImage
		  {
			  get
			  {
				  return resMeasurementPictures.SVVermessung24;
			  }
		  }

		  public override string CloseTooltip
		  {
			  get
			  {
				  return resMessageText.Measurement_CloseMeasDamage;
			  }
		  }

		  /// <summary>
		  /// Only the four reference help images map to resources. Any other value clears the
		  /// instruction image.
		  /// </summary>
		  public override EMeasurementImage InstructionImage
		  {
			  set
			  {
				  switch (value)
				  {
				      case EMeasurementImage.SchadensvermReferenzHilfe1:
					    this.InstructionImageControl.Appearance.Image = resDamageMeasurement.SchadensvermReferenzHilfe1;
					    break;
				      case EMeasurementImage.SchadensvermReferenzHilfe2:
					    this.InstructionImageControl.Appearance.Image = resDamageMeasurement.SchadensvermReferenzHilfe2;
					    break;
				      case EMeasurementImage.SchadensvermReferenzHilfe3:
					    this.InstructionImageControl.Appearance.Image = resDamageMeasurement.SchadensvermReferenzHilfe3;
					    break;
				      case EMeasurementImage.SchadensvermReferenzHilfe4:
					    this.InstructionImageControl.Appearance.Image = resDamageMeasurement.SchadensvermReferenzHilfe4;
					    break;
				      default:
					    this.InstructionImageControl.Appearance.Image = null;
					    break;
				  }
			  }
		  }

		  /// <summary>
		  /// Disposes the designer's component container, if there is one, before the base cleanup.
		  /// </summary>
		  protected override void Dispose(bool disposing)
		  {
			  if (disposing && components != null)
			  {
				  components.Dispose();
			  }
			  base.Dispose(disposing);
		  }

		  /// <summary>
		  /// Designer-generated setup that applies the localized resources for this control.
		  /// </summary>
		  private void InitializeComponent()
		  {
			  ComponentResourceManager resources = new ComponentResourceManager(typeof(ucReferenceMeasurement));
			  this.SuspendLayout();
			  resources.ApplyResources(this, "$this");
			  this.AutoScaleMode = AutoScaleMode.Font;
			  this.Name = "ucReferenceMeasurement";
			  this.ResumeLayout(false);
		  }
	}
}
