/*
 * Hosts a diameter measurement inside the shared image-measure frame. The constructor hides the
 * top buttons, gives the lower pair the Abort and Ok modes, builds a measuring page and a results
 * page, and opens on the measuring page. Setters called by the view model move to the UI thread
 * first. They then fill the results page, swap the instruction image, or enable control groups on
 * the measuring page. The view model is shared with the base frame and the measuring page, and
 * closing is routed through it.
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Measurement;
using Microsoft.Practices.Prism.Events;
using Spring.Context;

namespace MIRAVEL.Gui.DevExp.Measurement
{
	public partial class ucMeasurementDiameterWithLift : ucImageMeasureControl, IViMeasurementDiameterWithLift
	{

		private ucMeasurementDiameterWithLiftMeasPage m_MeasPage;
		private ucMeasurementDiameterResults m_ResultPage;
		private IVmMeasurementDiameterWithLift m_ViewModel;

		protected override Control ResultPage => m_ResultPage;

		protected override Control MeasuringPage => m_MeasPage;

		public ucMeasurementDiameterWithLift()
		{
			InitializeComponent();

			// The upper buttons are blanked and tagged NoButtonText, and TopButtonsAvailable is
			// turned off, so only the lower Abort/Ok pair is offered.
			LeftButton.Tag = EButtonMode.NoButtonText; LeftButton.Text = ""; LeftButton.Image = null;
			RightButton.Tag = EButtonMode.NoButtonText; RightButton.Text = ""; RightButton.Image = null;
			TopButtonsAvailable = false;

			LeftButton2.Tag = EButtonMode.Abort; LeftButton2.Text = "Abbrechen (ESC)"; LeftButton2.Image = resMeasurementPictures.Close24;
			RightButton2.Tag = EButtonMode.Ok; RightButton2.Text = "Ok (ENTER)"; RightButton2.Image = resMeasurementPictures.Ok24;

			if (m_MeasPage == null)
			{
				m_MeasPage = new ucMeasurementDiameterWithLiftMeasPage();
				m_MeasPage.ViewModel = ViewModel;
			}

			if (m_ResultPage == null)
			{
				m_ResultPage = new ucMeasurementDiameterResults();
			}
			// The results page is built only here, so this handler is attached once and routes its
			// transfer requests to OnTransferResults.
			m_ResultPage.TransferResults += OnTransferResults;

			ShowMeasuringPageNoScroll();

		}

		public IVmMeasurementDiameterWithLift ViewModel
		{
			get { return m_ViewModel; }
			// The view model is stored for the base frame, locally and on the measuring page. The
			// page skips its slider calls while its copy is null.
			set
			{
				ViewModelBase = value;
				m_ViewModel = value;
				m_MeasPage.ViewModel = ViewModel;
			}
		}

		public double Result
		{
			set
			{
				// The setter may be called off the UI thread, in which case it re-invokes itself
				// there. A negative value shows "n/a". Otherwise at most one decimal is shown, so
				// 12.34 becomes "12.3" and 12.0 becomes "12".
				if (InvokeRequired)
					Invoke((MethodInvoker)delegate () { Result = value; });
				else
				{
					if (ResultPage != null)
					{
						if (value < 0)
						{
							m_ResultPage.Diameter = "n/a";
						}
						else
						{
							m_ResultPage.Diameter = string.Format("{0:0.#}", value);
						}
					}
				}
			}
		}

		public string ResultDN
		{
			set
			{
				if (this.InvokeRequired)
					this.Invoke((MethodInvoker)delegate () { ResultDN = value; });
				else
				{
					if (ResultPage != null)
					{
						m_ResultPage.ClassDN = value;
					}
				}
			}
		}

		public void InitializeUnits()
		{
			if (this.InvokeRequired)
			{
				this.Invoke((MethodInvoker)delegate () { InitializeUnits();});
				return;
			}
			m_ResultPage?.InitializeUnits();
		}

		public override bool Closing()
		{
			// The first call sets m_Closing, lets the view model handle the close and returns
			// false. While m_Closing stays set, later calls return true at once without notifying
			// the view model again.
			if (m_Closing) return true;
			m_Closing = true;
			ViewModel?.OnClickClose(); 
			return false;
		}

		public override bool CanLeave => true;

		public override bool CanEnter => false;

		public override string HeaderText => resMessageText.DNWithLift_Caption;

		public override Image HeaderImage => resMeasurementPictures.DNBestimmung24;

		public override string CloseTooltip => resMessageText.Measurement_CloseMeasDamage;

		public override EMeasurementImage InstructionImage
		{
			set
			{
				// After moving to the UI thread, each of the four circle positions gets its help
				// image, and any other value clears the image.
				if (InvokeRequired)
				{
					Invoke((MethodInvoker)delegate () { InstructionImage = value; });
					return;
				}

				switch (value)
				{
					case EMeasurementImage.DiameterCirclePosition1:
						InstructionImageControl.Appearance.Image = resDiameterMeasurement.DurchmesserHubHilfe1;
						break;

					case EMeasurementImage.DiameterCirclePosition2:
						InstructionImageControl.Appearance.Image = resDiameterMeasurement.DurchmesserHubHilfe2;
						break;

					case EMeasurementImage.DiameterCirclePosition3:
						InstructionImageControl.Appearance.Image = resDiameterMeasurement.DurchmesserHubHilfe3;
						break;

					case EMeasurementImage.DiameterCirclePosition4:
						InstructionImageControl.Appearance.Image = resDiameterMeasurement.DurchmesserHubHilfe4;
						break;

					default:
						InstructionImageControl.Appearance.Image = null;
						break;
				}
			}
		}

		/// <summary>
		/// Die Seite zeigt keine Lupe; der Wert wird nur gehalten.
		/// </summary>
		public bool MagnifierOn { get; set; }

		/// <summary>
		/// These setters forward to the measuring page through that page's own Invoke, and each one
		/// toggles a button pair together with its slider. They do nothing while the page is null.
		/// </summary>
		public bool ButtonsLeftRightEnable
		{
			set
			{
				if (m_MeasPage != null)
				{
					if (m_MeasPage.InvokeRequired)
					{
						m_MeasPage.Invoke((MethodInvoker)delegate () { m_MeasPage.ButtonsLeftRightEnable = value; });
						return;
					}

					m_MeasPage.ButtonsLeftRightEnable = value;
				}
			}
		}

		public bool BottonsUpDownEnable
		{
			set
			{
				if (m_MeasPage != null)
				{
					if (m_MeasPage.InvokeRequired)
					{
						m_MeasPage.Invoke((MethodInvoker)delegate () { m_MeasPage.BottonsUpDownEnable = value; });
						return;
					}

					m_MeasPage.BottonsUpDownEnable = value;
				}
			}
		}

		public bool ButtonsPlusMinusEnable
		{
			set
			{
				if (m_MeasPage != null)
				{
					if (m_MeasPage.InvokeRequired)
					{
						m_MeasPage.Invoke((MethodInvoker)delegate () { m_MeasPage.ButtonsPlusMinusEnable = value; });
						return;
					}

					m_MeasPage.ButtonsPlusMinusEnable = value;
				}
			}
		}

	}
}
