using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Interface.Bob
{
    /// <summary>
    /// Raised after a camera button container has laid out its buttons again.
    /// </summary>
    public delegate void ContainerDimensionsRecalculatedEvent();

    /// <summary>
    /// Raised when an element of the crawler picture was clicked.
    /// </summary>
    public delegate void DelegateOnSvgImageClicked(ESvgId aSvgId, System.Drawing.Rectangle aBoundingBox);

    /// <summary>
    /// Raised when another camera was connected.
    /// </summary>
    public delegate void EventHandlerCameraChanged(ECameraDevices aCameraDevice);

    /// <summary>
    /// Raised when the extra lights of the camera changed.
    /// </summary>
    public delegate void EventHandlerLightExt(object aSender, EventArgsLightExt aEventArgs);

    /// <summary>
    /// Raised when the set of tractor extensions that can be used changed.
    /// </summary>
    public delegate void AvailableTractorExtensionChanged();

    /// <summary>
    /// The on state of the five extra lights of the camera.
    /// </summary>
    public class EventArgsLightExt : System.EventArgs
    {
        public EventArgsLightExt(bool aLighting01, bool aLighting02, bool aLighting03, bool aLighting04, bool aLighting05)
        {
            Lighting01 = aLighting01;
            Lighting02 = aLighting02;
            Lighting03 = aLighting03;
            Lighting04 = aLighting04;
            Lighting05 = aLighting05;
        }

        public bool Lighting01 { get; }
        public bool Lighting02 { get; }
        public bool Lighting03 { get; }
        public bool Lighting04 { get; }
        public bool Lighting05 { get; }
    }
}
