/*
 * View that draws the camera position from pan and rotation angles, with text, a tooltip and an
 * object for calls from other threads.
 */
using System.ComponentModel;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViMeasurementCamPosition
    {
        ISynchronizeInvoke SynchronizingObject { get; }

        void Draw(double aPanAngle, double aRotAngle);

        void Clear();

        void SetText(string aText);

        /// <summary>
        /// SetTooltip takes the rotation angle before the pan angle, the reverse of the order Draw
        /// uses.
        /// </summary>
        void SetTooltip(double aRotAngle, double aPanAngle);

        bool DashLineLeft { get; set; }
        bool ShowAngleText { set; }
    }
}
