using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Common
{
    public abstract partial class VmDeviceBase<TView, TDevice> : IVmDeviceBase
        where TView : IViDeviceBase
        where TDevice : IRS232Base
    {
        /// <summary>
        /// Stellt die Methode in die Warteschlange des View-Threads (der Aufrufer kehrt vorher zurück). Ohne View
        /// oder vor dem Erzeugen ihres Handles entfällt der Aufruf; M_View_OnControlHandleCreated aktualisiert die View danach.
        /// </summary>
        public void BeginInvoke(MethodInvoker aMethod)
        {
            if (View is not null && View.IsHandleCreated)
            {
                if (View.SynchronizingObject != null) View.SynchronizingObject.BeginInvoke(aMethod, null); else aMethod();
            }
        }
    }
}
