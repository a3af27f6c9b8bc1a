/*
 * SVG module that links both its SVG view and the control form view, and exposes its child SVG
 * view models and an indicator manager.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobSvg : IVmBobBase
    {
        IViBobSvg View { get; set; }
        IViBpControlForm ViewBpControl { get; set; }
        IList<IVmBobBase> SvgViewModels { get; }
        /// <summary>
        /// Takes the picture size and the SVG image size along with the mouse event, and returns a
        /// bool.
        /// </summary>
        bool OnMouseUp(MouseEventArgs aMouseEventArgs, Size aPictureSize, Size aSvgImageSize);

        event DelegateOnSvgImageClicked OnSvgImageClicked;

        event EventHandler OnSvgRecreated;

        void RefreshSvgImage();

        ISvgIndicatorManager SvgIndicatorManager { get; }
    }
}
