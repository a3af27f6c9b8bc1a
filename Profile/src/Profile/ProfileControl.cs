using System.Windows.Forms;

namespace Profile
{
    /// <summary>
    /// Editor of one grid item: the item's head on the left, its value control (MyControl) filling the rest.
    /// The base takes any control and edits its Text; BoolGrid, TextGrid and EnumGrid refine the rules.
    /// </summary>
    public class ProfileControl : UserControl
    {
        public ProfileGridItem m_profitem;
        private Label m_head = new Label() { Dock = DockStyle.Left, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private Control m_control;

        public ProfileControl()
        {
            Height = 24;
            Controls.Add(m_head);
        }

        public Control MyControl
        {
            get { return m_control; }
            set
            {
                m_control = value;
                m_control.Dock = DockStyle.Fill;
                Controls.Add(m_control);
                m_control.BringToFront();
            }
        }

        public virtual bool TryTextChangingBefore(string aText)
        {
            return true;
        }

        public virtual string GetText()
        {
            return MyControl.Text;
        }

        public virtual bool TrySetText(string aText)
        {
            MyControl.Text = aText;
            return true;
        }

        /// <summary>
        /// Shows the head and text of the item; the value stays as it is when the editor refuses the text.
        /// </summary>
        public void SettingsChanged()
        {
            m_head.Text = m_profitem.Head;
            TrySetText(m_profitem.GetText());
        }
    }
}
