/*
 * Runs a step-by-step pipe diameter measurement with an Ede79 device and a lift, as a state
 * machine held in m_DNWithLiftMeasState. Reset loads the DN classification ranges, binds to the
 * current device's lift events and returns to the crosshair step; the device procedure is started
 * once the page has scrolled into view. Each Apply click sends the device command for the current
 * step and moves to the next step, and the height-ok events also move the lift step on. The
 * diameter event converts and classifies the value, fills the view and marks the result valid.
 * Scrolling out raises the completion event, after which MeasurementResultList returns the result.
 */
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.UnitSystem;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Measurement.Interface;
using System;
using System.Collections.Generic;
using System.Drawing;
using MIRAVEL.Service.Interface;

namespace MIRAVEL.Gui.Measurement
{
    /// <summary>
    /// ViewModel class to control a lift diameter measurement dialog with ede79
    /// </summary>
    public class VmMeasurementDiameterWithLift : VmMeasurement, IVmMeasurementDiameterWithLift
    {
        #region Data

        /// <summary>
        /// Current step; every button handler and device event reads it, and UpdateInstruction and
        /// UpdateButtonStatus redraw the view from it.
        /// </summary>
        private EDnWithLiftMeasState m_DNWithLiftMeasState;
        /// <summary>
        /// Diameter as shown to the user: whole millimetres in the metric unit system, otherwise
        /// the unrounded converted value.
        /// </summary>
        private double m_ResultDiameterMmOrInch;
        /// <summary>
        /// Set on the first diameter event; while false, MeasurementResultList is empty.
        /// </summary>
        private bool m_ResultValid = false;

        /// <summary>
        /// Taken from ServiceOSD.CurrentDevice on each Reset; most device calls below are skipped
        /// when it is null, but OnClickApply calls it without a check.
        /// </summary>
        private IEde79Measurement m_Ede79Measurement;

        /// <summary>
        /// Filled by readXML on each Reset and searched by Classify.
        /// </summary>
        ClassifyRange[] mClassifyRange;   // class  values

        #endregion

        #region IVmMeasurement implementation
        public IViMeasurementDiameterWithLift View { get; set; }
        public ICoScrollableControl Controller { get; set; }
        public IViNavigatorImage ImageView { get; set; }

        /// <summary>
        /// View must be set before this is called, because it is used here without a null check.
        /// </summary>
        public bool Reset()
        {
            readXML();

            if (ServiceOSD != null)
            {
                m_Ede79Measurement = ServiceOSD.CurrentDevice as IEde79Measurement;
                if (m_Ede79Measurement != null)
                {
                    // Removing the handlers before adding them keeps exactly one subscription per
                    // handler, even though Reset runs again from OnClickApply in the Result step.
                    m_Ede79Measurement.OnDNLiftDiameterReceived -= ServiceOsdOnOnDnLiftDiameterReceived;
                    m_Ede79Measurement.OnDNLiftHeigthLow -= ServiceOsdOnOnDnLiftHeigthLow;
                    m_Ede79Measurement.OnDNLiftHeigthOk -= ServiceOsdOnOnDnLiftHeigthOk;
                    m_Ede79Measurement.OnDNLiftHeigthNowOk -= ServiceOSD_OnDNLiftHeigthNowOk;

                    m_Ede79Measurement.OnDNLiftDiameterReceived += ServiceOsdOnOnDnLiftDiameterReceived;
                    m_Ede79Measurement.OnDNLiftHeigthLow += ServiceOsdOnOnDnLiftHeigthLow;
                    m_Ede79Measurement.OnDNLiftHeigthOk += ServiceOsdOnOnDnLiftHeigthOk;
                    m_Ede79Measurement.OnDNLiftHeigthNowOk += ServiceOSD_OnDNLiftHeigthNowOk;
                }
            }

            if (ImageView != null)
            {
                ImageView.ClearAll();
            }

            View.ShowMeasuringPageNoScroll();
            View.ApplyEnable = true;

            // Every measurement starts at the crosshair step, whatever step the previous run ended
            // in.
            m_DNWithLiftMeasState = EDnWithLiftMeasState.PositionCrosshair;

            UpdateButtonStatus();
            UpdateInstruction();

            View.UndoEnable = false;

            return true;
        }

        private void ServiceOSD_OnDNLiftHeigthNowOk(object sender, EventArgs e)
        {
            LiftHeightOk();
        }

        private void ServiceOsdOnOnDnLiftHeigthOk(object aSender, EventArgs aEventArgs)
        {
            LiftHeightOk();
        }

