/*
 * A named data field with editable display text and visibility that can be sent to the device.
 */
namespace MIRAVEL.Hardware.Interface.Ede
{
    public interface IVisibilityDataField
    {
        string Name { get; }

        string DisplayText { get; set; }

        bool Visible { get; set; }

        void SendToDevice();
    }
}
