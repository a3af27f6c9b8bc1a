/*
 * Tracks, for each pop-up slot, a panel container and the pop-up currently shown in it. A slot is
 * found by comparing the main menu by reference and the pop-up type by value, not by dictionary
 * key equality, so different info instances with equal fields address the same slot. GetContainer
 * creates a slot on first request. ReplacePopUp and RemovePopUp then overwrite the pop-up entry or
 * set it to null, and leave the container in place, so both dictionaries keep the same keys.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    internal class PopUpMenuPanelChecker
    {
        /// <summary>
        /// Containers are never removed, so a slot's panel is reused by later pop-ups of the same
        /// main menu and type.
        /// </summary>
        private readonly Dictionary<IPopUpMenuContainerInfo, PanelControl> m_ContainerList =
                new Dictionary<IPopUpMenuContainerInfo, PanelControl>();

        /// <summary>
        /// Shares its keys with m_ContainerList; a null value means the slot exists but nothing is
        /// shown in it.
        /// </summary>
        private readonly Dictionary<IPopUpMenuContainerInfo, ITouchPanelPopUp> m_PopUpList =
                new Dictionary<IPopUpMenuContainerInfo, ITouchPanelPopUp>();

        /// <summary>
        /// Returns null when no slot matches, because FirstOrDefault yields a default pair whose
        /// Value is null.
        /// </summary>
        public ITouchPanelPopUp GetPopUp(IPopUpMenuContainerInfo aPanelPopUpMenuContainerInfo)
        {
            return
                    m_PopUpList.FirstOrDefault(
                        a =>
                        a.Key.MainMenu == aPanelPopUpMenuContainerInfo.MainMenu &&
                        a.Key.PopUpType == aPanelPopUpMenuContainerInfo.PopUpType).Value;
        }

        /// <summary>
        /// Finds the level-2 submenu slot under the given info's main menu and ignores the info's
        /// own type.
        /// </summary>
        public ITouchPanelPopUp GetMainPopUp(IPopUpMenuContainerInfo aPanelPopUpMenuContainerInfo)
        {
            return
                    m_PopUpList.FirstOrDefault(
                        a =>
                        a.Key.PopUpType == ETouchPanelPopUpType.SubMenu_Level_2 &&
                        a.Key.MainMenu == aPanelPopUpMenuContainerInfo.MainMenu).Value;
        }

        /// <summary>
        /// Returns a snapshot list, so callers can hide pop-ups, which changes this dictionary,
        /// while looping over it. Entries may be null.
        /// </summary>
        public IList<ITouchPanelPopUp> GetAllPopUps()
        {
            return m_PopUpList.Values.ToList();
        }

        public PanelControl GetContainer(ITouchPanelPopUp aTouchPanelPopUp, System.Windows.Forms.Control.ControlCollection aControl)
        {
            // Returns null if either argument is null.
            if (aControl == null || aTouchPanelPopUp == null)
            {
                return null;
            }

            var panelContainer =
                    m_ContainerList.FirstOrDefault(
                        a =>
                        a.Key.MainMenu == aTouchPanelPopUp.ContainerInfo.MainMenu &&
                        a.Key.PopUpType == aTouchPanelPopUp.ContainerInfo.PopUpType).Value;

            // On the first request for this slot, the code creates a panel, adds it to the given
            // control collection and registers this pop-up as the slot's first entry.
            if (panelContainer == null)
            {
                panelContainer = new PanelControl
                {
                    Appearance = { BackColor = System.Drawing.Color.DodgerBlue, Options = { UseBackColor = true } },
                    BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
                };

                aControl.Add(panelContainer);
                // The key is the pop-up's own ContainerInfo instance; later lookups match on its
                // fields, not on this key.
                m_ContainerList.Add(aTouchPanelPopUp.ContainerInfo, panelContainer);
                m_PopUpList.Add(aTouchPanelPopUp.ContainerInfo, aTouchPanelPopUp);
            }

            return panelContainer;
        }

        /// <summary>
        /// Returns false if GetContainer has not created the slot yet.
        /// </summary>
        public bool ReplacePopUp(ITouchPanelPopUp aTouchPanelPopUp)
        {
            foreach (var popUp in m_PopUpList)
            {
                if (popUp.Key.MainMenu == aTouchPanelPopUp.ContainerInfo.MainMenu &&
                    popUp.Key.PopUpType == aTouchPanelPopUp.ContainerInfo.PopUpType)
                {
                    // The loop returns right after the assignment, so enumeration does not
                    // continue over the changed dictionary.
                    m_PopUpList[popUp.Key] = aTouchPanelPopUp;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sets the slot's entry to null instead of removing the key, so the container mapping
        /// keeps its partner. Does nothing if no slot matches.
        /// </summary>
        public void RemovePopUp(ITouchPanelPopUp aTouchPanelPopUp)
        {
            foreach (var popUp in m_PopUpList)
            {
                if (popUp.Key.MainMenu == aTouchPanelPopUp.ContainerInfo.MainMenu &&
                    popUp.Key.PopUpType == aTouchPanelPopUp.ContainerInfo.PopUpType)
                {
                    m_PopUpList[popUp.Key] = null;
                    return;
                }
            }
        }

        public bool HideAfterTimeout
        {
            // True when any pop-up currently in a slot asks to be hidden after the timeout; null
            // entries are skipped.
            get { return GetAllPopUps().Any(a => a != null && a.HideAfterTimeout); }
        }
    }
}
