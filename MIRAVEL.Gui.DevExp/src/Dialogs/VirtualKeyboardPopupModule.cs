/*
 * Builds a strip of buttons, one per special character of a key, and places it just above that
 * key. A click on any button is forwarded through ButtonClick with that button as sender. The
 * strip starts hidden, and Initialize never changes its visibility, so showing it is left to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Leiste mit den Sonderzeichen einer Taste, über der Taste angezeigt; ein Klick auf ein
    /// Zeichen meldet ButtonClick mit dessen Knopf als Absender.
    /// </summary>
    public class VirtualKeyboardPopupModule : PanelControl
    {
        private const int BUTTON_SIZE = 40;

        public VirtualKeyboardPopupModule()
        {
            Visible = false;
        }

        public event EventHandler ButtonClick;

        public void Initialize(IList<string> aSpecialCharacters, Point aKeyLocation)
        {
            // Clearing first drops the buttons of the previously pressed key.
            Controls.Clear();
            for (int i = 0; i < aSpecialCharacters.Count; i++)
            {
                SimpleButton button = new SimpleButton { Text = aSpecialCharacters[i], AllowFocus = false, Bounds = new Rectangle(i * BUTTON_SIZE, 0, BUTTON_SIZE, BUTTON_SIZE) };
                button.Click += (aSender, aE) => ButtonClick?.Invoke(aSender, aE);
                Controls.Add(button);
            }
            // Width grows by 40 px per character, so three characters give 120. With no
            // characters, Max keeps one button width so the panel never has zero size.
            Size = new Size(Math.Max(1, aSpecialCharacters.Count) * BUTTON_SIZE, BUTTON_SIZE);
            // The strip sits one button height above the key, clamped at 0. A key at Y=25 puts the
            // strip at Y=0, overlapping the key.
            Location = new Point(aKeyLocation.X, Math.Max(0, aKeyLocation.Y - BUTTON_SIZE));
            BringToFront();
        }
    }
}