        private void ServiceOsdOnOnDnLiftHeigthLow(object aSender, EventArgs aEventArgs)
        {
        }
        /// <summary>
        /// Only the lift step advances (to PositionCircle2); in any other step the event merely
        /// refreshes the instruction and buttons.
        /// </summary>
        private void LiftHeightOk()
        {
            if (m_DNWithLiftMeasState == EDnWithLiftMeasState.LiftTracor)
            {
                m_DNWithLiftMeasState = EDnWithLiftMeasState.PositionCircle2;
            }
            UpdateInstruction();
            UpdateButtonStatus();
        }


        /// <summary>
        /// Raised by the device after OnClickApply requested the result in the Finish step, so the
        /// view is filled asynchronously.
        /// </summary>
        private void ServiceOsdOnOnDnLiftDiameterReceived(object aSender, EventArgs aEventArgs)
        {
            m_ResultValid = true;
            double diameterMm = m_Ede79Measurement.DNLiftDiameter;
            // In the imperial unit system the value stays unrounded and no DN class is shown.
            m_ResultDiameterMmOrInch = UnitHelper.ConvertValue(diameterMm, UnitConversions.None, UnitConversions.MillimeterToInch);

            if (UnitHelper.GetUnitSystem() == EUnitSystem.Metric)
            {
                // Rounding to a whole number happens before classification, so range limits are
                // compared against a whole value.
                m_ResultDiameterMmOrInch = Math.Round(m_ResultDiameterMmOrInch);
                int DNClass = 0;
                if (Classify(m_ResultDiameterMmOrInch, ref DNClass))
                {
                    View.ResultDN = Convert.ToString(DNClass);
                }
                else
                {
                    View.ResultDN = "n/a";
                }
            }

            View.Result = m_ResultDiameterMmOrInch;

            View?.ShowResultPage();
        }

        /// <summary>
        /// Only a controller that also implements ICoMeasurementDiameterSelectPage receives the
        /// close request; otherwise the click does nothing.
        /// </summary>
        public void OnClickClose()
        {
            if (Controller != null && Controller is ICoMeasurementDiameterSelectPage)
            {
                ((ICoMeasurementDiameterSelectPage)Controller).OnClickClose();
            }
        }

        /// <summary>
        /// Blocks the calling thread for the whole timeout while the hourglass cursor is shown; the
        /// finally block restores the arrow cursor even if Sleep throws.
        /// </summary>
        private void WaitForEdeMeasurementTermination(int aMillisecondsTimeout)
        {
            try
            {
                AppCursor.ShowHourglass();
                System.Threading.Thread.Sleep(aMillisecondsTimeout);
            }
            finally
            {
                AppCursor.ShowArrow();
            }
        }

        /// <summary>
        /// Sends a command sequence that depends on the step reached, waits a step-specific time
        /// (4000, 3500 or 3000 ms, none before the circle is placed) and then always ends the
        /// device procedure with DNLiftEnd.
        /// </summary>
        private void CancelMeasurement()
        {
            switch (m_DNWithLiftMeasState)
            {
                case EDnWithLiftMeasState.PositionCrosshair:
                    m_Ede79Measurement?.DNLiftCancel();
                    break;
                case EDnWithLiftMeasState.PositionCircle1:
                    m_Ede79Measurement?.DNLiftSetSecondCirclePosition();
                    m_Ede79Measurement?.DNLiftCancel();
                    if (m_Ede79Measurement != null)
                    {
                        m_Ede79Measurement.DNLiftCancel();
                        m_Ede79Measurement.DNLiftSetSecondCirclePosition();
                    }
                    WaitForEdeMeasurementTermination(4000);
                    break;

                case EDnWithLiftMeasState.LiftTracor:
                    m_Ede79Measurement?.DNLiftCancel();
                    if (m_Ede79Measurement != null)
                    {
                        m_Ede79Measurement.DNLiftCancel();
                        m_Ede79Measurement.DNLiftSetSecondCirclePosition();
                    }
                    WaitForEdeMeasurementTermination(3500);
                    break;

                case EDnWithLiftMeasState.PositionCircle2:
                    m_Ede79Measurement?.DNLiftSetSecondCirclePosition();
                    WaitForEdeMeasurementTermination(3000);
                    break;
                default:
                    break;
            }
            // Runs for every step, including Finish and Result, which send no command of their
            // own.
            m_Ede79Measurement?.DNLiftEnd();
        }

