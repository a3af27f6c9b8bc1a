using System.Windows.Forms;

namespace Profile
{
    /// <summary>
    /// Grid of profile editors (ProfileControls placed on it).
    /// </summary>
    public class ProfileGrid : ProfileGridBase
    {
        /// <summary>
        /// Commits what every editor on the grid shows to its item.
        /// </summary>
        public void Save()
        {
            Commit(Controls);
        }

        private static void Commit(Control.ControlCollection aControls)
        {
            foreach (Control c in aControls)
            {
                ProfileControl pc = c as ProfileControl;
                if (pc != null && pc.m_profitem != null)
                    pc.m_profitem.SetText(pc.GetText());
                else
                    Commit(c.Controls);
            }
        }

        /// <summary>
        /// Writes the children of the item into the XmlLine that is its Parent: child line i takes the head
        /// (as name) and text of item i; missing child lines are added.
        /// </summary>
        public void AddProfileToXmlLine(ProfileGridItem aPGI)
        {
            XmlLine line = (XmlLine)aPGI.Parent;
            for (int i = 0; i < aPGI.Childs.Count; i++)
            {
                if (line.Сhilds.Count <= i)
                    line.Сhilds.Add(new XmlLine());
                line.Сhilds[i].Attr.Name = aPGI.Childs[i].Head;
                line.Сhilds[i].Value = aPGI.Childs[i].GetText();
            }
        }
    }
}
