/*
 * Keeps an ordered list of controls for one thread and treats it as a stack. The last control set
 * is the top-most, and the application's SynchronizeControl stands in when the list is empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common.Tools
{
    internal class TopMostControlManager : ITopMostControlManager
    {
        /// <summary>
        /// Has no locking. TopMostControlHelper hands each instance only to the thread whose id it
        /// holds.
        /// </summary>
        private readonly IList<Control> m_TopMostControls = new List<Control>();

        public TopMostControlManager(int aThreadId)
        {
            ThreadId = aThreadId;
        }

        public int ThreadId { get; }

        public Control GetTopMostControl()
        {
            return m_TopMostControls.Count == 0 ? MIRAVELApplication.Instance.SynchronizeControl : m_TopMostControls.Last();
        }

        public void RemoveAll()
        {
            m_TopMostControls.Clear();
        }

        public void RemoveTopMostControl(Control aControl)
        {
            // Duplicates are allowed and only the first occurrence is removed. A control that is
            // not in the list is ignored.
            var index = m_TopMostControls.IndexOf(aControl);
            if (index >= 0)
            {
                m_TopMostControls.RemoveAt(index);
            }
        }

        public void SetTopMostControl(Control aTopMostControl)
        {
            m_TopMostControls.Add(aTopMostControl);
        }
    }
}
