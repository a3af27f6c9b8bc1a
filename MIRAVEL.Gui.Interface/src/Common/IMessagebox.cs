/*
 * Message box contract modeled on the System.Windows.Forms MessageBox overloads, each returning a
 * DialogResult, with additions for a location, a closed callback, custom button texts and a
 * developer variant.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// This is the interface for the Messagebox
    /// </summary>
    public interface IMessagebox
    {
        DialogResult Show(string aMessage);
        DialogResult Show(string aMessage, string aCaption);
        DialogResult Show(string aMessage, string aCaption, MessageBoxButtons aButtons);
        DialogResult Show(string aMessage, string aCaption, MessageBoxButtons aButtons, MessageBoxIcon aIcon);
        /// <summary>
        /// The closed handler is optional and defaults to null, so callers may omit it.
        /// </summary>
        DialogResult Show(string aMessage, string aCaption, MessageBoxButtons aButtons, MessageBoxIcon aIcon, Point aLocation, System.EventHandler aMessageBoxClosedEventHandler = null);
        DialogResult Show(string aMessage, string aCaption, MessageBoxButtons aButtons, MessageBoxIcon aIcon, MessageboxButtonText aMessageboxButtonText);
        DialogResult Show(string aMessage, string aCaption, MessageBoxButtons aButtons, MessageBoxIcon aIcon, MessageBoxDefaultButton aDefaultButton);
        /// <summary>
        /// This variant takes no caption, and its button text argument defaults to null.
        /// </summary>
        DialogResult ShowForDeveloper(string aMessage, MessageBoxButtons aButtons, MessageBoxIcon aIcon, MessageboxButtonText aMessageboxButtonText = null);
    }
}
