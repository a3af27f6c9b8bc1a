/*
 * Lets the user steer a measuring circle with three sliders: vertical position 10–80, horizontal
 * 1–160 and size 1–200. Six step buttons move a slider by one. Each slider change is passed to the
 * view model, and the call is skipped while none is set. Arrow and plus/minus keys drive the same
 * step handlers, and the enable setters switch a button pair and its slider together.
 */
using MIRAVEL.Gui.Interface.Measurement;
using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Measurement
{
	public partial class ucMeasurementDiameterWithLiftMeasPage : UserControl, IViMeasurementDiameterWithLiftMeasPage
	{
		public ucMeasurementDiameterWithLiftMeasPage()
		{
			InitializeComponent();
		}

		public bool BottonsUpDownEnable
		{
			set
			{
				this.up_simpleButton.Enabled = value;
				this.down_simpleButton.Enabled = value;
				this.circleVertPos_trackBarControl.Enabled = value;
			}
		}

		public bool ButtonsLeftRightEnable
		{
			set
			{
				this.left_simpleButton.Enabled = value;
				this.right_simpleButton.Enabled = value;
				this.circleHorPos_trackBarControl.Enabled = value;
			}
		}

		public bool ButtonsPlusMinusEnable
		{
			set
			{
				this.plus_simpleButton.Enabled = value;
				this.minus_simpleButton.Enabled = value;
				this.circleSize_trackBarControl.Enabled = value;
			}
		}

		public IVmMeasurementDiameterWithLift ViewModel { get; set; }

		/// <summary>
		/// A button only moves its slider, and the slider's change event reports the new value.
		/// Buttons, keys and dragging therefore share one path to the view model.
		/// </summary>
		private void up_simpleButton_Click(object sender, EventArgs e)
		{
			this.circleVertPos_trackBarControl.Value++;
		}

		private void down_simpleButton_Click(object sender, EventArgs e)
		{
			this.circleVertPos_trackBarControl.Value--;
		}

		private void left_simpleButton_Click(object sender, EventArgs e)
		{
			this.circleHorPos_trackBarControl.Value--;
		}

		private void right_simpleButton_Click(object sender, EventArgs e)
		{
			this.circleHorPos_trackBarControl.Value++;
		}

		private void plus_simpleButton_Click(object sender, EventArgs e)
		{
			this.circleSize_trackBarControl.Value++;
		}

		private void minus_simpleButton_Click(object sender, EventArgs e)
		{
			this.circleSize_trackBarControl.Value--;
		}

		/// <summary>
		/// Size reports through EditValueChanged, which the designer delays by 200, while the
		/// position sliders use ValueChanged.
		/// </summary>
		private void circleSize_trackBarControl_EditValueChanged(object sender, EventArgs e)
		{
			ViewModel?.OnCircleSizeVlaueChanged(this.circleSize_trackBarControl.Value);
		}

		private void circleHorPos_trackBarControl_ValueChanged(object sender, EventArgs e)
		{
			ViewModel?.OnCircleHorPosChanged(this.circleHorPos_trackBarControl.Value);
		}

		private void circleVertPos_trackBarControl_ValueChanged(object sender, EventArgs e)
		{
			// The vertical value is reported inverted against the slider's maximum of 80: slider
			// 40 sends 40, slider 10 sends 70 and slider 80 sends 0.
			ViewModel?.OnCircleVertPositionChanged(80 - this.circleVertPos_trackBarControl.Value);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Page keys are tried first, and only unhandled keys reach the normal command-key
			// processing.
			var handled = ProcessCmdKeyIntern(ref msg, keyData);
			// Base if handled is false
			if (!handled)
			{
				handled = base.ProcessCmdKey(ref msg, keyData);
			}
			return handled;
		}

		/// <summary>
		/// A key counts as handled only when its button is enabled, so disabling a group also stops
		/// its keys, which then fall through to base handling. Numpad and main-row plus and minus
		/// both map to the size buttons.
		/// </summary>
		public bool ProcessCmdKeyIntern(ref Message msg, Keys keyData)
		{
			bool handled = false;
			switch (keyData)
			{
				case Keys.Left:
					if (left_simpleButton.Enabled)
					{
						left_simpleButton_Click(this, null);
						handled = true;
					}
					break;
				case Keys.Right:
					if (right_simpleButton.Enabled)
					{
						right_simpleButton_Click(this, null);
						handled = true;
					}
					break;
				case Keys.Up:
					if (up_simpleButton.Enabled)
					{
						up_simpleButton_Click(this, null);
						handled = true;
					}
					break;
				case Keys.Down:
					if (down_simpleButton.Enabled)
					{
						down_simpleButton_Click(this, null);
						handled = true;
					}
					break;
				case Keys.Add:
				case Keys.Oemplus:
					if (plus_simpleButton.Enabled)
					{
						plus_simpleButton_Click(this, null);
						handled = true;
					}
					break;
				case Keys.Subtract:
				case Keys.OemMinus:
					if (minus_simpleButton.Enabled)
					{
						minus_simpleButton_Click(this, null);
						handled = true;
					}
					break;
			}
			return handled;
		}
	}
}
