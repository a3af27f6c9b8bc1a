/*
 * Carries a dialog's outcome as a status plus result strings keyed by field index. ReturnValue
 * reads and writes key 0 of the same dictionary that ReturnValues exposes.
 */
using System.Collections.Generic;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.Dialogs
{
    /// <summary>
    /// Represents the class for retutrn values of gui 79 dialog.
    /// </summary>
    public class DialogReturn : IDialogReturn
    {
        #region Fields

        private readonly IDictionary<int, string> m_ReturnValues = new Dictionary<int, string>();

        #endregion Fields

        #region IDialogReturn Members

        public EDialogResult DialogStatus { get; set; }

        public string ReturnValue
        {
            get
            {
                // Reading before anything was set gives null rather than a KeyNotFoundException.
                // The setter adds key 0 on first use and overwrites it afterwards.
                if (!m_ReturnValues.ContainsKey(0))
                {
                    return null;
                }

                return m_ReturnValues[0];
            }
            set
            {
                if (m_ReturnValues.ContainsKey(0))
                {
                    m_ReturnValues[0] = value;
                }
                else
                {
                    // add value
                    m_ReturnValues.Add(0, value);
                }
            }
        }

        public IDictionary<int, string> ReturnValues
        {
            get { return m_ReturnValues; }
        }

        #endregion IDialogReturn Members
    }
}
