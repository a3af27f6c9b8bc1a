/*
 * Read-only parameters: a distance and a main-inspection flag.
 */
namespace MIRAVEL.Service.Interface.ApplicationEvents
{
    public interface IShowCameraSymbolParams
    {
        double Distance { get; }
        bool IsMainInspection { get; }
    }
}
