/*
 * Holds the parameters for an input dialog as plain settable properties plus two dictionaries, one
 * of initial values and one of input restrictions, keyed by field index. The single-value
 * properties InitialValue and InputRestriction read and write key 0 of those same dictionaries, so
 * single-field and multi-field callers share one store. Their getters return null when key 0 is
 * absent instead of throwing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.Dialogs
{
    // This is the parameter structure of the dialog.
    /// <summary>
    /// Represents the gui 79 dialog data.
    /// </summary>
    public class DialogData : IDialogData
    {
        #region Fields

        /// <summary>
        /// Backs both InitialValues and InitialValue (key 0). The dictionary is handed out
        /// directly, so callers can add, change or remove entries.
        /// </summary>
        private readonly IDictionary<int, string> m_InitialValues = new Dictionary<int, string>();

        private readonly IDictionary<int, IInputRestriction> m_InputRestrictions = new Dictionary<int, IInputRestriction>();

        #endregion Fields

        #region IDialogData Members

        public EDialogAnimation Animation { get; set; }

        public string Annotation { get; set; }

        public ISynchronizeInvoke CallingControl { get; set; }

        public bool HideClearButton { get; set; }

        public string InitialValue
        {
            get
            {
                if (!m_InitialValues.ContainsKey(0))
                {
                    return null;
                }

                return m_InitialValues[0];
            }
            // The indexer assignment adds key 0 on first use and overwrites it afterwards, so
            // repeated sets never fail on a duplicate key.
            set { m_InitialValues[0] = value; }
        }

        public IDictionary<int, string> InitialValues
        {
            get { return m_InitialValues; }
        }

        public EInputPriority InputPriority { get; set; }

        public IInputRestriction InputRestriction
        {
            get
            {
                if (!m_InputRestrictions.ContainsKey(0))
                {
                    return null;
                }

                return m_InputRestrictions[0];
            }

            // Has the same effect as an indexer assignment: key 0 is created once and replaced on
            // every later set.
            set
            {
                if (m_InputRestrictions.ContainsKey(0))
                {
                    m_InputRestrictions[0] = value;
                }
                else
                {
                    // add value
                    m_InputRestrictions.Add(0, value);
                }
            }
        }

        public IDictionary<int, IInputRestriction> InputRestrictions
        {
            get { return m_InputRestrictions; }
        }

        public bool IsOptional { get; set; }

        public string Label { get; set; }

        public string MeasurementHint { get; set; }

        public object MeasurementImage { get; set; }

        public bool MeasurementSystemAvailable { get; set; }

        public Point Offset { get; set; }

        public EDialogPositions Position { get; set; }

        public EInitialValueSelectionMode SelectionMode { get; set; }

        public string Subject { get; set; }

        public bool UpperCase { get; set; }

        public ValueEnteredHandler ValueEnteredCallback { get; set; }

        /// <summary>
        /// Created once and exposed get-only, so callers fill this instance rather than replacing
        /// it.
        /// </summary>
        public IDictionary<string, string> Captions { get; } = new Dictionary<string, string>();

        #endregion IDialogData Members
    }
}
