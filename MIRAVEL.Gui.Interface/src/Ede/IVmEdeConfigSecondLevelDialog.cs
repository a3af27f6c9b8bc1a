/*
 * Base viewmodel contract for second-level EDE config pages: it links a view and a tab page view,
 * holds OSD and system data services, and raises a detail dialog event.
 */
using System;
using MIRAVEL.Hardware.Interface.Common;
namespace MIRAVEL.Gui.Interface.Ede
{
    public interface IVmEdeConfigSecondLevelDialog
    {
        IViEdeConfigSecondLevelDialog View { get; set; }

        IViEdeConfigSecondLevelTabPage ViewTabpage { get; set; }

        IServiceOSD ServiceOSD { get; set; }

        IServiceSystemData ServiceSystemData { get; set; }

        void Initialize();

        /// <summary>
        /// Event for calling the details config dialog 
        /// </summary>
        event EventHandler CallConfigDetailDialog;
    }
}
