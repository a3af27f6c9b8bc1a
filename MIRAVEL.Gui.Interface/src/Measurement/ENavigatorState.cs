namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary> Der aktuelle Zustand des Navigators </summary>
    public enum ENavigatorState
    {
        /// <summary> Unbekannt </summary>
        Unknown,
        /// <summary> Vordere Referenzellipse soll gesetzt werden </summary>
        SetFront,
        /// <summary> Kantenpunkte sollen gesetzt werden </summary>
        SetEdge,
        /// <summary> Hintere Referenzellipse soll gesetzt werden </summary>
        SetRear,
        /// <summary> Positionszeiger soll eingestellt werden </summary>
        SetPositionPointer,
        /// <summary> Berechnung erfolgreich beendet </summary>
        CalcDone,
        /// <summary> Fehler beim Berechnen </summary>
        CalcFailed,
        /// <summary> Fehler beim Berechnen des Durchmessers </summary>
        CalcFailedDiameter,
        /// <summary> Fehler beim Berechnen des Materials </summary>
        CalcFailedMaterial,
        /// <summary> Einstellungen für zum Beispiel den Graphen wurden geändert </summary>
        ChangeSettings
    }
}
