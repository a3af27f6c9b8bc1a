namespace MIRAVEL.Common.Interface.Transceiver
{
    /// <summary>
    /// Interface des Mediators. Dieser haengt zwischen 2 Controls und sendet
    /// Notifications von einem Control zum anderen. Diese Notifications später an eine 
    /// Klasse (Logik/Model) senden, welche hinterher die Controls aktualisiert.
    /// </summary>
    public interface ITransceiverBase<T1, T2>
    {
        /// <summary>
        /// Registriert ein neues Control beim Mediator.
        /// </summary>
        /// <param name="aControl">Das control. EMPFAENGERA oder EMPFAENGERB</param>
        void RegisterControl(T1 aControl);

        /// <summary>
        /// Registriert ein neues Control beim Mediator.
        /// </summary>
        /// <param name="aControl">Das control. EMPFAENGERA oder EMPFAENGERB</param>
        void RegisterControl(T2 aControl);

        /// <summary>
        /// Entfernt ein Control vom Mediator.
        /// </summary>
        /// <param name="aControl">das control</param>
        bool UnregisterControl(T1 aControl);

        /// <summary>
        /// Entfernt ein Control vom Mediator.
        /// </summary>
        /// <param name="aControl">das control</param>
        bool UnregisterControl(T2 aControl);

        /// <summary>
        /// Abfrage ob beide Controls beim Transceiver registriert sind
        /// (benötigt zur festlegung der Reihenfolge der erzeugung/löschung/... ...)
        /// </summary>
        bool ControlsRegistered { get; }
    }

    /// <summary>
    /// Adds the ability to break the link between the two controls and set it up again without
    /// unregistering either of them.
    /// </summary>
    public interface ITransceiverConnectionBase<T1, T2> : ITransceiverBase<T1, T2>
    {
        /// <summary>
        /// Restores the connection between the registered controls after a call to DisConnect.
        /// </summary>
        void ReConnect();
        void DisConnect();
    }
}
