/*
 * Remembers the visibility a caller asked for on each control, separately from Control.Visible,
 * which in WinForms reads false whenever a parent is hidden. SetVisibleReliable records the wanted
 * value in a static dictionary and applies it at once only if the parent is visible. It also hooks
 * the parent's VisibleChanged event, so the stored value is reapplied whenever the parent's
 * visibility changes. GetVisibleReliable answers from the stored value when one exists. Entries
 * are dropped when their control is disposed, and a parent's handler is removed once no remaining
 * entry refers to that parent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Toolbox
{
    public static class ControlVisibleExtension
    {
        public static bool GetVisibleReliable(this Control aControl)
        {
            VisibilityObject visibility;
            if (CONTROL_VISIBILITY.TryGetValue(aControl, out visibility))
            {
                return visibility.Visible;
            }
            else
            {
                // Controls never passed to SetVisibleReliable fall back to the framework value.
                return aControl.Visible;
            }
        }

        public static void SetVisibleReliable(this Control aControl, bool aVisible)
        {
            VisibilityObject visibilityObject = GetVisibilityObject(aControl);

            // With no parent yet, nothing is subscribed and the flag stays false, so a later call
            // retries once the control has a parent.
            if (!visibilityObject.IsVisibleChangedSubscribed)
                SubscribeParentVisibleChanged(visibilityObject, aControl);

            SetControlVisibility(visibilityObject, aControl, aVisible);
        }

        #region Helper

        static private VisibilityObject GetVisibilityObject(Control aControl)
        {
            if (CONTROL_VISIBILITY.ContainsKey(aControl))
                return CONTROL_VISIBILITY[aControl];

            CONTROL_VISIBILITY.Add(aControl, new VisibilityObject());
            // Hooked only when the entry is created, so each control subscribes at most once.
            aControl.Disposed += Control_Disposed;
            return CONTROL_VISIBILITY[aControl];
        }

        static private void Control_Disposed(object aSender, System.EventArgs aE)
        {
            Control control = (Control)aSender;
            control.Disposed -= Control_Disposed;

            VisibilityObject visibility;
            if (!CONTROL_VISIBILITY.TryGetValue(control, out visibility))
                return;

            // Removed before the check below, so the disposed control no longer counts as a user
            // of its parent's handler.
            CONTROL_VISIBILITY.Remove(control);
            if (visibility.Parent != null && CONTROL_VISIBILITY.All(a => a.Value.Parent != visibility.Parent))
                visibility.Parent.VisibleChanged -= ControlParent_VisibleChanged;
        }

        static private void SubscribeParentVisibleChanged(VisibilityObject aVisibilityObject, Control aControl)
        {
            if (!aVisibilityObject.IsVisibleChangedSubscribed 
                && aControl.Parent != null)
            {
                // One handler per parent serves all its tracked children. This control's own entry
                // is already stored with a null Parent, so it does not block the subscription.
                if (CONTROL_VISIBILITY.All(a => a.Value.Parent != aControl.Parent))
                    aControl.Parent.VisibleChanged += ControlParent_VisibleChanged;

                aVisibilityObject.IsVisibleChangedSubscribed = true;
                // Recorded once here; ControlParent_VisibleChanged matches children by this stored
                // parent, not by the control's current Parent.
                aVisibilityObject.Parent = aControl.Parent;
            }
        }

        static private void SetControlVisibility(VisibilityObject aVisibilityObject, Control aControl, bool aVisibilityObjectVisible)
        {
            aVisibilityObject.Visible = aVisibilityObjectVisible;

            // Example: the parent is hidden and SetVisibleReliable(true) is called. The value true
            // is stored but the control is left alone. When the parent is shown,
            // ControlParent_VisibleChanged sets Visible to true, and GetVisibleReliable reports
            // true throughout.
            if (aControl.Parent != null && aControl.Parent.Visible)
                aControl.Visible = aVisibilityObjectVisible;
        }

        #endregion


        #region Event Handlers

        static private void ControlParent_VisibleChanged(object aSender, System.EventArgs aE)
        {
            foreach (var controlVisibilityPair in CONTROL_VISIBILITY.Where(a => a.Value.Parent == aSender))
            {
                controlVisibilityPair.Key.Visible = controlVisibilityPair.Value.Visible;
            }
        }

        #endregion

        #region Members

        private class VisibilityObject
        {
            public bool Visible { get; set; }
            public bool IsVisibleChangedSubscribed { get; set; }
            public Control Parent { get; set; }
        }

        /// <summary>
        /// Keyed by control; an entry is removed when its control is disposed.
        /// </summary>
        static private readonly IDictionary<Control, VisibilityObject> CONTROL_VISIBILITY = new Dictionary<Control, VisibilityObject>();

        #endregion
    }
}
