/*
 * Keeps the overlays of a page and reacts to their clicks: adding an overlay attaches a click
 * handler, and replacing, removing or clearing detaches it again. A click changes selection only
 * while IsSelectionMode is on. NextSelectedOverlayIsMaster works as a one-shot flag: the next
 * overlay that goes from not selected to selected becomes master and the flag drops to false. Null
 * entries are allowed and skipped throughout.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Regions;

namespace MIRAVEL.Gui.DevExp.Ede.Overlays
{
    /// <summary>
    /// Die Overlays der Positionierseite. Im Auswahlmodus wählt ein Klick auf ein Overlay es aus
    /// bzw. wieder ab; das erste nach dem Umschalten gewählte Overlay wird Master, an dem die
    /// übrigen ausgerichtet werden.
    /// </summary>
    public class OverlayList : Collection<OverlayLabel>
    {
        public bool IsSelectionMode { get; set; }

        public bool NextSelectedOverlayIsMaster { get; set; }

        /// <summary>
        /// Das Master-Overlay oder null, wenn keines gewählt ist.
        /// </summary>
        public OverlayLabel Master
        {
            // If several overlays are master, the one with the lowest index is returned.
            get { return this.FirstOrDefault(aOverlay => aOverlay != null && aOverlay.SelectionState == EEde79OverlaySelectionState.Master); }
        }

        public void DeselectAll()
        {
            // Leaves NextSelectedOverlayIsMaster as it is, so the caller sets it again if the next
            // pick should be master.
            foreach (OverlayLabel overlay in this.Where(aOverlay => aOverlay != null))
            {
                overlay.SelectionState = EEde79OverlaySelectionState.NotSelected;
            }
        }

        protected override void InsertItem(int index, OverlayLabel item)
        {
            base.InsertItem(index, item);
            if (item != null)
            {
                item.Click += OnOverlayClick;
            }
        }

        protected override void SetItem(int index, OverlayLabel item)
        {
            if (this[index] != null)
            {
                this[index].Click -= OnOverlayClick;
            }
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            if (this[index] != null)
            {
                this[index].Click -= OnOverlayClick;
            }
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (OverlayLabel overlay in this.Where(aOverlay => aOverlay != null))
            {
                overlay.Click -= OnOverlayClick;
            }
            base.ClearItems();
        }

        private void OnOverlayClick(object aSender, EventArgs aE)
        {
            OverlayLabel overlay = (OverlayLabel)aSender;
            if (!IsSelectionMode)
            {
                return;
            }
            // Clicking a selected or master overlay clears it. E.g. with the flag on, clicking A
            // makes it master and clicking B then only selects it; clicking A again leaves Master
            // returning null.
            if (overlay.SelectionState != EEde79OverlaySelectionState.NotSelected)
            {
                overlay.SelectionState = EEde79OverlaySelectionState.NotSelected;
            }
            else if (NextSelectedOverlayIsMaster)
            {
                overlay.SelectionState = EEde79OverlaySelectionState.Master;
                NextSelectedOverlayIsMaster = false;
            }
            else
            {
                overlay.SelectionState = EEde79OverlaySelectionState.Selected;
            }
        }
    }
}