        public void OnClickSavePicAndOKButton()
        {
        }

        public void OnClickCalc()
        {
        }

        public void OnClickUndo()
        {
            UpdateInstruction();
        }

        public void OnClickSettings()
        {
        }

        public void OnClickBack()
        {
        }

        public void OnClickMeasuring()
        {
        }

        public void OnClickReset()
        {
            UpdateInstruction();
        }

        public bool OnClickCapture()
        {
            return true;
        }

        public void OnClickSave()
        {
        }

        public void OnClickLoad()
        {
        }

        /// <summary>
        /// Normal sequence: PositionCrosshair, PositionCircle1, LiftTracor, PositionCircle2,
        /// Finish, Result; each click moves one step, so six clicks take one measurement through
        /// its result and back to the start.
        /// </summary>
        public void OnClickApply()
        {
            switch (m_DNWithLiftMeasState)
            {
                case EDnWithLiftMeasState.PositionCrosshair:
                    {
                        // No null check on the device in any branch, so a Reset that found no
                        // Ede79 device makes this click throw.
                        m_Ede79Measurement.DNLiftConfirmCrosshair();
                        m_DNWithLiftMeasState = EDnWithLiftMeasState.PositionCircle1;
                    }
                    break;

                case EDnWithLiftMeasState.PositionCircle1:
                    {
                        m_Ede79Measurement.DNLiftSetFirstCirclePosition();
                        m_DNWithLiftMeasState = EDnWithLiftMeasState.LiftTracor;
                    }
                    break;

                case EDnWithLiftMeasState.LiftTracor:
                    {
                        // Skipping the lift step by hand sends no device command; the same
                        // transition also happens when the device reports the lift height is ok.
                        m_DNWithLiftMeasState = EDnWithLiftMeasState.PositionCircle2;
                    }
                    break;

                case EDnWithLiftMeasState.PositionCircle2:
                    {
                        m_Ede79Measurement.DNLiftSetSecondCirclePosition();
                        m_DNWithLiftMeasState = EDnWithLiftMeasState.Finish;
                    }
                    break;

                case EDnWithLiftMeasState.Finish:
                    {
                        // Only requests the result; the diameter arrives later through the
                        // OnDNLiftDiameterReceived event.
                        m_Ede79Measurement.DNLiftGetDiameterResult();
                        m_DNWithLiftMeasState = EDnWithLiftMeasState.Result;
                    }
                    break;
                case EDnWithLiftMeasState.Result:
                    {
                        // The device procedure is cancelled and restarted before Reset returns the
                        // state to the crosshair step; m_ResultValid and the last diameter are
                        // left unchanged.
                        m_Ede79Measurement.DNLiftCancel();
                        m_Ede79Measurement.DNLiftStart();
                        Reset();
                    }
                    break;
                default:
                    break;
            }
            // Runs after every branch, so the view matches the new step even when the branch only
            // changed state.
            UpdateInstruction();
            UpdateButtonStatus();
        }

        /// <summary>
        /// Only the lift step is cancelled on the device, and the state is not changed, so the
        /// instruction stays on the lift step.
        /// </summary>
        public void OnClickCancel()
        {
            if (m_DNWithLiftMeasState == EDnWithLiftMeasState.LiftTracor)
            {
                m_Ede79Measurement?.DNLiftCancel();
            }
        }

        public void OnClickClick()
        {
        }

        /// <summary>
        /// The device procedure starts only once the page is fully visible, not in Reset.
        /// </summary>
        public override void OnScrollVisibleComplete()
        {
            Controller?.OnScrollVisibleComplete();

            m_Ede79Measurement?.DNLiftStart();
        }

        /// <summary>
        /// The navigator image is disposed and cleared before the completion event, so listeners
        /// cannot use it any more.
        /// </summary>
        public override void OnScrollInvisibleComplete()
        {
            if (ImageView != null && ImageView.NavImage != null)
            {
                ImageView.NavImage.Dispose();
                ImageView.NavImage = null;
            }
            Controller?.OnScrollInvisibleComplete();
            // Raised after the controller was notified, so listeners can read
            // MeasurementResultList.
            FireMeasurementCompletedEvent();
        }

