using System.Collections.Generic;
using System.Windows.Forms;

namespace Profile
{
    /// <summary>
    /// One node of a profile: a head (name), a text value and, for a leaf, the editor that shows it.
    /// Parent is the item above it, or the XmlLine the grid writes the profile into.
    /// </summary>
    public class ProfileGridItem
    {
        public List<ProfileGridItem> Childs = new List<ProfileGridItem>();
        public ProfileGridEditor editor;
        public object Parent { get; set; }
        public string Head { get; set; } = "";
        private string m_text = "";

        public ProfileGridItem(ProfileGridItem aParent)
        {
            Parent = aParent;
        }

        /// <summary>
        /// A control that is no ProfileControl is wrapped in the base editor, which edits its Text.
        /// </summary>
        public ProfileGridItem(ProfileGridItem aParent, string aHead, string aText, Control aControl) : this(aParent)
        {
            Head = aHead;
            m_text = aText;
            ProfileControl pc = aControl as ProfileControl ?? new ProfileControl() { MyControl = aControl };
            pc.m_profitem = this;
            editor = new ProfileGridEditor(pc);
            pc.SettingsChanged();
        }

        public string GetText()
        {
            return m_text;
        }

        /// <summary>
        /// The text is taken only when the item's editor accepts it (TryTextChangingBefore); returns whether it was.
        /// </summary>
        public bool SetText(string aText)
        {
            if (editor != null && !((ProfileControl)editor.BaseControl).TryTextChangingBefore(aText))
                return false;
            m_text = aText;
            return true;
        }
    }

    /// <summary>
    /// The editor of an item; BaseControl is its ProfileControl.
    /// </summary>
    public class ProfileGridEditor
    {
        public Control BaseControl { get; private set; }

        public ProfileGridEditor(Control aBaseControl)
        {
            BaseControl = aBaseControl;
        }
    }
}
