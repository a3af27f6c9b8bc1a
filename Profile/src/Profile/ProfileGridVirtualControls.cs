/*
 * Wraps a CheckBox, a TextBox and a ComboBox as ProfileControl editors, each kept in MyControl.
 * Each editor turns its control's state into a string with GetText and reads it back with
 * TrySetText. TryTextChangingBefore decides whether a string is acceptable before it is applied.
 */
using System;
using System.Windows.Forms;

namespace Profile
{
    public class BoolGrid : ProfileControl
    {
        public BoolGrid()
        {
            MyControl = new CheckBox();
        }

        public override bool TryTextChangingBefore(string aText)
        {
            // Only the exact strings "True" and "False" pass. This is stricter than bool.Parse,
            // which also accepts other casing such as "true".
            if (aText == "True" || aText == "False")
                return true;
            else
                return false;
        }

        public override string GetText()
        {
            // bool.ToString yields "True" or "False", so this output always passes
            // TryTextChangingBefore.
            return ((CheckBox)MyControl).Checked.ToString();
        }

        public override bool TrySetText(string aText)
        {
            try
            {
                ((CheckBox)MyControl).Checked = bool.Parse(aText);
                return true;
            }
            catch
            {
                // bool.Parse throws on null or text such as "yes", so the checkbox stays unchanged
                // and false is returned.
                return false;
            }
        }
    };

    public class TextGrid : ProfileControl
    {
        public TextGrid()
        {
            MyControl = new TextBox();
            ((TextBox)MyControl).Multiline = true;
        }

        public override bool TryTextChangingBefore(string aText)
        {
            return true;
        }

        public override string GetText()
        {
            // Line breaks are stripped so multiline text shows on one line, so "a\r\nb" gives
            // "ab". An empty result is shown as the "<Empty>" placeholder instead.
            string str = MyControl.Text.Replace("\n", "").Replace("\r", "");
            if (str == "")
                return "<Empty>";
            else
                return str;
        }

        public override bool TrySetText(string aText)
        {
            // Reverses the GetText placeholder so an empty box round-trips. As a result, the
            // literal text "<Empty>" can never be stored.
            if (aText == "<Empty>")
                aText = "";  

            MyControl.Text = aText;
                return true;
        }
    };

    public class EnumGrid : ProfileControl
    {
        public EnumGrid(string[] aValues)
        {
            MyControl = new ComboBox() { Text = "" };
            FillValues(aValues);
        }

        public void FillValues(string[] aValues)
        {
            ComboBox com = (ComboBox)MyControl;
            // Clearing first means a second call replaces the list rather than appending
            // duplicates.
            com.Items.Clear();
            foreach (string val in aValues)
            {
                com.Items.Add(val);
            }
        }
 
        public override bool TryTextChangingBefore(string aText)
        {
            return true;
        }

        public override string GetText()
        {
            return ((ComboBox)MyControl).Text;
        }

        public override bool TrySetText(string aText)
        {
            ((ComboBox)MyControl).Text = aText;
            return true;
        }
    };
}