        /// <summary>
        /// Returns at most one entry: empty until a diameter was received, otherwise the diameter
        /// formatted with at most one decimal, for example 101.0 gives "101" and 4.36 gives "4.4".
        /// </summary>
        public override IList<ValueUnitPair> MeasurementResultList
        {
            get
            {
                EUnits resultUnit = EUnits.MILLIMETER;
                if (UnitHelper.GetUnitSystem() == EUnitSystem.Imperial)
                {
                    resultUnit = EUnits.INCH;
                }
                IList<ValueUnitPair> resultUnitList = new List<ValueUnitPair>();
                String strArg = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.#}", m_ResultDiameterMmOrInch);

                // The cast runs even without a valid result, so Controller must implement
                // IUseCaseMeasurement whenever the list is read.
                EMeasurementTypes? measurementType = ((IUseCaseMeasurement)Controller).RequestedMeasurementType;
                // The entry is always tagged as a lift measurement, whatever type was requested;
                // every branch below adds the same value.
                ValueUnitPair value = new ValueUnitPair(strArg, resultUnit, EMeasurementTypes.Lift);
                if (m_ResultValid)
                {
                    if (measurementType != null)
                    {
                        switch (measurementType)
                        {
                            case EMeasurementTypes.Lift:
                            case EMeasurementTypes.Laser:
                                resultUnitList.Add(value);
                                break;
                            default:
                                resultUnitList.Add(value);
                                break;
                        }
                    }
                    else
                    {
                        resultUnitList.Add(value);
                    }
                }
                return resultUnitList;
            }
        }

        public override void Initializing()
        {
        }

        #endregion

