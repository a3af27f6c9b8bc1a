/*
 * Lists monitors and describes one of them behind IScreen: the public constructor makes a list
 * instance whose Count is queried live, and GetScreen wraps one Screen in a per-screen instance
 * that fills WorkingArea, Bounds and DeviceName.
 */
using System.Windows.Forms;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;
using Screen = System.Windows.Forms.Screen; // MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms.Screen shares the name

namespace MIRAVEL.Common.NetProxy.System.Windows.Forms
{
    public class ScreenProxy : IScreen
    {
        private readonly Screen m_Screen;

        public int Count
        {
            get
            {
                // A per-screen instance reports 0, so calling GetScreen on it returns null for any
                // non-negative index.
                if (m_Screen != null)
                {
                    return 0;
                }
                return Screen.AllScreens.Length;
            }
        }

        public ScreenProxy()
        {
            m_Screen = null;
        }

        private ScreenProxy(Screen aScreen)
        {
            m_Screen = aScreen;
        }

        public IScreen GetScreen(int aIndex)
        {
            // Indices at or past Count give null, e.g. with two monitors GetScreen(2) is null; a
            // negative index reaches AllScreens and throws IndexOutOfRangeException.
            if (aIndex >= Count)
            {
                return null;
            }
            return new ScreenProxy(Screen.AllScreens[aIndex]);
        }

        public IRectangle WorkingArea
        {
            get {
                // The list instance holds no screen, so the rectangles and DeviceName are null
                // there.
                if (m_Screen == null)
                {
                    return null;
                }
                return RectangleFactory.Instance.Create(m_Screen.WorkingArea);
            }
        }

        public IRectangle Bounds
        {
            get
            {
                if (m_Screen == null)
                {
                    return null;
                }
                return RectangleFactory.Instance.Create(m_Screen.Bounds);
            }
        }

        public string DeviceName
        {
            get { return m_Screen?.DeviceName; }
        }
    }
}
