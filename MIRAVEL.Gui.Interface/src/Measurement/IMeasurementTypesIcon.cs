/*
 * Maps each measurement type to an icon and to a hint text for display.
 */
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IMeasurementTypesIcon
    {
        Image GetIcon(MIRAVEL.Common.Interface.EMeasurementTypes aMeasurementType);
        string GetHintText(MIRAVEL.Common.Interface.EMeasurementTypes aMeasurementType);
    }
}
