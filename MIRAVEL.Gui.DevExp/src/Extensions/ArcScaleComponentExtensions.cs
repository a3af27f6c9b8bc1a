/*
 * Sizes a circular pressure gauge scale from a pressure value. The maximum gets 20% headroom and
 * is rounded up to a multiple of 100, 10, 5 or 2, depending on its size. The minimum mirrors this
 * for negative values, and tick counts follow from the resulting range.
 * SetNewPressureGaugeMaxValue and SetNewPressureGaugeMinValue run the whole sequence in
 * SynchronizeHelper.Invoke in a fixed order: bounds first, then major ticks from MinValue and
 * MaxValue, then minor ticks from the new MajorTickCount.
 */
using System;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using MIRAVEL.Common.Extensions;
using MIRAVEL.Common.Tools;


namespace MIRAVEL.Gui.DevExp.Extensions
{
    public static class ArcScaleComponentExtensions
    {
        /// <summary>
        /// Slack for comparing a step's mantissa, since floating division rarely gives exact
        /// decimals: 0.3 / 0.1 gives 2.9999999999999996.
        /// </summary>
        private const double TOLERANCE = 1e-5;

        /// <summary>
        /// Anzahl der Major-Tick-Unterteilungen berechnen
        /// </summary>
        public static void SetPressureGaugeMajorTickCount(this ArcScaleComponent pressureArcScale)
        {
            // Reads MinValue and MaxValue, so the bounds must be final before this is called.
            pressureArcScale.MajorTickCount = CalculateOptimalMajorTicks(pressureArcScale.MinValue, pressureArcScale.MaxValue);
        }
        
        /// <summary>
        /// Berechnet die optimale Anzahl von Major-Tick-Markierungen für eine Skala,
        /// sodass jeder Wert schön, lesbar und gleich verteilt wird.
        /// </summary>
        public static int CalculateOptimalMajorTicks(double aMin, double aMax)
        {
            double lRange = Math.Abs(aMax - aMin);
            // Math.Abs makes reversed bounds count the same, so only a zero range lands here; it
            // gets 5 ticks, which also keeps IsReadableStep from taking the logarithm of zero.
            if (lRange <= 0)
            {
                return 5;
            }
            
            // The first readable count wins, so fewer ticks are preferred. For 0..120, 5 ticks
            // give step 30, 6 give 24 and 7 give 20, whose mantissa 2 matches, so the result is 7.
            // If no count from 5 to 15 fits, 10 is returned.
            for (int nTicks = 5; nTicks <= 15; nTicks++)
            {
                double lStep = lRange / (nTicks - 1);

                // Prüfen, ob der Schritt eine „gute“ Zahl ist
                if (IsReadableStep(lStep))
                {
                    return nTicks;
                }
            }

            // Falls kein Ergebnis gefunden wird
            return 10;
        }

        /// <summary>
        /// Testet, ob ein Schritt lesbar ist: 1, 2, 5, 0.5, 2.5 etc. (inkl. Zehnerpotenzen)
        /// </summary>
        private static bool IsReadableStep(double step) {
            // Divides the step by the power of ten at or below it: 25 / 10^1 = 2.5 and 0.05 /
            // 10^-2 = 5. The result must then equal one of the listed values within TOLERANCE.
            double lMagnitude = step / Math.Pow(10.0, Math.Floor(Math.Log10(step)));
            return
                Math.Abs(lMagnitude - 0.1) < TOLERANCE ||
                Math.Abs(lMagnitude - 0.2) < TOLERANCE ||
                Math.Abs(lMagnitude - 0.25) < TOLERANCE ||
                Math.Abs(lMagnitude - 0.5) < TOLERANCE ||
                Math.Abs(lMagnitude - 1) < TOLERANCE ||
                Math.Abs(lMagnitude - 2) < TOLERANCE ||
                Math.Abs(lMagnitude - 2.5) < TOLERANCE ||
                Math.Abs(lMagnitude - 5) < TOLERANCE ||
                Math.Abs(lMagnitude - 10) < TOLERANCE ||
                Math.Abs(lMagnitude - 15) < TOLERANCE ||
                Math.Abs(lMagnitude - 20) < TOLERANCE ||
                Math.Abs(lMagnitude - 25) < TOLERANCE ||
                Math.Abs(lMagnitude - 50) < TOLERANCE ||
                Math.Abs(lMagnitude - 100) < TOLERANCE;
        }

