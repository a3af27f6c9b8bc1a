/*
 * Edits an XmlLine through a ProfileGrid form. The constructor builds a root ProfileGridItem with
 * one NumericUpDown child, then copies names and values from the line's children into the items.
 * OK writes them back, and both buttons close the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Profile;

namespace WindowsApplication1
{
    public partial class SettingsPage : Form
    {
        XmlLine m_xlParam;
        ProfileGridItem m_pgi;

        public SettingsPage(XmlLine aParam)
        {
            m_xlParam = aParam;
            InitializeComponent();

            // Items are paired with the line's children by index, so aLine.Сhilds needs at least
            // as many entries as m_pgi.Childs, or indexing throws.
            m_pgi = new ProfileGridItem(null);
            m_pgi.Childs.Add(new ProfileGridItem(m_pgi, "Числов", "", new NumericUpDown()));

            FillProfileFromXmlLine(m_xlParam);
        }

        public void FillXmlLineFromProfile(XmlLine aLine, ProfileGridItem aPGI)
        {
            List<ProfileGridItem> items = aPGI.Childs;
            int i = 0;
            foreach (ProfileGridItem item in items)
            {
                // Name and value are read from the item held by the editor control, m_profitem,
                // rather than from the loop item itself.
                ProfileGridItem item_saved = ((ProfileControl)item.editor.BaseControl).m_profitem;

                aLine.Сhilds[i].Attr.Name = item_saved.Head;

                aLine.Сhilds[i].Value = item_saved.GetText();

                i++;
            }

        }

        public void FillProfileFromXmlLine(XmlLine aLine)
        {
            List<ProfileGridItem> items = m_pgi.Childs;
            int i = 0;
            foreach (ProfileGridItem item in items)
            {
                ProfileControl prf = (ProfileControl)item.editor.BaseControl;
                ProfileGridItem item_saved = prf.m_profitem;

                item_saved.Head = aLine.Сhilds[i].Attr.Name;

                item_saved.SetText(aLine.Сhilds[i].Value);

                // Called only after both Head and the text are set for this item.
                prf.SettingsChanged();
                i++;
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            pgSettings.Save();

            // Save runs first. The root is then parented to the edited line before
            // AddProfileToXmlLine receives it, and the values are copied back last.
            m_pgi.Parent = m_xlParam;
            pgSettings.AddProfileToXmlLine(m_pgi);
            FillXmlLineFromProfile(m_xlParam, m_pgi);

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing without copying leaves m_xlParam as it was, since loading only reads from
            // it.
            this.Close();
        }
    }
}
