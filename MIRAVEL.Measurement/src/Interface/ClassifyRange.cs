using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.Interface
{
    /// <summary>
    /// Datenstruktur, die es erlaubt, Klassifizierungsdaten in Arrays zu sammeln, damit die Umrechnung von gemessenden
    /// Durchmesser auf eine granulierte Lichtweite gegen eine Tabelle verglichen werden kann, in der die Lichtweite und 
    /// die akzeptabeln Messtoleranzen abgelegt sind.
    /// </summary>

    [ComVisible(false)]
    public struct ClassifyRange
    {
        public double upperLimit;
        public double lowerLimit;
        public int classValue;

        /// <summary>
        /// Arguments run lower then upper, while the fields are declared upper then lower.
        /// </summary>
        public ClassifyRange(double aLowerLimit, double aUpperLimit, int aClassValue)
        {
            upperLimit = aUpperLimit;
            lowerLimit = aLowerLimit;
            classValue = aClassValue;
        }
    }
}
