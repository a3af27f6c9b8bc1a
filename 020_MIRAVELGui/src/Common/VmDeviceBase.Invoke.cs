using MIRAVEL.Common.Tools;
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
        /// Führt die Methode im Thread der View aus. Ohne View oder vor dem Erzeugen ihres Handles
        /// entfällt der Aufruf; M_View_OnControlHandleCreated aktualisiert die View danach.
        /// </summary>
        public void BeginInvoke(MethodInvoker aMethod)
        {
            if (View is not null && View.IsHandleCreated)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject, new System.Action(aMethod));
            }
        }
    }
}
