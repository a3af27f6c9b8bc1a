/*
 * Host for sliding pages that displays a page or slides it left or right, given as a Control or an
 * IScrollablePage, with layout suspend and resume, focus calls and a finished-scrolling event.
 */
using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{

    public interface IViScrollablePagesControl
    {
        void ResumeLayout();

        void SuspendLayout();

        void ClosePage();

        void DisplayPage(Control page);

        void DisplayPage(IScrollablePage page);

        /// <summary>
        /// The slide methods return bool, and callers can track the slide through IsScrolling and
        /// OnFinishedScrolling.
        /// </summary>
        bool SlideRight(Control page);

        bool SlideRight(IScrollablePage page);

        bool SlideLeft(Control page);

        bool SlideLeft(IScrollablePage page);

        bool IsScrolling { get; }

        event EventHandler OnFinishedScrolling;

        void SetFocus();

        void FocusScrollablePage();
        
        void AppClosing();
    }
}
