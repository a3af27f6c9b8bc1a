namespace MIRAVEL.Gui.Default
{
    /// <summary>
    /// Ergebnis einer Kalibriermessung, wie es die View anzeigt (0 kein Bild, 1 Haken, 2 Fehler).
    /// </summary>
    public static class EMeasurementResult
    {
        public const int UnKnown = 0;
        public const int Good = 1;
        public const int Bad = 2;
    }
}
