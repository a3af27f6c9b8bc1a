using System;
using System.ComponentModel;
using System.Windows.Forms;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Common.Interface;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Bob
{
    /// <summary>
    /// represents the custom control for the external winch display settings
    /// </summary>
    public partial class ucExternWinchDisplay : HandledViewBase, IViExternalWinchDisplay
    {
        private Boolean m_Updating;

        #region construction
        /// <summary>
        /// constructor of <see cref="ucExternWinchDisplay"/>
        /// </summary>
        public ucExternWinchDisplay()
        {
            InitializeComponent();
            // The flag keeps this default from reaching ExternDisplayUnitChanged, which would
            // otherwise call SetUnit on a ViewModel that is still null.
            m_Updating = true;
            checkEditMeter.Checked = true;
            m_Updating = false;
        }
        #endregion

        #region IViViExternalWinchDisplay
        /// <summary>
        /// gets the object used to marshal calls onto the UI thread
        /// </summary>
        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return this;
            }
        }
        #endregion
        #region properties
        /// <summary>
        /// gets or sets the view model
        /// </summary>
        public IVmExternalWinchDisplay ViewModel { get; set; }

        /// <summary>
        /// gets or sets the units
        /// </summary>
        public EUnits Unit
        {
            get
            {
                // Metres whenever the meter box is checked, and feet otherwise, even when neither
                // box is checked.
                return (checkEditMeter.Checked ? EUnits.Meters : EUnits.Feet);
            }
            set
            {
                m_Updating = true;

                // Only the box being switched on is checked; the shared RadioGroupIndex unchecks
                // the other. Setting the unit already shown changes nothing and raises no events.
                if (checkEditMeter.Checked && value == EUnits.Feet)
                    checkEditFeet.Checked = true;
                else if (checkEditFeet.Checked && value == EUnits.Meters)
                    checkEditMeter.Checked = true;

                m_Updating = false;
            }
        }
        #endregion
        #region events
        /// <summary>
        /// event handler for the check edit events
        /// </summary>
        /// <param name="aSender">
        /// sender of the event.
        /// </param>
        /// <param name="aEventArgs">
        /// <see cref="EventArgs"/> with the event data.
        /// </param>
        private void ExternDisplayUnitChanged(Object aSender, EventArgs aEventArgs)
        {
            // Both boxes are wired here, so one switch raises this for each box. The unit is read
            // from checkEditMeter, not from the sender. ViewModel must be set before the user can
            // click.
            if (!m_Updating)
            {
                ViewModel.SetUnit(checkEditMeter.Checked ? EUnits.Meters : EUnits.Feet);
            }
        }
        #endregion
        #region IViHandledView
        bool IHandledView.IsHandleCreated
        {
            get
            {
                return IsHandleCreated;
            }
        }
        #endregion
    }
}