        #region IVmSpatialImageOperations implementation
        public override System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return null;
            }
        }
        #endregion
        #region IVmSpatial implementation
        public override void OnDeviceChanged()
        {
        }

        public bool OnImageClick(Point ClickPosition, IMyGraphicObject hitObject)
        {
            return false;
        }

        public void OnClickPositionPointer(Point aPointerPosition)
        {
        }

        public void OnGraphicObjectMoveStart(IMyGraphicObject aGraphicObject, Point aMousePosition)
        {
        }

        public void OnGraphicObjectMoveEnd(IMyGraphicObject aGraphicObject)
        {
        }

        public void OnGraphicObjectMoved(IMyGraphicObject aGraphicObject, Point aMousePosition, int deltaX, int deltaY)
        {
        }

        public void OnMouseMove(Point aMousePosition)
        {
        }
        #endregion

        /// <summary>
        /// mClassifyRange is passed by reference, so readClassificationData may replace the array
        /// that Classify later searches.
        /// </summary>
        private void readXML()
        {
            MeasurementXML xmlObject = new MeasurementXML();
            xmlObject.readClassificationData(ref mClassifyRange);
        }
        /// <summary>
        /// Returns the class of the first range where lower &lt; diameter &lt;= upper, with the
        /// lower limit exclusive and the upper limit inclusive. For example, with a range of 90 to
        /// 110 and class 100, a diameter of 110 gives 100 and a diameter of 90 does not match it.
        /// Gives 0 and false when no range matches; mClassifyRange must have been loaded by Reset
        /// first.
        /// </summary>
        public bool Classify(double aMeasuredDiameter, ref int aClassifiedDN)
        {
            aClassifiedDN = 0;
            for (int i = 0; i < mClassifyRange.GetLength(0); i++)
            {
                if (aMeasuredDiameter > mClassifyRange[i].lowerLimit && aMeasuredDiameter <= mClassifyRange[i].upperLimit)
                {
                    aClassifiedDN = mClassifyRange[i].classValue;
                    return true;
                }
            }
            return false;
        }

        #region private method
        /// <summary>
        /// Finish and Result share the same message and image; no instruction is set while View is
        /// null.
        /// </summary>
        private void UpdateInstruction()
        {
            if (View != null)
            {
                switch (m_DNWithLiftMeasState)
                {
                    case EDnWithLiftMeasState.PositionCrosshair:
                        View.Instruction = resMessageText.DNWithLift_LiftToCenterCrosshair;
                        View.InstructionImage = EMeasurementImage.LaserMeasInfo2Image;
                        break;
                    case EDnWithLiftMeasState.PositionCircle1:
                        View.Instruction = resMessageText.DNWithLift_CircleToPipeCenter1;
                        View.InstructionImage = EMeasurementImage.LaserMeasInfo3Image;
                        break;
                    case EDnWithLiftMeasState.LiftTracor:
                        View.Instruction = resMessageText.DNWithLift_LiftUntilMessageDisappear;
                        View.InstructionImage = EMeasurementImage.LaserMeasInfo4Image;
                        break;
                    case EDnWithLiftMeasState.PositionCircle2:
                        View.Instruction = resMessageText.DNWithLift_CircleToPipeCenter2;
                        View.InstructionImage = EMeasurementImage.LaserMeasInfo3Image;
                        break;
                    case EDnWithLiftMeasState.Finish:
                    case EDnWithLiftMeasState.Result:
                        View.Instruction = resMessageText.MeasurementDone;
                        View.InstructionImage = EMeasurementImage.BExDecl2LaserPipelineImage;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Without a View nothing is changed; the view keeps the enable states of the last step
        /// drawn.
        /// </summary>
        private void UpdateButtonStatus()
        {
            if (View != null)
            {
                switch (m_DNWithLiftMeasState)
                {
                    case EDnWithLiftMeasState.PositionCrosshair:
                        View.ButtonsLeftRightEnable = false;
                        View.ButtonsPlusMinusEnable = false;
                        View.BottonsUpDownEnable = false;
                        View.ApplyEnable = true;
                        View.LeftButtonEnable = false;
                        break;
                    case EDnWithLiftMeasState.PositionCircle1:
                        View.ButtonsLeftRightEnable = true;
                        View.ButtonsPlusMinusEnable = true;
                        View.BottonsUpDownEnable = true;
                        View.ApplyEnable = true;
                        View.LeftButtonEnable = false;
                        break;

                    case EDnWithLiftMeasState.LiftTracor:
                        View.ButtonsLeftRightEnable = false;
                        View.ButtonsPlusMinusEnable = false;
                        View.BottonsUpDownEnable = false;
                        View.ApplyEnable = false;
                        View.LeftButtonEnable = true;
                        break;

                    // ButtonsPlusMinusEnable is not set here or in the Finish and Result steps, so
                    // it keeps the value of the previous step; along the Apply sequence that is
                    // false, from the lift step.
                    case EDnWithLiftMeasState.PositionCircle2:
                        View.ButtonsLeftRightEnable = false;
                        View.BottonsUpDownEnable = true;
                        View.ApplyEnable = true;
                        View.LeftButtonEnable = false;
                        break;

                    case EDnWithLiftMeasState.Finish:
                    case EDnWithLiftMeasState.Result:
                        View.ButtonsLeftRightEnable = false;
                        View.BottonsUpDownEnable = false;
                        View.ApplyEnable = true;
                        View.LeftButtonEnable = false;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
        #region ICoNavigatorInternal interface implementation
        /// <summary>
        /// Key handling is left entirely to the view; with no view, no key is treated as handled.
        /// </summary>
        public override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (View != null)
            {
                return View.ProcessCmdKeyIntern(ref msg, keyData);
            }
            return false;
        }
        #endregion
        #region IVmMeasurementDiameterWithLift
        /// <summary>
        /// The circle movement and value handlers send the change straight to the device and do
        /// nothing while no Ede79 device is bound; they do not check the current step.
        /// </summary>
        public void OnClickCircleUp()
        {
            m_Ede79Measurement?.DNLiftMoveCircleUp();
        }

        public void OnClickCircleDown()
        {
            m_Ede79Measurement?.DNLiftMoveCircleDown();
        }

        public void OnClickCircleLeft()
        {
            m_Ede79Measurement?.DNLiftMoveCircleLeft();
        }

        public void OnClickCircleRight()
        {
            m_Ede79Measurement?.DNLiftMoveCircleRight();
        }

        public void OnCircleSizeVlaueChanged(int aValue)
        {
            if (m_Ede79Measurement != null)
            {
                m_Ede79Measurement.DNLiftCircleSize = aValue;

            }
        }

        public void OnCircleHorPosChanged(int aValue)
        {
            if (m_Ede79Measurement != null)
            {
                m_Ede79Measurement.DNLiftHorPos = aValue;
            }
        }

        public void OnCircleVertPositionChanged(int aValue)
        {
            if (m_Ede79Measurement != null)
            {
                m_Ede79Measurement.DNLiftVertPos = aValue;
            }
        }

        /// <summary>
        /// Public entry point for CancelMeasurement, which blocks the caller for up to four
        /// seconds.
        /// </summary>
        public void OnCancelMeasurement()
        {
            CancelMeasurement();
        }
        #endregion
        /// <summary>
        /// Declared in the order OnClickApply walks through; Result loops back to PositionCrosshair
        /// through Reset.
        /// </summary>
        private enum EDnWithLiftMeasState
        {
            PositionCrosshair,
            PositionCircle1,
            LiftTracor,
            PositionCircle2,
            Finish,
            Result
        }
    }
}
