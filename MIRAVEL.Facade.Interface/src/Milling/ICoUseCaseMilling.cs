namespace MIRAVEL.Facade.Interface.Milling
{
    /// <summary>
    /// Milling use case that controls the motors for hold mode.
    /// </summary>
    public interface ICoUseCaseMilling
    {
        /// <summary>
        /// erneute einschalten des Motoren , für die HoldMode Funktion
        /// </summary>
        void SetMotorOnOff();
    }
}
