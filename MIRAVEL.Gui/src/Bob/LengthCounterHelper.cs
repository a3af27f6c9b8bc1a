/*
 * Lets the user set the total or trip length counter through a decimal input dialog. The dialog
 * opens next to a given screen position and is filled in with the counter's current value. The
 * entered value is parsed and written back to ServiceSystemData. Cancelling, entering nothing or
 * passing an unsupported counter leaves both counters unchanged.
 */
using System.Globalization;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Gui.Ede;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
    public class LengthCounterHelper
    {
        /// <summary>
        /// Führt den Dialog aus zum Setzen des Längenzählerwertes.
        /// </summary>
        /// <param name="aLengthCounter">zu setzender Längenzähler</param>
        /// <param name="aScreenPosition">Bildschirmposition, relativ zu der der Dialog angezeigt wird</param>
        /// <param name="aDialogPosition">optional feature of the dialog</param>
        /// <param name="aCallingControl">optional feature of the dialog</param>
        public static void UpdateLengthCounterByUserInteraction(ELengthCounter aLengthCounter, IPoint aScreenPosition, EDialogPositions aDialogPosition = EDialogPositions.RightOfMouseCursor, System.ComponentModel.ISynchronizeInvoke aCallingControl = null)
        {
            var serviceSystemData = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData");
            // Returns silently when no service system data is registered.
            if (serviceSystemData == null)
            {
                return;
            }

            // A message box is shown instead of the dialog while system data is not available.
            if (!serviceSystemData.SystemDataAvailable)
            {
                ContainerProvider.GetInstance<IMessageDialog>("MessageDialog").ShowMessageBox(string.Format(Ede.resMessageText.ERROR_SET_DISTANCE));
                return;
            }

            IVmDialogs dia = ContainerProvider.GetInstance<IVmDialogs>("InputDialogVm");
            IDialogData data = ContainerProvider.GetInstance<IDialogData>("DialogData");

            decimal lc1Value = default(decimal);

            // Only the two known counters are handled; any other value returns before a dialog is
            // shown.
            switch (aLengthCounter)
            {
                case ELengthCounter.TotalLengthCounter:
                    lc1Value = (decimal)serviceSystemData.TotalLengthLC1;
                    data.Label = Ede.resMessageText.EDE_SET_TOTALDISTANCE;
                    break;
                case ELengthCounter.LengthCounter1:
                    lc1Value = (decimal)serviceSystemData.LC1;
                    data.Label = Ede.resMessageText.EDE_SET_DISTANCE;
                    break;
                default:
                    return;
            }
            // Invariant culture matches the parse below, so for example 12.5 goes in as "12.5"
            // whatever the UI culture.
            data.InitialValue = lc1Value.ToString(CultureInfo.InvariantCulture);

            data.InputRestriction.DisplayUnit = GetLengthSignForImperialOrMetric();
            // High accuracy allows two decimal places, otherwise one.
            data.InputRestriction.MaxFractionalPlaces = serviceSystemData.LengthCounterHighAccuracy ? 2 : 1;

            data.Animation = EDialogAnimation.None;
            data.Position = aDialogPosition;
            // The dialog is placed relative to this point according to aDialogPosition.
            data.Offset = new System.Drawing.Point(aScreenPosition.X, aScreenPosition.Y);
            data.CallingControl = aCallingControl;

            IDialogReturn ret = dia.ShowDialog(EInputDialogs.InputDecimal, data, null);
            // A null result also counts as cancel, because the null-conditional gives null, which
            // is not OK.
            if (ret?.DialogStatus != EDialogResult.OK)
            {
                return;
            }
            string text = ret.ReturnValue;

            // An empty return keeps the counter as it was; any other text must be a number in
            // invariant format for double.Parse.
            if (text != "")
            {
                //Hat der Benutzer eine Eingabe gemacht?
                double input = double.Parse(text, CultureInfo.InvariantCulture);

                switch (aLengthCounter)
                {
                    case ELengthCounter.TotalLengthCounter:
                        serviceSystemData.TotalLengthLC1 = input;
                        break;
                    case ELengthCounter.LengthCounter1:
                        //Setzen des Längenzählers.
                        serviceSystemData.LC1 = input;
                        break;
                }
            }
        }

        /// <summary>
        /// The unit label comes from the unit helper, given Meter and Feet as the two choices for
        /// the current project.
        /// </summary>
        private static string GetLengthSignForImperialOrMetric()
        {
            IUnitHelper unitHelper = ContainerProvider.GetInstance<IUnitHelper>();
            return unitHelper.GetUnitSignDisplayText4CurrentProject(MIRAVEL.Common.Interface.EUnits.Meter, MIRAVEL.Common.Interface.EUnits.Feet);
        }
    }
}
