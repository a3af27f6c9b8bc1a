using MIRAVEL.Hardware.Interface.Bob.Cutting;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// User warnings during cutting; the user confirms them, which raises the confirmation events.
    /// </summary>
    public interface ICuttingWorkflow
    {
        /// <summary>
        /// Occurs when a decision warning was confirmed.
        /// </summary>
        event MessageConfirmedEvent OnDecisionWarningConfirmed;

        /// <summary>
        /// Occurs when a critical warning (which needs to be received by the user) was confirmed.
        /// </summary>
        event MessageConfirmedEvent OnCriticalWarningConfirmed;

        /// <summary>
        /// Shows a one-time warning to the user. This method returns as soon as the user receives the warning and confirms the message.
        /// </summary>
        /// <param name="aWarning"></param>
        void ShowWarning(ECutterWarning aWarning);

        /// <summary>
        /// Shows a decision warning to the user. This method shows a window which closes after 10 seconds or after user interaction.
        /// A result will be sent after this 10 seconds if no user interaction appeared.
        /// </summary>
        /// <param name="aWarning"></param>
        void ShowDecisionWarning(ECutterWarning aWarning);
    }
}
