/*
 * Contract for the damage measurement controller, which is itself an IMeasurement. Start receives
 * delegates that look up the diameter and material for an inspection id, supply the number of
 * decimal places and clear the overlay, so the caller provides these values.
 */
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Measurement.Interface;
using System;

namespace MIRAVEL.Facade.Interface.Measurement
{
    public interface ICoMeasurementDamage : IMeasurement
    {
        ICoScrollableControl UseCaseMeasurmentDamage { get; set; }
        ICoOverviewScrollableControl CoOverview { get; set; }

        /// <summary>
        /// Starts measurement damage
        /// </summary>
        /// <returns>true if everything works fine else false</returns>
        bool Start(bool aCheckNoInspectionOrInspectionAndDiameter, Func<long?, int?> aGetDiameterFromInspID, Func<long?, EMaterial?> aGetMaterialFromInspID, Func<int> aGetNumDecimalPlaces, Action aClearOverlay);

        void RegisterOnSelectPerspectiveMeasurement(Func<int, bool> aOnSelectPerspectiveMeasurementCallback);

        bool IsAnalyseMPegRunning { get; set; }
    }
}
