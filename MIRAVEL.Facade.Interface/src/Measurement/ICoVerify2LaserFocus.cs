using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Facade.Interface.Measurement
{
    /// <summary>
    /// Controller for checking the two-laser focus before a measurement.
    /// </summary>
    public interface ICoVerify2LaserFocus
    {
        /// <summary>
        /// Continues with the measurement once the focus check has passed.
        /// </summary>
        void StartMeasurementAfterVerify2LaserFocus();

        /// <summary>
        /// Receives the result state of the focus check.
        /// </summary>
        void OnVerify2LaserFocusDone(EVerify2LaserFocusState aVerify2LaserFocusState);

        /// <summary>
        /// Checks whether the Camera is between the Lasers <para></para>
        /// If yes then Return True
        /// </summary>
        /// <returns></returns>
        bool CheckKameraPosition();
    }
}
