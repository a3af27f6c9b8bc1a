/*
 * Adds a way to register an action for refreshing the header.
 */
using System;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollablePageHeaderInfoUpdate : IScrollablePageHeaderInfo
    {
        void RegisterHeaderUpdateAction(Action aHeaderUpdateAction);
    }
}
