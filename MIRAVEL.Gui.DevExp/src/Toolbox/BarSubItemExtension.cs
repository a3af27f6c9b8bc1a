/*
 * Copies a DevExpress menu into another by rebuilding each persisted link of the source as a new
 * item in the destination's BarManager. CopyMenuTo creates the item, links it into the
 * destination, and then copies its name, image and group start through SetProperties. It then
 * recurses through CopySubMenus for nested submenus, so the whole tree is walked depth first.
 */
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Toolbox
{
    public static class BarSubItemExtension
    {
        /// <summary>
        /// Deep-copies the source menu: new items are created in the destination's BarManager, and
        /// the source is left unchanged. Anything that is not a BarButtonItem is rebuilt as a
        /// submenu, and source submenus are recursed into.
        /// </summary>
        public static void CopyMenuTo(this BarSubItem aSourceBarSubItem, BarSubItem aDestinationSubItem)
        {
            foreach (LinkPersistInfo linkPersistInfo in  aSourceBarSubItem.LinksPersistInfo)
            {
                BarItem destinationBarItem;
                if (linkPersistInfo.Item is BarButtonItem)
                {
                    // Caption and ImageIndex go through the constructor; Name and Image are set
                    // afterwards in SetProperties.
                    destinationBarItem = CreateBarButtonItem(aDestinationSubItem.Manager, linkPersistInfo);

                }
                else
                {
                    destinationBarItem = CreateBarSubItem(aDestinationSubItem.Manager, linkPersistInfo);
                }

                aDestinationSubItem.ItemLinks.Add(destinationBarItem);

                // Must come after the Add above, because SetProperties writes BeginGroup on
                // Links[0], which is the link that Add just created for this new item.
                destinationBarItem.SetProperties(linkPersistInfo);

                // Recursion only happens when both the new item and the source item are submenus.
                // A non-button source item that is not a BarSubItem therefore ends up as an empty
                // submenu.
                CopySubMenus(destinationBarItem, linkPersistInfo);
            }
        }

        static internal T SetProperties<T>(this T aBarItem, LinkPersistInfo aSourceLinkPersistInfo) where T : BarItem
        {
            aBarItem.Name = aSourceLinkPersistInfo.Item.Name;
            aBarItem.ImageOptions.Image = aSourceLinkPersistInfo.Item.ImageOptions.Image;

            // Only a true value is written; otherwise the new link keeps its default.
            if (aSourceLinkPersistInfo.BeginGroup)
            {
                aBarItem.Links[0].BeginGroup = aSourceLinkPersistInfo.BeginGroup;
            }

            // Returning the item allows the call to be chained.
            return aBarItem;
        }

        static private BarButtonItem CreateBarButtonItem(BarManager aBarManager, LinkPersistInfo aSourceLinkPersistInfo)
        {
            return new BarButtonItem(aBarManager, aSourceLinkPersistInfo.Item.Caption, aSourceLinkPersistInfo.Item.ImageIndex);
        }

        static private BarSubItem CreateBarSubItem(BarManager aBarManager, LinkPersistInfo aSourceLinkPersistInfo)
        {
            return new BarSubItem(aBarManager, aSourceLinkPersistInfo.Item.Caption, aSourceLinkPersistInfo.Item.ImageIndex);
        }

        static private void CopySubMenus(BarItem aBarItem, LinkPersistInfo aSourceLinkPersistInfo)
        {
            var newSubMenu = aBarItem as BarSubItem;
            var sourceSubMenu = aSourceLinkPersistInfo.Item as BarSubItem;
            if (newSubMenu != null && sourceSubMenu != null)
            {
                CopyMenuTo(sourceSubMenu, newSubMenu);
            }
        }
    }
}
