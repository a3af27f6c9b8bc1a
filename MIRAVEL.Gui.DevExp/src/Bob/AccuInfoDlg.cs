/*
 * Shows the voltage and charge of two accus from a registered power supply, and lets the user
 * switch the accu in use or close the dialog. RegisterAccuPowerSupply stores the supply,
 * subscribes to its change event, picks artwork for the device's construction and draws once. Each
 * later change event redraws through UpdateView, which moves the work to the UI thread.
 * UnregisterAccuPowerSupply detaches the handler. Return and Escape close the dialog while it is
 * visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MIRAVEL.Hardware.Interface;

using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Common.Interface.Hardware;

namespace MIRAVEL.Gui.DevExp.Bob
{
	public partial class AccuInfoDlg : DevExpress.XtraEditors.XtraForm
	{
		public AccuInfoDlg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stays miniLite unless a non-null device is registered, and decides which background and
		/// animation images are used.
		/// </summary>
		private EConstructionIdentifier m_ConstructionIdentifier = EConstructionIdentifier.miniLite;
		private IPowerSupplyTwoAccus m_AccuPowerSupply;

		/// <summary>
		/// A null device clears the supply and returns before subscribing or redrawing, but keeps
		/// the construction identifier from an earlier call.
		/// </summary>
		public void RegisterAccuPowerSupply(IMiniLite2 aAccuPowerSupply)
		{
			if (null != aAccuPowerSupply)
			{
				m_ConstructionIdentifier = aAccuPowerSupply.ConstructionIdentifier;
			}
			m_AccuPowerSupply = (null != aAccuPowerSupply) ? aAccuPowerSupply.AccuPowerSupply : null;
			if (null == m_AccuPowerSupply)
				return;
			m_AccuPowerSupply.OnAccuPowerSupplyChangedEventHandler += m_OnAccuPowerSupplyChangedEventHandler;

			// Only miniMicro gets the Micro artwork. Every other identifier gets the default
			// images, which also restores them after an earlier miniMicro registration.
			if (EConstructionIdentifier.miniMicro == m_ConstructionIdentifier)
			{
				panelControl1.ContentImage = resImagesBob.AkkuInfoMainMicro;
				labelAccu1Animate.Appearance.Image = resImagesBob.AccuInfoAnimationMicro1;
				labelAccu2Animate.Appearance.Image = resImagesBob.AccuInfoAnimationMicro2;
			}
			else
			{
				panelControl1.ContentImage = resImagesBob.AkkuInfoMain;
				labelAccu1Animate.Appearance.Image = resImagesBob.AccuInfoAnimation1;
				labelAccu2Animate.Appearance.Image = resImagesBob.AccuInfoAnimation2;
			}

			UpdateView();
		}
		public void UnregisterAccuPowerSupply()
		{
			// Only removes the event handler; the stored supply stays set, so the switch button
			// can still reach it.
			if (null == m_AccuPowerSupply)
				return;
			m_AccuPowerSupply.OnAccuPowerSupplyChangedEventHandler -= m_OnAccuPowerSupplyChangedEventHandler;
		}
		private string VoltageToString(int aVoltage)
		{
			// The input is divided by 1000 and shown with one decimal. For example, 12340 becomes
			// 12.34 and prints as "12.3 V", with the decimal separator of the current culture.
			double bvoltage = (double)aVoltage;
			bvoltage = bvoltage / 1000.0;
			return (bvoltage.ToString("0.0 V"));
		}
		private void UpdateView()
		{
			// Change events may arrive on another thread, so the call is re-run on the UI thread
			// with Invoke, which blocks until the redraw finishes. If the handle is neither
			// created nor disposed, the update is skipped.
			if (InvokeRequired)
			{
				if (IsHandleCreated || IsDisposed)
					Invoke(new MethodInvoker(this.UpdateView));
				return;
			}

			if (null == m_AccuPowerSupply)
			{
				return;
			}

			// A disconnected accu gets empty voltage and charge texts.
			if (m_AccuPowerSupply.Accu1Connected)
			{
				labelVoltage1.Text = VoltageToString(m_AccuPowerSupply.Accu1Voltage);
				labelChargeAccu1.Text = m_AccuPowerSupply.Accu1Charge.ToString() + " %";
			}
			else
			{
				labelVoltage1.Text = "";
				labelChargeAccu1.Text = "";
			}

			if (m_AccuPowerSupply.Accu2Connected)
			{
				labelVoltage2.Text = VoltageToString(m_AccuPowerSupply.Accu2Voltage);
				labelChargeAccu2.Text = m_AccuPowerSupply.Accu2Charge.ToString() + " %";
			}
			else
			{
				labelVoltage2.Text = "";
				labelChargeAccu2.Text = "";
			}

			// For the accu in use, the image is full, half or empty by comparing the charge with
			// the two borders using strict greater-than. A charge equal to a border therefore
			// falls to the lower level.
			if (m_AccuPowerSupply.Accu1Connected && m_AccuPowerSupply.Accu1Used)
			{
				if (m_AccuPowerSupply.Accu1Charge > m_AccuPowerSupply.ACCU_FULL_TO_HALF_BORDER)
				{
					labelAccu1.Appearance.Image = resImagesBob.AkkuInfoInUseFull;
				}
				else if (m_AccuPowerSupply.Accu1Charge > m_AccuPowerSupply.ACCU_HALF_TO_EMPTY_BORDER)
				{
					labelAccu1.Appearance.Image = resImagesBob.AkkuInfoInUseHalf;
				}
				else
				{
					labelAccu1.Appearance.Image = resImagesBob.AkkuInfoInUseEmpty;
				}
				labelAccu1.Visible = true;
				labelAccu1Animate.Visible = false;
			}
			else if (m_AccuPowerSupply.Accu1Connected && !m_AccuPowerSupply.Accu1Used)
			{
				// An idle accu at or below the half-to-empty border hides the static label and
				// shows the animated one instead.
				if (m_AccuPowerSupply.Accu1Charge > m_AccuPowerSupply.ACCU_FULL_TO_HALF_BORDER)
				{
					labelAccu1.Appearance.Image = resImagesBob.AkkuInfoNotUsedFull;
					labelAccu1.Visible = true;
					labelAccu1Animate.Visible = false;
				}
				else if (m_AccuPowerSupply.Accu1Charge > m_AccuPowerSupply.ACCU_HALF_TO_EMPTY_BORDER)
				{
					labelAccu1.Appearance.Image = resImagesBob.AkkuInfoNotUsedHalf;
					labelAccu1.Visible = true;
					labelAccu1Animate.Visible = false;
				}
				else
				{
					labelAccu1.Visible = false;
					labelAccu1Animate.Visible = true;
				}
			}
			else
			{
				// A disconnected accu hides both its static and animated labels.
				labelAccu1.Visible = false;
				labelAccu1Animate.Visible = false;
			}

			// Accu 2 follows the same rules as accu 1.
			if (m_AccuPowerSupply.Accu2Connected && m_AccuPowerSupply.Accu2Used)
			{
				if (m_AccuPowerSupply.Accu2Charge > m_AccuPowerSupply.ACCU_FULL_TO_HALF_BORDER)
				{
					labelAccu2.Appearance.Image = resImagesBob.AkkuInfoInUseFull;
				}
				else if (m_AccuPowerSupply.Accu2Charge > m_AccuPowerSupply.ACCU_HALF_TO_EMPTY_BORDER)
				{
					labelAccu2.Appearance.Image = resImagesBob.AkkuInfoInUseHalf;
				}
				else
				{
					labelAccu2.Appearance.Image = resImagesBob.AkkuInfoInUseEmpty;
				}
				labelAccu2.Visible = true;
				labelAccu2Animate.Visible = false;
			}
			else if (m_AccuPowerSupply.Accu2Connected && !m_AccuPowerSupply.Accu2Used)
			{
				if (m_AccuPowerSupply.Accu2Charge > m_AccuPowerSupply.ACCU_FULL_TO_HALF_BORDER)
				{
					labelAccu2.Appearance.Image = resImagesBob.AkkuInfoNotUsedFull;
					labelAccu2.Visible = true;
					labelAccu2Animate.Visible = false;
				}
				else if (m_AccuPowerSupply.Accu2Charge > m_AccuPowerSupply.ACCU_HALF_TO_EMPTY_BORDER)
				{
					labelAccu2.Appearance.Image = resImagesBob.AkkuInfoNotUsedHalf;
					labelAccu2.Visible = true;
					labelAccu2Animate.Visible = false;
				}
				else
				{
					labelAccu2.Visible = false;
					labelAccu2Animate.Visible = true;
				}
			}
			else
			{
				labelAccu2.Visible = false;
				labelAccu2Animate.Visible = false;
			}
			// The switch button is shown only while the supply reports that switching is possible.
			buttonSwitchUsedAccu.Visible = m_AccuPowerSupply.CanSwitchUsedAccu;
		}
		private void m_OnAccuPowerSupplyChangedEventHandler(object sender, EAccuPowerSupplyEvent aAccuEvent)
		{
			UpdateView();
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// The dialog's own keys are checked first; keys it does not handle go to the base form
			// handling.
			bool returnvalue = ProcessCmdKeyIntern(ref msg, keyData);
			if (!returnvalue)
			{
				returnvalue = base.ProcessCmdKey(ref msg, keyData);
			}
			return (returnvalue);
		}
		public bool ProcessCmdKeyIntern(ref Message msg, Keys keyData)
		{
			bool returnvalue = false;
			// A hidden dialog handles no keys.
			if (!Visible)
				return (returnvalue);

			if ((Keys.Return == keyData) || (Keys.Escape == keyData))
			{
				Close();
				returnvalue = true;
			}
			return (returnvalue);
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void buttonSwitchUsedAccu_Click(object sender, EventArgs e)
		{
			// Relies on RegisterAccuPowerSupply having stored a supply.
			m_AccuPowerSupply.SwitchUsedAccu();
		}
	}
}
