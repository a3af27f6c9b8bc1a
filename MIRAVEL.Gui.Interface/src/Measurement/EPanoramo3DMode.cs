namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary> Modus für PanoramoFax 3D </summary>
    public enum EPanoramo3DMode
    {
        /// <summary> Nichts </summary>
        None,
        /// <summary> Linie </summary>
        AddLine,
        /// <summary> Linienzug </summary>
        AddPolyline,
        /// <summary> Polygon </summary>
        AddPolygone,
        /// <summary> Kreis </summary>
        AddCircle,
        /// <summary> Rechteck </summary>
        AddRectangle,
        /// <summary> Ovoid </summary>
        AddOvoid,
        /// <summary> Punkte </summary>
        AddPoints,
        /// <summary> Punkte löschen </summary>
        DeletePoints,
        /// <summary> Objekte löschen </summary>
        DeleteObjects,
        /// <summary> vollzylindrischer Ersatzkörper </summary>
        AddCylCyl,
        /// <summary> Die Farbe </summary>
        ChangeColor
    }
}
