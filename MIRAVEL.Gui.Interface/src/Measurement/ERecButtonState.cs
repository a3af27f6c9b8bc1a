namespace MIRAVEL.Gui.Interface.Measurement
{
   /// <summary>
   /// Only the state the record button shows, not the recorder itself.
   /// </summary>
   public enum ERecButtonState { Record, Pause, Stop,
        Start,
        /// <summary>
        /// The view's name for the button while recording, which its view model calls Pause.
        /// </summary>
        Running = Pause
    }; 
}