        /// <summary>
        /// Anzahl der Minor-Tick-Unterteilungen berechnen
        /// </summary>
        public static void SetPressureGaugeMinorTickCount(this ArcScaleComponent pressureArcScale)
        {
            // Span per major interval, truncated to int: for 0..100 with 5 major ticks it is 100 /
            // 4 = 25.
            int lMinorTicks = (int)((Math.Abs(pressureArcScale.MinValue) + pressureArcScale.MaxValue) / (pressureArcScale.MajorTickCount - 1));
            // A span of 1 gets 4 minor ticks, so each interval is split into fifths.
            if (lMinorTicks == 1)
            {
                pressureArcScale.MinorTickCount = 4;
            }
            else if (lMinorTicks >= 0 && lMinorTicks <= 10)
            {
                // A span of 2 to 10 gets one tick per unit, for example 5 gives 4; a span of 0
                // gives 0.
                pressureArcScale.MinorTickCount = Math.Max(lMinorTicks - 1, 0);
            }
            else
            {
                // Uses the largest divisor from 10 down to 3: 25 first divides by 5 and gives 4,
                // and 30 divides by 10 and gives 9. A span such as 11 has no divisor here, so
                // MinorTickCount keeps its old value.
                for (int denominator = 10; denominator > 2; denominator--)
                {
                    if (lMinorTicks % denominator == 0)
                    {
                        pressureArcScale.MinorTickCount = denominator - 1;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Truncates the quotient and adds one step, so Ceiling(132, 10) = 13 * 10 + 10 = 140.
        /// Exact multiples such as 130 come back unchanged.
        /// </summary>
        private static double Ceiling(double aValue, double aSignificance)
        {
            //Prüfe ob Division einen Rest hat
            if (aValue % aSignificance != 0)
            {
                //abrunden und Signifikanz addieren
                return (int)(aValue / aSignificance) * aSignificance + aSignificance;
            }
            //Division hat keinen Rest -> Wert unverändert zurückgeben
            return Convert.ToDouble(aValue);
        }

        /// <summary>
        /// Berechnet den maximalen Skalenwert, abhängig von dem maximalen Messdruck oder TestDruck.
        /// </summary>
        public static void SetPressureGaugeMaxValue(this ArcScaleComponent pressureArcScale, decimal aPressureValue)
        {
            pressureArcScale.MaxValue = GetGaugeMaxBestFitValue(aPressureValue);
        }

        private static float GetGaugeMaxBestFitValue(decimal aPressureValue) {
            // Adds the 20% headroom in decimal: 300 becomes 360, which is over 300 and rounds up
            // to 400.
            var lResult = (double) (aPressureValue * 1.2m);
            if (lResult > 300) //ceiling to 100
            {
                return (float) Ceiling(lResult, 100);
            }
            var lMajorTickSig10 = Ceiling(lResult, 10); //10 Einheiten Signifikanz
            // Pressures of 100 or more use only the 10-step value, so 110 gives 132 and then 140.
            if (aPressureValue >= 100) //nur 5er und 10er Skala
            {
                CalculateOptimalMajorTicks(0, lMajorTickSig10);
                return (float)lMajorTickSig10;
            }
            var lMajorTickSig5 = Ceiling(lResult, 5);  //5 Einheiten Signifikanz
            double lMajorMax = (float)lMajorTickSig5;
            // The 5-step value stays on a tie, so 20 gives 24 with candidates 25 and 30, and the
            // result is 25.
            if (lMajorTickSig10 - lResult < lMajorTickSig5 - lResult) //wo bleibt der wenigst-mögliche Rest bei der Division?
                lMajorMax = (float)lMajorTickSig10;
            if (aPressureValue >= 10) //nur 2er, 5er, 10er
            {
                return (float) lMajorMax;
            }
            var lMajorTickSig2 = Ceiling(lResult, 2); //2 Einheiten Signifikanz
            // Below 10 the 2-step value wins ties: 3 gives 3.6, the candidates are 5 and 4, and
            // the result is 4.
            return (float) ((lMajorMax - lResult) < (lMajorTickSig2 - lResult) ? lMajorMax : lMajorTickSig2);
        }
        
        /// <summary>
        /// Berechnet den minimalen Skalenwert, abhängig von dem maximalen Messdruck oder TestDruck.
        /// </summary>
        public static void SetPressureGaugeMinValue(this ArcScaleComponent pressureArcScale, decimal aPressureValue)
        {
            float lGaugeMaxValue = GetGaugeMaxBestFitValue((decimal) Math.Abs(aPressureValue));
            // The fit is computed on the magnitude and the sign is then restored, so -20 gives 25
            // and MinValue becomes -25.
            pressureArcScale.MinValue = aPressureValue < 0m ? -lGaugeMaxValue : lGaugeMaxValue;
        }

        public static void SetPressureGaugeRanges(this ArcScaleComponent pressureArcScale, decimal aLowerRangeMax, decimal aMiddleRangeMax, decimal aUpperRangeMax)
        {
            // The ranges chain end to start, so neighbours share each boundary. The scale must
            // already hold ranges with these four names.
            pressureArcScale.SetPressureGaugeRangeStartAndEndValue("pressureLowerRange", 0m, aLowerRangeMax);
            pressureArcScale.SetPressureGaugeRangeStartAndEndValue("pressureMiddleRange", aLowerRangeMax, aMiddleRangeMax);
            pressureArcScale.SetPressureGaugeRangeStartAndEndValue("pressureUpperRange", aMiddleRangeMax, aUpperRangeMax);
            // The exceeded range starts with zero width; SetPressureGaugeUpperRangeExceeded later
            // moves only its end.
            pressureArcScale.SetPressureGaugeRangeStartAndEndValue("pressureUpperExceeded", aUpperRangeMax, aUpperRangeMax);
        }
        
        public static void SetPressureGaugeUpperRangeExceeded(this ArcScaleComponent pressureArcScale, decimal aUpperRangeMax)
        {
            pressureArcScale.SetPressureGaugeRangeEndValue("pressureUpperExceeded", aUpperRangeMax);
        }

        public static void SetPressureGaugeRangeEndValue(this ArcScaleComponent pressureArcScale, string aRangeName, decimal aEndValue)
        {
            pressureArcScale.Ranges[aRangeName].EndValue = (float)aEndValue;
        }

        public static void SetPressureGaugeRangeStartAndEndValue(this ArcScaleComponent pressureArcScale, string aRangeName, decimal aStartValue, decimal aEndValue)
        {
            var lRange = pressureArcScale.Ranges[aRangeName];
            lRange.StartValue = (float)aStartValue;
            lRange.EndValue = (float)aEndValue;
        }

        /// <summary>
        /// Max Wert der Arc Skalierung einstellen.
        /// </summary>
        /// <param name="pressureArcScale"></param>
        /// <param name="aPressureGaugeMaxValue">Zu setzender Wert</param>
        public static void SetNewPressureGaugeMaxValue(this ArcScaleComponent pressureArcScale, decimal? aPressureGaugeMaxValue)
        {
            if (!aPressureGaugeMaxValue.HasValue)
            {
                return;
            }
            SynchronizeHelper.Invoke(() =>
            {
                // Rounds up to a multiple of 10 before the best fit, so 123 becomes 130, then 156,
                // and finally 160.
                decimal lNewGaugeMaxValue = Math.Ceiling(aPressureGaugeMaxValue / 10 ?? decimal.Zero) * 10m;
                pressureArcScale.SetPressureGaugeMaxValue(lNewGaugeMaxValue);
                pressureArcScale.SetPressureGaugeMajorTickCount();
                pressureArcScale.SetPressureGaugeMinorTickCount();
                // Comes after the new maximum so that the exceeded range ends at MaxValue.
                pressureArcScale.SetPressureGaugeUpperRangeExceeded((decimal)pressureArcScale.MaxValue);
            });
        }

        /// <summary>
        /// Min Wert der Arc Skalierung einstellen.
        /// </summary>
        /// <param name="pressureArcScale"></param>
        /// <param name="aPressureGaugeMinValue">Zu setzender Wert</param>
        public static void SetNewPressureGaugeMinValue(this ArcScaleComponent pressureArcScale, decimal? aPressureGaugeMinValue)
        {
            if (!aPressureGaugeMinValue.HasValue)
            {
                return;
            }
            SynchronizeHelper.Invoke(() =>
            {
                // Floor moves negative values away from zero: -23 becomes -30. The min fit then
                // gives 36 and rounds to 40, so MinValue becomes -40.
                decimal lNewGaugeMinValue = Math.Floor(aPressureGaugeMinValue / 10 ?? decimal.Zero) * 10m;
                pressureArcScale.SetPressureGaugeMinValue(lNewGaugeMinValue);
                pressureArcScale.SetPressureGaugeMajorTickCount();
                pressureArcScale.SetPressureGaugeMinorTickCount();
            }); 
        }
    }
}
