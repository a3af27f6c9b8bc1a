/*
 * Shows touch-panel pop-ups inside panel containers on this form, one container per slot, and uses
 * PopUpMenuPanelChecker to find which pop-up occupies a slot. ShowPopUp works as a toggle. Showing
 * the pop-up already in its slot hides it; otherwise any current occupant is hidden first, and the
 * new pop-up is prepared, sized, placed in the container and made visible. Size changes reported
 * by a shown pop-up rerun the same sizing. HidePopUp also closes the level-2 submenu under the
 * hidden pop-up. The hide timer and clicks on the form each close at most one visible pop-up at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public partial class PopUpMenuPanelForm : XtraForm, IPopUpMenuPanelManager
    {
        private readonly PopUpMenuPanelChecker m_PopUpMenuPanelChecker = new PopUpMenuPanelChecker();

        public PopUpMenuPanelForm()
        {
            InitializeComponent();
        }

        public bool ShowPopUp(ITouchPanelPopUp aPopUpControl)
        {
            // Toggle: calling ShowPopUp again for the pop-up already in its slot hides it and
            // returns false.
            if (m_PopUpMenuPanelChecker.GetPopUp(aPopUpControl.ContainerInfo) == aPopUpControl)
            {
                HidePopUp(aPopUpControl);
                return false;
            }

            // A different pop-up occupies the same slot, so it is hidden to keep one pop-up per
            // slot.
            if (m_PopUpMenuPanelChecker.GetPopUp(aPopUpControl.ContainerInfo) != null)
            {
                HidePopUp(m_PopUpMenuPanelChecker.GetPopUp(aPopUpControl.ContainerInfo));
            }

            if (aPopUpControl != null)
            {
                // Subscribed here and unsubscribed in HidePopUp, so size events are handled only
                // while the pop-up is shown.
                aPopUpControl.OnPopUpSizeChanged += M_CurrentPopUpControl_OnPopUpSizeChanged;
                aPopUpControl.PreparePopUp();

                // Create panel container if not exists and adjust the size of it
                var panelContainerForPopUp = m_PopUpMenuPanelChecker.GetContainer(aPopUpControl, Controls);
                // On the first show, GetContainer has already registered this pop-up, so this call
                // rewrites the same entry. On later shows it fills the slot that HidePopUp
                // cleared.
                m_PopUpMenuPanelChecker.ReplacePopUp(aPopUpControl);

                AdjustPanelSize(aPopUpControl, panelContainerForPopUp);

                panelContainerForPopUp.BringToFront();
                panelContainerForPopUp.Visible = true;

                // Putting the pop-up's panel into the container lets the container's position and
                // size, set by AdjustPanelSize, frame it.
                aPopUpControl.PopUpMenuPanel.Parent = panelContainerForPopUp;
                aPopUpControl.PopUpMenuPanel.BringToFront();

                aPopUpControl.PopUpMenuPanel.Visible = true;

                // Only turns the timer on; a timer that is already running keeps its current
                // countdown.
                if (m_PopUpMenuPanelChecker.HideAfterTimeout)
                {
                    timerHidePopUp.Enabled = true;
                }

                return true;
            }

            return false;
        }

        private void M_CurrentPopUpControl_OnPopUpSizeChanged(object aSender, EventArgs aEventArgs)
        {
            // The sender is the pop-up whose size changed, so it identifies which container to
            // resize.
            var popUpControl = aSender as ITouchPanelPopUp;
            if (popUpControl != null)
            {
                var panelContainerForPopUp = m_PopUpMenuPanelChecker.GetContainer(popUpControl, Controls);
                AdjustPanelSize(popUpControl, panelContainerForPopUp);
            }
        }

        private void AdjustPanelSize(ITouchPanelPopUp aTouchPanelPopUp, PanelControl aPanelContainerForPopUp)
        {
            // The container is placed from the pop-up's geometry, moved up and left by the offset
            // and clamped into the form. The pop-up panel is inset by half the offset, and the
            // container is sized to the panel plus the offset. Example: geometry (100, 50, 200,
            // 80) gives a wanted location of (94, 44) with size 206×86 before clamping. A 190×70
            // panel then gives a 196×76 container with the panel at (3, 3).
            const int cScrollAreaOffset = 6;
            var panelGeometry = aTouchPanelPopUp.PanelGeometry;

            var geometryX = panelGeometry.X;
            var geometryY = panelGeometry.Y;

            var geometryWidth = panelGeometry.Width;
            var geometryHeight = panelGeometry.Height;

            var locationPoint = new Point(geometryX - cScrollAreaOffset, geometryY - cScrollAreaOffset);
            var locationSize = new Size(geometryWidth + cScrollAreaOffset, geometryHeight + cScrollAreaOffset);

            aPanelContainerForPopUp.Location = GetLocationPopUpMenuPanel(locationPoint, locationSize, Size);

            var panelPopUpMenuPanel = aTouchPanelPopUp.PopUpMenuPanel;
            panelPopUpMenuPanel.Location = new Point(cScrollAreaOffset / 2, cScrollAreaOffset / 2);

            var panelSize = panelPopUpMenuPanel.Size;
            aPanelContainerForPopUp.Size = new Size(panelSize.Width + cScrollAreaOffset, panelSize.Height + cScrollAreaOffset);
        }

        /// <summary>
        /// This is needed because there is a small viewport
        /// </summary>
        /// <param name="aLocation">Wanted position</param>
        /// <param name="aSize">Needed size (bottom maybe beyond the viewing area)</param>
        /// <param name="aParentSize">Maximum size of the parent panel (viewing area)</param>
        /// <returns></returns>
        public Point GetLocationPopUpMenuPanel(Point aLocation, Size aSize, Size aParentSize)
        {
            // Each axis is clamped on its own. A negative coordinate becomes 0; otherwise an
            // overflowing one is moved back until the far edge meets the parent's edge. Example: Y
            // 300 with height 200 in a 400-high parent gives 200. A size larger than the parent
            // gives a negative result.
            var locationX = aLocation.X;
            var locationY = aLocation.Y;

            if (aLocation.Y < 0)
            {
                locationY = 0;
            }
            else if (aLocation.Y + aSize.Height > aParentSize.Height)
            {
                locationY = aParentSize.Height - aSize.Height;
            }

            if (aLocation.X < 0)
            {
                locationX = 0;
            }
            else if (aLocation.X + aSize.Width > aParentSize.Width)
            {
                locationX = aParentSize.Width - aSize.Width;
            }

            return new Point(locationX, locationY);
        }

        public void HidePopUp(ITouchPanelPopUp aTouchPanelPopUp)
        {
            if (aTouchPanelPopUp != null)
            {
                aTouchPanelPopUp.HidePopUp();
                aTouchPanelPopUp.OnPopUpSizeChanged -= M_CurrentPopUpControl_OnPopUpSizeChanged;

                // GetContainer creates and registers a container if this pop-up's slot does not
                // exist yet.
                var panelContainerForPopUp = m_PopUpMenuPanelChecker.GetContainer(aTouchPanelPopUp, Controls);
                if (panelContainerForPopUp != null)
                {
                    panelContainerForPopUp.Visible = false;
                }

                // Clears the slot, so a later ShowPopUp of the same pop-up shows it instead of
                // toggling it off.
                m_PopUpMenuPanelChecker.RemovePopUp(aTouchPanelPopUp);

                // Looks up the level-2 submenu whose main menu is this pop-up and hides it
                // recursively, so closing a menu also closes its submenu.
                var aPopUpMenuContainerInfo = new PopUpMenuContainerInfo(ETouchPanelPopUpType.SubMenu_Level_2, aTouchPanelPopUp);
                var mainPopUp = m_PopUpMenuPanelChecker.GetMainPopUp(aPopUpMenuContainerInfo);
                if (mainPopUp != null)
                {
                    HidePopUp(mainPopUp);
                }

                // Turns the timer off once no remaining pop-up needs hiding after a timeout.
                timerHidePopUp.Enabled = m_PopUpMenuPanelChecker.HideAfterTimeout;
            }
        }

        public void HideAllPopUps()
        {
            // Loops over a snapshot, since each HidePopUp clears entries in the checker; HidePopUp
            // ignores null entries.
            IList<ITouchPanelPopUp> popUps = m_PopUpMenuPanelChecker.GetAllPopUps();

            foreach (var popUp in popUps)
            {
                HidePopUp(popUp);
            }
        }

        public void RestartHideTimer()
        {
            // Stopping and then starting makes the countdown begin again from the full interval.
            timerHidePopUp.Stop();
            timerHidePopUp.Start();
        }

        public void StopHideTimer()
        {
            timerHidePopUp.Stop();
        }

        public void StartHideTimer()
        {
            timerHidePopUp.Start();
        }

        public void PopUpMenuPanelForm_Click(object sender, EventArgs e)
        {
            // Only main pop-ups are considered, and the break hides at most one per click; its
            // HidePopUp also closes its submenu.
            var popUps = m_PopUpMenuPanelChecker.GetAllPopUps().Where(a => a != null && a.ContainerInfo.PopUpType == ETouchPanelPopUpType.Main);
            foreach (var popUp in popUps)
            {
                if (popUp.Visible)
                {
                    HidePopUp(popUp);
                    break;
                }
            }
        }

        private void timerHidePopUp_Tick(object sender, EventArgs e)
        {
            // Each tick hides the first visible pop-up that asks for timeout hiding. The timer
            // then keeps running only while some pop-up still asks for it.
            var popUps = m_PopUpMenuPanelChecker.GetAllPopUps().Where(a => a != null && a.HideAfterTimeout);

            foreach (var popUp in popUps)
            {
                if (popUp.Visible)
                {
                    HidePopUp(popUp);
                    break;
                }
            }
            timerHidePopUp.Enabled = m_PopUpMenuPanelChecker.HideAfterTimeout;
        }
    }
}
