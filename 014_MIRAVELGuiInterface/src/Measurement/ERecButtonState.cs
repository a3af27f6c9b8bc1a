namespace MIRAVEL.Gui.Interface.Measurement
{
   /// <summary>
   /// Only the state the record button shows, not the recorder itself.
   /// </summary>
   public enum ERecButtonState { Record, Pause, Stop,
        Running,
        Start
    }; 
}
