/*
 * Declares a Control base class exposing an event that carries a changed ProfileGridItem.
 */
using System.Windows.Forms;
using WindowsApplication1;

namespace Profile
{
    public class ProfileGridBase : Control
    {
        public delegate void ChangeValueEventHandler(ProfileGridItem aPGI);
        public event ChangeValueEventHandler OnChangeValue;

    }
}
