/*
 * A text editor that shows an integer as zero-padded digits and is edited one digit at a time,
 * with the active digit kept selected. Increase and Decrease wrap the value around within
 * MinValue..MaxValue and carry one step into an optional parent ICyclicNumEdit on each wrap, the
 * way seconds roll into minutes. EditCurrentDigit overwrites the selected character, clamps the
 * result to the range and moves the cursor on. After the last digit the cursor returns to 0 and
 * LastDigitEntered fires. Cursor moves are posted through BeginInvoke, so the control needs a
 * window handle.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Common
{
	public partial class ucCyclicNumEdit : DevExpress.XtraEditors.TextEdit, ICyclicNumEdit
	{
		#region Variables

		readonly int m_DefaultValue;
		readonly int m_NumberOfDigits;
		int m_CurrentDigit;
		int m_CurrentValue;
		int m_MaxValue;
		int m_MinValue;
		/// <summary>
		/// Receives the carries from wrap-arounds; it may be null, and then no carry is passed on.
		/// </summary>
		private readonly ICyclicNumEdit m_Parent;

		#endregion

		#region Constructor

		public ucCyclicNumEdit()
		{
			InitializeComponent();
		}

		public ucCyclicNumEdit(ICyclicNumEdit aParent, int aNumberOfDigits, int aMinValue, int aMaxValue, int aDefaultValue) : this()
		{
			// The range must hold at least two values, and the default must lie inside it.
			if (aMinValue >= aMaxValue)
				throw new ArgumentOutOfRangeException("aMinValue", "MinValue darf nicht grösser oder gleich MaxValue sein!");

			if (aDefaultValue < aMinValue || aDefaultValue > aMaxValue)
				throw new ArgumentOutOfRangeException("aDefaultValue", "aDefaultValue muss zwischen aMinValue und aMaxValue liegen!");

			// Creates the handle that SetCursorPosition's BeginInvoke needs; the Value assignment
			// below already calls it.
			this.CreateHandle();
			this.Font = new System.Drawing.Font("Tahoma", 14.7F, System.Drawing.FontStyle.Regular);
			// 10 px per digit plus room for a sign that is dropped when no negatives can occur,
			// e.g. two digits with minimum 0 give 32 px.
			int w = 20 + (10 * aNumberOfDigits);
			if(aMinValue >= 0)
				w -= 8;
			this.Size = new System.Drawing.Size(w, this.Size.Height);
			this.m_Parent = aParent;
			this.m_CurrentDigit = 0;
			this.m_DefaultValue = aDefaultValue;
			this.m_MaxValue = aMaxValue;
			this.m_MinValue = aMinValue;
			this.m_NumberOfDigits = aNumberOfDigits;

			// Runs after the range fields are set, because the Value setter checks against them.
			this.Value = aDefaultValue.ToString(System.Globalization.CultureInfo.InvariantCulture);

			this.MouseLeave += MouseLeaveHandler;
		}

		#endregion

		#region Events

		public event LastDigitEnteredHandler LastDigitEntered;

		#endregion

		#region public Methods

		public int IntValue
		{
			// Comes from m_CurrentValue, not Text, so it still holds the number after
			// DisplayEmptyText blanks the box.
			get { return m_CurrentValue; }
		}

		public int MaxValue
		{
			get { return m_MaxValue; }
			set
			{
				if (m_MaxValue == value)
					return;

				// Only stores the bound; the current value is not re-clamped to it.
				m_MaxValue = value;
			}
		}

		public int MinValue
		{
			get { return m_MinValue; }
			set
			{
				if (m_MinValue == value)
					return;

				m_MinValue = value;
			}
		}

		public string Value
		{
			get { return this.Text; }
			set
			{
				// Non-numeric text throws FormatException from Int32.Parse.
				this.m_CurrentValue = Int32.Parse(value);

				// Wert muss gültig sein!
				if (this.m_CurrentValue < this.m_MinValue || this.m_CurrentValue > this.m_MaxValue)
				{
					throw new ArgumentOutOfRangeException("value", "Der gesetzte Wert liegt ausserhalb von MinValue und MaxValue");
				}
				this.DisplayCurrentValueInTextEdit();
				this.SetCursorPosition();
			}
		}

		public void Clear()
		{
			this.m_CurrentValue = this.m_DefaultValue;
			this.DisplayCurrentValueInTextEdit();
		}

		public void Decrease(int aDelta)
		{
			// For example, with range 0..59, value 2 and delta 5 this gives -3, which the carry
			// turns into 57 with one Decrease on the parent.
			int tmpValue = this.m_CurrentValue - aDelta;
			tmpValue = this.CalculateDecreaseCarry(tmpValue);

			this.m_CurrentValue = tmpValue;

			this.DisplayCurrentValueInTextEdit();
		}

		public void Decrease()
		{
			this.Decrease(1);
		}

		public void DisplayEmptyText()
		{
			this.Text = string.Empty;
		}

		public void EditCurrentDigit(Char value)
		{
			// A blanked box is refilled first so that the digit index below points at a real
			// character.
			if (string.IsNullOrEmpty(this.Text)) this.RestoreText();

			char[] updatedValue = this.Text.ToCharArray();
			// For example, with text "05", cursor 0 and '7' this parses 75; with maximum 59 the
			// value is clamped to 59 instead of being rejected.
			updatedValue[this.m_CurrentDigit] = value;
			var tmpNumber = Int32.Parse(new string(updatedValue));

			// gültigen Wert zuweisen
			if (tmpNumber >= this.m_MinValue && tmpNumber <= this.m_MaxValue)
			{
				this.m_CurrentValue = tmpNumber;
			}
			else if (tmpNumber < this.m_MinValue)
			{
				this.m_CurrentValue = this.m_MinValue;
			}
			else if (tmpNumber > this.m_MaxValue)
			{
				this.m_CurrentValue = this.m_MaxValue;
			}

			this.DisplayCurrentValueInTextEdit();
			this.FeedCursor();
		}

		public void Increase()
		{
			this.Increase(1);
		}

		public void Increase(int aDelta)
		{
			int tmpValue = this.m_CurrentValue + aDelta;
			// For example, range 0..59, value 58 and delta 5 give 63, then 63 - 59 = 4 and 0 + 4 -
			// 1 = 3, with one Increase on the parent.
			tmpValue = this.CalculateIncreaseCarry(tmpValue);

			this.m_CurrentValue = tmpValue;
			this.DisplayCurrentValueInTextEdit();
		}

		public void RestoreText()
		{
			this.DisplayCurrentValueInTextEdit();
		}

		public void SetCurrentDigit(Int32 digit)
		{
			m_CurrentDigit = digit;

			// A digit index outside the displayed digits falls back to the first digit.
			if (this.m_CurrentDigit >= this.m_NumberOfDigits || this.m_CurrentDigit < 0)
				this.m_CurrentDigit = 0;

			this.SetCursorPosition();
		}

		public void SetToMaxValue()
		{
			this.m_CurrentValue = this.m_MaxValue;
			this.DisplayCurrentValueInTextEdit();
		}

		public void SetToMinValue()
		{
			this.m_CurrentValue = this.m_MinValue;
			this.DisplayCurrentValueInTextEdit();
		}

		#endregion

		#region Private Functions

		void CalculateCurrentDigit()
		{
			// Takes the active digit from the caret position when the mouse leaves; a caret past
			// the last digit resets it to 0.
			if ((this.SelectionStart) < this.m_NumberOfDigits)
			{
				m_CurrentDigit = this.SelectionStart;
				return;
			}

			m_CurrentDigit = 0;
			return;
		}

		private Int32 CalculateDecreaseCarry(Int32 aValue)
		{
			if (aValue < this.m_MinValue)
			{
				// Each pass moves the value up by one full range and carries once into the parent.
				// The recursion repeats until the value is back in range, so a large delta can
				// carry several times.
				aValue -= this.m_MinValue;
				aValue = this.m_MaxValue + aValue + 1;

				this.m_Parent?.Decrease();

				return this.CalculateDecreaseCarry(aValue);
			}

			return aValue;
		}

		private Int32 CalculateIncreaseCarry(Int32 aValue)
		{
			if (aValue > this.m_MaxValue)
			{
				// Each pass moves the value down by one full range, e.g. 125 in 0..59 becomes 65
				// and then 5, with two carries, matching 125 mod 60.
				aValue -= this.m_MaxValue;
				aValue = this.m_MinValue + aValue - 1;

				this.m_Parent?.Increase();

				return this.CalculateIncreaseCarry(aValue);
			}

			return aValue;
		}

		private void DisplayCurrentValueInTextEdit()
		{
			// The value is widened to long before Math.Abs, so Int32.MinValue does not overflow.
			string digits = Math.Abs((long)this.m_CurrentValue).ToString(System.Globalization.CultureInfo.InvariantCulture);
			// Zero-pads to the digit count so each digit keeps a fixed position. Negative values
			// keep the sign first and are padded after it, e.g. "-05".
			if (this.m_CurrentValue < 0)
				this.Text = "-" + digits.PadLeft(Math.Max(0, this.m_NumberOfDigits - 1), '0');
			else
				this.Text = digits.PadLeft(this.m_NumberOfDigits, '0');
		}

		private void FeedCursor()
		{
			this.m_CurrentDigit++;

			if (this.m_CurrentDigit >= this.m_NumberOfDigits)
			{
				this.m_CurrentDigit = 0;

				// The event may have no subscribers, so it is raised only when one is attached.
				if (this.LastDigitEntered != null)
				{
					this.LastDigitEntered();
				}
			}

			this.SetCursorPosition();
		}

		void MouseLeaveHandler(object sender, EventArgs e)
		{
			this.CalculateCurrentDigit();
		}

		void SetCursorPosition()
		{
			// Queues the selection onto the control's message loop so it runs after the current
			// event handling; a one-character selection at m_CurrentDigit marks the active digit.
			this.BeginInvoke(new MethodInvoker(delegate
			{
				this.SelectionLength = 1;
				this.SelectionStart = this.m_CurrentDigit;
			}));
		}

		#endregion
	}
}
