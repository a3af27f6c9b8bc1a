using System.Collections.Generic;
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Textinputdialog
    /// </summary>
    public interface IVerySimpleTextInputDialog
    {
        /// <summary>
        ///  Standarddialog mit nur einer Textzeile zur Eingabe / maximalgroesse / Default is 9999 
        /// </summary>
        /// <param name="aDialogIcon">Icon der Messagebox</param>
        /// <param name="aCaption">Titel der Messagebox</param>
        /// <param name="aText">Text der Anzeigezeile</param>
        /// <returns>null oder Eingegebener Text</returns>
        IDialogReturn Show(Image aDialogIcon, string aCaption, string aText);

        /// <summary>
        /// Standarddialog mit nur einer Textzeile zur Eingabe / maximalgroesse / Default is 9999
        /// </summary>
        /// <param name="aDialogIcon">Icon der Messagbox</param>
        /// <param name="aCaption">Titel der Messagbox</param>
        /// <param name="aText">Text der Anzeigezeile</param>
        /// <param name="aInitialValue">Vorgabewert</param>
        /// <returns>null oder Eingegebener Text</returns>
        IDialogReturn Show(Image aDialogIcon, string aCaption, string aText, string aInitialValue);

        /// <summary>
        /// Standarddialog mit nur einer Textzeile zur Eingabe / maximalgroesse / Default is 9999
        /// </summary>
        /// <param name="aDialogIcon">Icon der Messagbox</param>
        /// <param name="aCaption">Titel der Messagbox</param>
        /// <param name="aText">Text der Anzeigezeile</param>
        /// <param name="aInitialValue">Vorgabewert</param>
        /// <param name="aMaxLength">Maximale Anzahl eingebbarer Zeichen</param>
        /// <param name="aIgnoreVirtualKeyboardSetting">Ignoriert Einstellung der virtuellen Tastatur</param>
        /// <returns>null oder Eingegebener Text</returns>
        IDialogReturn Show(Image aDialogIcon, string aCaption, string aText, string aInitialValue,
            int aMaxLength, bool aIgnoreVirtualKeyboardSetting = false);

        /// <summary>
        /// Mehrere labels und initialValues werden uebergeben (Count==Count)
        /// </summary>
        /// <param name="aDialogIcon">Icon der Messagebox</param>
        /// <param name="aCaption">Titel der Messagebox</param>
        /// <param name="aText">Text der Anzeigezeile</param>
        /// <param name="aLabels">Liste der Labels</param>
        /// <param name="aInitialValues">Liste der Vorgabewerte</param>
        /// <returns></returns>
        IDialogReturn Show(Image aDialogIcon, string aCaption, string aText, IList<string> aLabels,
            IList<string> aInitialValues);
    }
}
