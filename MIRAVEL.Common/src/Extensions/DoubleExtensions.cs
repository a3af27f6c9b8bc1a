using System;

namespace MIRAVEL.Common.Extensions
{
    public static class DoubleExtensions
    {
        /// <summary>
        /// A NaN on either side always gives false, even NaN compared with NaN. Two equal
        /// infinities also give false, because their difference is NaN and fails the &lt;= test.
        /// </summary>
        public static bool IsDoubleEqual(this double aDouble1, double aDouble2, double aPrecision = 5.562684646268003e-309)
        {
            bool returnValue = false;

            // Aufruf von double.IsNan innerhalb dieser Methode,
            // d.h. double.IsNan(aDouble1), wenn aDouble1 == Double.NaN ist
            //   oder double.IsNan(aDouble2), wenn aDouble2 == Double.NaN ist,
            // verursacht bei mir einen Sprung in den C-Assembler-Code aus der
            // haeufig aufgerufenen Quellcodestelle, die diese Methode aufruft, und
            // bricht so die Zeitmessung fuer diesen Quellcodestelle ab.
            //
            // Bei mir wird beim Aufruf von IsNan innerhalb dieser Methode staendig
            // in die Methode _nanf aus der Datei w_d_cvt.c gesprungen, jedenfalls
            // wenn aDouble1 oder aDouble2 Double.NaN ist. An dieser Stelle vermute ich
            // einen Exception Handler im Microsoft .NET Framework, dessen Einrichtung
            // und Ausloesung viel Zeit benoetigt.
            if (   !Double.IsNaN(aDouble1) && !Double.IsNaN(aDouble2)
                && Math.Abs(aDouble1 - aDouble2) <= aPrecision)
            {
                returnValue = true;
            }

            return returnValue;
        }
    }
}
