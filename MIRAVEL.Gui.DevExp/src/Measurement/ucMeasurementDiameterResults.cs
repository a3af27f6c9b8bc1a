namespace MIRAVEL.Gui.DevExp.Measurement
{
    /// <summary>
    /// Ergebnisseite der Durchmesserbestimmung mit Hub: Durchmesser und Nennweitenklasse (DN) in
    /// den beiden Ergebniszeilen der Schadensergebnisseite.
    /// </summary>
    public class ucMeasurementDiameterResults : ucMeasurementDamageResult
    {
        public string Diameter
        {
            set { ResultSize = value; }
        }

        public string ClassDN
        {
            set { Result2Size = value; }
        }

        public void InitializeUnits()
        {
            ResultLabel = resMessageText.Measurement_DiameterDiameter;
            Result2Label = "DN";
        }
    }
}
