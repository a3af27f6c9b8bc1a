/*
 * Offers a configuration button and two lift buttons that act while held: pressing raises OnLiftUp
 * or OnLiftDown, and releasing either one raises OnLiftStop. Every event is raised with the panel
 * as sender and no data.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Ede
{
    /// <summary>
    /// Aufklappfeld des Traktors: Konfiguration öffnen und die Hubeinrichtung heben bzw. senken,
    /// solange der jeweilige Knopf gedrückt ist (Loslassen stoppt).
    /// </summary>
    public class ucTraktorPanel : XtraUserControl
    {
        private readonly SimpleButton m_ConfigButton = new SimpleButton { Dock = DockStyle.Top, Height = 40, Name = "configTraktorButton", Text = "Traktor" };
        private readonly SimpleButton m_LiftUpButton = new SimpleButton { Dock = DockStyle.Top, Height = 40, Name = "liftUpButton", Text = "▲" };
        private readonly SimpleButton m_LiftDownButton = new SimpleButton { Dock = DockStyle.Top, Height = 40, Name = "liftDownButton", Text = "▼" };

        public ucTraktorPanel()
        {
            m_ConfigButton.Click += (aSender, aE) => OnConfigTraktorClick?.Invoke(this, EventArgs.Empty);
            m_LiftUpButton.MouseDown += (aSender, aE) => OnLiftUp?.Invoke(this, EventArgs.Empty);
            m_LiftDownButton.MouseDown += (aSender, aE) => OnLiftDown?.Invoke(this, EventArgs.Empty);
            m_LiftUpButton.MouseUp += (aSender, aE) => OnLiftStop?.Invoke(this, EventArgs.Empty);
            m_LiftDownButton.MouseUp += (aSender, aE) => OnLiftStop?.Invoke(this, EventArgs.Empty);
            // Top docking starts with the last control in the collection, so the configuration
            // button sits on top, followed by up and down.
            Controls.AddRange(new Control[] { m_LiftDownButton, m_LiftUpButton, m_ConfigButton });
        }

        public event EventHandler OnConfigTraktorClick;
        public event EventHandler OnLiftUp;
        public event EventHandler OnLiftDown;
        public event EventHandler OnLiftStop;

        /// <summary>
        /// Separate flags are kept because a control's Visible reads false while its parent is
        /// hidden, which would make PanelHeight wrong before the panel is shown. E.g. with both
        /// lift buttons hidden the height is 40, with all three shown 120.
        /// </summary>
        private bool m_LiftUpVisible = true;
        private bool m_LiftDownVisible = true;

        public bool HubEinrichtungHochVisible
        {
            get => m_LiftUpVisible;
            // Stores the flag first, then hands the same value to the button.
            set => m_LiftUpButton.Visible = m_LiftUpVisible = value;
        }

        public bool HubEinrichtungRunterVisible
        {
            get => m_LiftDownVisible;
            set => m_LiftDownButton.Visible = m_LiftDownVisible = value;
        }

        /// <summary>
        /// Höhe der sichtbaren Knöpfe (auch solange das Feld selbst nicht angezeigt wird).
        /// </summary>
        public int PanelHeight => m_ConfigButton.Height + (m_LiftUpVisible ? m_LiftUpButton.Height : 0) + (m_LiftDownVisible ? m_LiftDownButton.Height : 0);
    }
}
