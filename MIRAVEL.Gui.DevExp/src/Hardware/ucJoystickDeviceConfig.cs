/*
 * Lists joystick devices in a combo box, with a checkbox to activate the joystick and a warning
 * icon and button for a device with ErrorNullPositionAfterOpen. The owner fills and sets the
 * controls through properties. User edits are forwarded as UseJoystickChanged and JoystickChanged,
 * and the button click as OnClickJoystickNullPosition. m_IngoreEvents is raised around
 * programmatic changes so that they do not come back as user events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Hardware
{
    /// <summary>
    /// Control to setup joystick device.
    /// </summary>
    public partial class ucJoystickDeviceConfig : XtraUserControl
    {
        /// <summary>
        /// True while a setter changes the checkbox or combo box; both change handlers return early
        /// during that time.
        /// </summary>
        private bool m_IngoreEvents;

        #region Constructor
        /// <summary>
        /// Creates an instance of this type.
        /// </summary>
        public ucJoystickDeviceConfig()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Sets joystick devices to be displayed.
        /// </summary>
        public IList<JoystickInfo> Devices
        {
            set
            {
                m_IngoreEvents = true;
                if (value != null)
                {
                    comboBoxJoystickDevice.Properties.Items.Clear();
                    foreach (JoystickInfo device in value)
                    {
                        comboBoxJoystickDevice.Properties.Items.Add(device);
                    }
                    // Any non-null list, even an empty one, enables the checkbox and keeps its
                    // checked state.
                    checkJoystickDeviceActive.Enabled = true;
                }
                else
                {
                    // A null list unchecks and disables the checkbox, so no joystick can stay
                    // active.
                    comboBoxJoystickDevice.Properties.Items.Clear();
                    checkJoystickDeviceActive.Checked = false;
                    checkJoystickDeviceActive.Enabled = false;
                }
                m_IngoreEvents = false;
            }
        }

        /// <summary>
        /// Gets or sets selected joystick device.
        /// </summary>
        public JoystickInfo CurrentDevice
        {
            // Null when nothing is selected or when the edit value is not a JoystickInfo.
            get { return comboBoxJoystickDevice.EditValue as JoystickInfo; }
            set {
                m_IngoreEvents = true;
                comboBoxJoystickDevice.EditValue = value;
                m_IngoreEvents = false;
                // A flagged device shows the icon and button and shifts the checkbox's Left from 7
                // to 30; null or an unflagged device hides them.
                simpleButtonJoystickError.Visible = value != null && value.ErrorNullPositionAfterOpen;
                labelIconWarning.Visible = value != null && value.ErrorNullPositionAfterOpen;
                if (value != null && value.ErrorNullPositionAfterOpen)
                {
                    checkJoystickDeviceActive.Left = 30;
                }
                else
                {
                    checkJoystickDeviceActive.Left = 7;
                }
                
            }
        }

        /// <summary>
        /// Gets or sets if joystick is active.
        /// </summary>
        public bool Active
        {
            get { return checkJoystickDeviceActive.Checked; }
            set
            {
                // Setting Active in code raises no UseJoystickChanged.
                m_IngoreEvents = true;
                checkJoystickDeviceActive.Checked = value;
                m_IngoreEvents = false;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Triggered when the use of the joystick is toggled.
        /// </summary>
        [Category("MIRAVEL"), Description("Tritt ein, wenn die Verwendung des Joysticks an- oder abgehakt wird")]
        public event EventHandler UseJoystickChanged;

        /// <summary>
        /// Triggered when the selected joystick is changed.
        /// </summary>
        [Category("MIRAVEL"), Description("Tritt ein, wenn der Joystick geändert wird")]
        public event EventHandler JoystickChanged;

        /// <summary>
        /// Event Joystick Nullposition occurs after buttonclick.
        /// </summary>
        [Category("MIRAVEL"), Description("Button Joystick in Nullposition wurde betätigt.")]
        public event EventHandler OnClickJoystickNullPosition; 
        #endregion

        #region Event handlers
        private void checkJoystickDeviceActive_CheckedChanged(object sender, EventArgs e)
        {
            if (m_IngoreEvents)
            {
                return;
            }
            if (UseJoystickChanged != null)
            {
                // Subscribers receive the checkbox as sender, not this control.
                UseJoystickChanged(sender, e);
            }
        }

        private void comboBoxJoystickDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IngoreEvents)
            {
                return;
            }
            if (JoystickChanged != null)
            {
                JoystickChanged(sender, e);
            }
        }
        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Not gated by m_IngoreEvents, because no setter triggers this click.
            OnClickJoystickNullPosition?.Invoke(sender, e);
        }

    }
}
