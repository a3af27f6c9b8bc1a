namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// Aborted is 0, so a default value reads as aborted rather than NotAnalysed; Limited means the
    /// measured range went beyond the analysed range.
    /// </summary>
    public enum
      EProfilanalyseState
    {
      /// <summary>
      /// Die Analyse wurde abgebrochen
      /// </summary>
      Aborted = 0,

      /// <summary>
      /// Die Analyse wurde erfolgreich beendet
      /// </summary>
      Finished,

      /// <summary>
      /// Messbereich größer als Profilanalysebereich
      /// </summary>
      Limited,

      /// <summary>
      /// Es wurde keine Profilanalyse durchgeführt
      /// </summary>
      NotAnalysed
    }
}
