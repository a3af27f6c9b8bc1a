using System;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Moving average over the last aDimension values. The depth must be at least 1, or the first
    /// AddValue indexes past the array.
    /// </summary>
    public class Averaging
    {
        double[] Messwerte;
        int i;
        double Dimension;
        //Konstruktor des Mittelwertfilters, welches die Filtertiefe mit übergibt
        public Averaging(int aDimension)
        {
            Dimension = aDimension;
            Messwerte = new double[aDimension];
            //Alle Arrayse mit 0 initialisieren
            for (int i = 0; i < aDimension; i++)
            {
                Messwerte[i] = 0;
            }
        }

        //Methode um Werte in den Filter zu schieben
        public double AddValue(double aValue)
        {
            /* Array zum implementieren eines FIFO's nutzen
                * die Variable i gibt immer den gerade vorhandenen Platz im Array an und gibt den zu übermittelnden Wert mit*/
            if (i >= Dimension)
            {
                i = 0;
            }
            Messwerte[i] = aValue;
            i++;

            //Summe der Werte im FIFO durch die Filtertiefe teilen
            double SummeAllerWerte = 0;
            foreach (double WerteListe in Messwerte)
            {
                SummeAllerWerte += WerteListe;
            }

            // Divides by the full depth even before it is filled, so the early values lean toward
            // zero. With depth 4, a first value of 8 returns 2.
            return SummeAllerWerte / Dimension;
        }

    }
}
