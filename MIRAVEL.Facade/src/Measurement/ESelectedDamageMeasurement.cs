/*
 * Names which damage measurement is selected, with None meaning no selection.
 */
namespace MIRAVEL.Facade.Measurement {

    public enum ESelectedDamageMeasurement {
        None,
        CameraMeasurement,
        ReferenceMeasurement,
        PerspectiveMeasurement
    }
}
