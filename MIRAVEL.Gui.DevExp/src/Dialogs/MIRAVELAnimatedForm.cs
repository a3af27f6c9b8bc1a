using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Basisform der Eingabedialoge (virtuelle Tastatur, Datum/Uhrzeit): verschiebbar, an der
    /// Dialogposition der Dialogdaten angezeigt; das Neuzeichnen lässt sich anhalten.
    /// </summary>
    public class MIRAVELAnimatedForm : MIRAVELXtraForm
    {
        /// <summary>
        /// Hält das Neuzeichnen der Form an, bis <see cref="ResumeRedraw"/> gerufen wird.
        /// </summary>
        protected void SuspendRedraw()
        {
            SuspendRedrawTool.SuspendRedraw(this);
        }

        /// <summary>
        /// Zeichnet die Form wieder und aktualisiert sie samt ihrer Controls.
        /// </summary>
        protected void ResumeRedraw()
        {
            SuspendRedrawTool.ResumeRedraw(this);
        }
    }
}
