using DevExpress.XtraEditors;
using MIRAVEL.Common;
using MIRAVEL.Gui.DevExp.Common;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Fenster basis Klasse
    /// </summary>
    public class MIRAVELXtraForm : SynchronizedShowDialog
    {
        #region member attributes

        bool m_IsMouseDown;
        Point m_MouseOffset;

        protected IDialogData m_DialogData;

        #endregion member attributes

        #region Mouse Events

        /// <summary>
        /// Wird dieses Ereignis aufgerufen so starte das Verschieben des Fensters.
        /// </summary>
        /// <param name="aSender">Absender des Ereignis.</param>
        /// <param name="aE">Eventargs.</param>
        protected void MouseDownHandler(object aSender, MouseEventArgs aE)
        {
            // Wir starten den Drag only at Left button,  wenn andere Buttons gedrückt werden gibt es Ärger
            if (aE.Button != MouseButtons.Left) return;

            // Wir berechnen den Offset, damit das Fenster relativ zur Maus verschoben werden kann.
            int offsetx = -aE.X;
            int offsety = -aE.Y;
            // Offset is the negative click point in client coordinates, so the form's top-left
            // keeps the same distance to the cursor while dragging.
            m_MouseOffset = new Point(offsetx, offsety);

            m_IsMouseDown = true;
        }

        /// <summary>
        /// Wird dieses Ereignis aufgerufen so verschiebe das Fenster.
        /// </summary>
        /// <param name="aSender">Absender des Ereignis.</param>
        /// <param name="aE">Eventargs.</param>
        protected void MouseMoveHandler(object aSender, MouseEventArgs aE)
        {
            if (this.m_IsMouseDown)
            {
                // Control.MousePosition is in screen coordinates, so the moved Location is too;
                // the drag goes on until the left button is released.
                Point formLoc = Control.MousePosition;
                formLoc.Offset(m_MouseOffset.X, m_MouseOffset.Y);
                this.Location = formLoc;
            }
        }

        /// <summary>
        /// Wird dieses Ereignis aufgerufen so stoppe das Verschieben des Fensters.
        /// </summary>
        /// <param name="aSender">Absender des Ereignis.</param>
        /// <param name="aE">Eventargs.</param>
        protected void MouseUpHandler(object aSender, MouseEventArgs aE)
        {
            // Wir stoppen den Drag only at Left button,  wenn andere Buttons gedrückt werden gibt es Ärger
            if (aE.Button != MouseButtons.Left) return;

            m_IsMouseDown = false;
        }

        #endregion Mouse Events

        #region Windows Form Designer generated code

        /// <summary>
        /// Einstiegsmethode für DevExpress Form Designer
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MIRAVELXtraForm));
            this.SuspendLayout();
            // 
            // MIRAVELXtraForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "MIRAVELXtraForm";
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Die Nutzung der Position BestScreen spricht hier den aktuellen Bildschirm an
        /// </summary>
        /// <returns>Aktuell anzuzeigender Bildschirm.</returns>
        protected Screen GetCurrentScreen()
        {
            // The screen under the cursor is used, not the screen the form is on.
            return Screen.FromPoint(Cursor.Position);
        }

        /// <summary>
        /// Setzt die DialogPosition anhand der im Designer eingestellten Position.
        /// </summary>
        protected void SetDialogPosition()
        {
            Screen currentScreen = GetCurrentScreen();
            // Positions are computed in working area size but offset by Bounds, so on a screen
            // with a taskbar at top or left the dialog can overlap it.
            int screenWidth = currentScreen.WorkingArea.Width;
            int screenHeight = currentScreen.WorkingArea.Height;

            Point dialogLocation = new Point(); 

            // m_DialogData must be set before this call or this throws.
            switch (m_DialogData.Position)
            {
                case EDialogPositions.Top_Left:
                    dialogLocation.X = 0;
                    dialogLocation.Y = 0;
                    break;

                case EDialogPositions.Top_Mid:
                    dialogLocation.X = screenWidth / 2 - Width / 2;
                    dialogLocation.Y = 0;
                    break;

                case EDialogPositions.Top_Right:
                    dialogLocation.X = screenWidth - Width;
                    dialogLocation.Y = 0;
                    break;

                case EDialogPositions.Mid_Left:
                    dialogLocation.X = 0;
                    dialogLocation.Y = screenHeight / 2 - Height / 2;
                    break;

                case EDialogPositions.Mid_Mid:
                    dialogLocation.X = screenWidth / 2 - Width / 2;
                    dialogLocation.Y = screenHeight / 2 - Height / 2;
                    break;

                case EDialogPositions.Mid_Right:
                    dialogLocation.X = screenWidth - Width;
                    dialogLocation.Y = screenHeight / 2 - Height / 2;
                    break;

                case EDialogPositions.Bottom_Left:
                    dialogLocation.X = 0;
                    dialogLocation.Y = screenHeight - Height;
                    break;

                case EDialogPositions.Bottom_Mid:
                    dialogLocation.X = screenWidth / 2 - Width / 2;
                    dialogLocation.Y = screenHeight - Height;
                    break;

                case EDialogPositions.Bottom_Right:
                    dialogLocation.X = screenWidth - Width;
                    dialogLocation.Y = screenHeight - Height;
                    break;

                default:
                    // Unknown positions are centered the same way as Mid_Mid.
                    dialogLocation.X = screenWidth / 2 - Width / 2;
                    dialogLocation.Y = screenHeight / 2 - Height / 2;
                    break;
            }

            dialogLocation.X += currentScreen.Bounds.X;
            dialogLocation.Y += currentScreen.Bounds.Y;

            this.Location = dialogLocation;
        }
    }
}
