/*
 * User control that raises OnControlHandleCreated each time its window handle is created, after
 * base handling. It exposes IsHandleCreated through IHandledView.
 */
using System;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Common
{
    public class HandledViewBase : XtraUserControl, IHandledView
    {
        public event EventHandler OnControlHandleCreated;

        protected override void OnHandleCreated(EventArgs aEventArgs)
        {
            base.OnHandleCreated(aEventArgs);
            OnControlHandleCreated?.Invoke(this, aEventArgs);
        }

        bool IHandledView.IsHandleCreated => base.IsHandleCreated;
    }
}
