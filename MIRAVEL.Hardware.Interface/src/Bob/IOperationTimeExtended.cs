namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der für weitere Betriebszeitmessung. PaC-Mini hat hineren, unsichtbare Module: einen Antrieb im Bedienpult und einen für die Spannungsversorgung, welche ebenfalls gemessen werden müssen.
    /// </summary>    
    public interface IOperationTimeExtended
    {
        /// <summary>
        /// Operating times of the control panel drive and the power supply modules.
        /// </summary>
        int OperationTimeBedienpult { get; }

        int OperationTimeSpannungsversorgung { get; }
    }
}
