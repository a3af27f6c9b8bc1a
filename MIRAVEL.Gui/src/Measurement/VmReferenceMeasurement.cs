/*
 * Runs a two-click reference length measurement on a still image captured from live video. Init
 * resolves the pipe inner diameter from a DN/material table, merges and loads the camera
 * calibrations, and picks a camera. OnClickApply first confirms the camera position and then calls
 * OnClickCapture, which loads the photo and the rotation angle. OnImageClick and OnMouseMove then
 * move m_ClickIdx from 0 to 2, drawing markers and a rubber-band line, and send both points with
 * half the inner diameter to the reference measurement service. UpdateInstruction turns the shared
 * state into instructions, and MeasurementResultList reports the stored length and angle.
 */
namespace MIRAVEL.Gui.Measurement
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    using MIRAVEL.Common;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Interface.Configuration;
    using MIRAVEL.Gui.Interface.Common;
    using MIRAVEL.Gui.Interface.Dialogs;
    using MIRAVEL.Gui.Interface.Measurement;
    using MIRAVEL.Gui.Interface;
    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Facade.Interface.Measurement;
    using MIRAVEL.Measurement.Interface;
    using MIRAVEL.Common.UnitSystem;
    using System.IO;
    using Spring.Context.Support;

    public class VmReferenceMeasurement : VmMeasurement, IVmReferenceMeasurement, IVmCoNavigator
    {
        #region [ fields ]

        /// <summary>
        /// DN/material to inner diameter table. It is read from XML only on the first Init that
        /// gets both a DN and a material, and is kept for later calls.
        /// </summary>
        private List<SInnerDiameter> m_InnerDiameterSetup;
        /// <summary>
        /// Records whether that one XML read succeeded. When false, Init uses the DN itself as the
        /// inner diameter.
        /// </summary>
        private bool m_XmlOk;
        private readonly MeasurementXML m_MeasurementXml = new MeasurementXML();

        /// <summary>
        /// Number of points placed on the image: 0 means none, 1 means the first marker is set, 2
        /// means the measurement is complete. The undo, mouse-move, click and instruction logic all
        /// switch on this value.
        /// </summary>
        private int m_ClickIdx;
        /// <summary>
        /// Set by the first OnClickApply. Until then OnImageClick ignores clicks and
        /// UpdateInstruction asks the user to center the camera.
        /// </summary>
        private bool m_CamPositionConfirmed;
        private Point m_ClickPosition01;
        private Point m_ClickPosition02;
        /// <summary>
        /// Holds the value after the InchToMillimeter conversion in Init or OnInnerDiameterChanged,
        /// not the raw view value. ComputeDamage is given half of it.
        /// </summary>
        private int m_InnerDiameter;

        /// <summary>
        /// Last length computed by ShowResultLength. MeasurementResultList only reports it while
        /// m_ResultValid is true.
        /// </summary>
        private double m_ResultLength;

        private bool m_ResultValid;
        /// <summary>
        /// Set only when OnClickCapture finds a rotation angle. MeasurementResultList adds the
        /// clock value only in that case.
        /// </summary>
        private bool m_DirectionAngleValid;
        private IAngle m_DirectionAngle;
        /// <summary>
        /// The rubber-band line from the first point to the cursor. OnMouseMove replaces it on
        /// every move, and undo removes it.
        /// </summary>
        private IMyGraphicObject m_MeasLine;

        /// <summary>
        /// Configuration key that keeps the last selected camera name across sessions.
        /// </summary>
        private const string CONFIG_ELEMENT_REF_MEASUREMENT_SELECTED_CAMERA = "ReferenceMeasurementSelectedCamera";

        #endregion

        public VmReferenceMeasurement()
        {
            m_XmlOk = false;
        }

        #region [ properties ]

        protected Color MarkerColor { get { return Color.Green; } }
        protected int MarkerWidth { get { return 1; } }

        private string PictureFileName { get { return "MeasurementReference.jpg"; } }
        #endregion

        #region [ injected objects ]

        /// <summary>
        /// Always the shared ConfigurationManager singleton.
        /// </summary>
        private IConfigurationManager ConfigManager { get { return ConfigurationManager.Instance; } }

        private IReferenceCalibration m_ReferenceCalibration;
        /// <summary>
        /// Fetched lazily by name from the Spring context on first use and cached, so Init,
        /// CheckCalibFilePath and OnSelectedCameraChanged all work on the same instance.
        /// </summary>
        private IReferenceCalibration ReferenceCalibration
        {
            get
            {
                if (m_ReferenceCalibration == null)
                    m_ReferenceCalibration = (IReferenceCalibration)ContextRegistry.GetContext().GetObject("ReferenceCalibration");
                return m_ReferenceCalibration;
            }
        }

        private IReferenceMeasurement m_ReferenceMeasurement;
        /// <summary>
        /// Resolved lazily from the Spring context like ReferenceCalibration. It holds the
        /// calibration of the selected camera and computes lengths from pixel points.
        /// </summary>
        private IReferenceMeasurement ReferenceMeasurement
        {
            get
            {
                if (m_ReferenceMeasurement == null)
                    m_ReferenceMeasurement = (IReferenceMeasurement)ContextRegistry.GetContext().GetObject("ReferenceMeasurement");
                return m_ReferenceMeasurement;
            }
        }
        #endregion

        #region [ IVmReferenceMeasurement members ]

        public IViReferenceMeasurement View { get; set; }
        /// <summary>
        /// Prepares a new measurement. It sets up the units, works out the inner diameter, loads
        /// calibrations and selects a camera, then resets the click state. It returns false with
        /// aErrorText set when no camera calibration exists; the camera selection and reset steps
        /// are then skipped.
        /// </summary>
        public bool Init(int? aDiameterDN, EMaterial? aMaterial, int aMinimumNumDecimalPlaces, out string aErrorText)
        {
            m_MinimumNumberOfDecimalPlaces = aMinimumNumDecimalPlaces;
            InitImperialMetricUnitSystem();
            View.InitImperialMetricUnitSystem(this);

            m_InnerDiameter = 0;
            aErrorText = "";
            // With both DN and material known, the table is searched. With only DN, the DN is used
            // as the inner diameter. With neither, the diameter stays 0.
            if (aDiameterDN != null && aMaterial != null)
            {
                if (m_InnerDiameterSetup == null)
                {
                    m_InnerDiameterSetup = new List<SInnerDiameter>();
                    m_XmlOk = m_MeasurementXml.readInnerDiameter(ref m_InnerDiameterSetup);
                }
                if (m_XmlOk)
                {
                    string matString = aMaterial.ToString();
                    // Matches on both DN and the material enum's name. For example, DN 200 with a
                    // material that has no table row gives no match, so the inner diameter falls
                    // back to 200.
                    var innerDiameter = from item in m_InnerDiameterSetup
                                        where item.DN == aDiameterDN.Value
                                        where item.Material.Equals(matString)
                                        select item;

                    if (innerDiameter.Count() > 0)
                    {
                        m_InnerDiameter = innerDiameter.First().InnerDiameter;
                    }
                    else
                    {
                        m_InnerDiameter = aDiameterDN.Value;
                    }

                    View.PipeDiameterDNVisible = true;
                    View.PipeDiameterDN = aDiameterDN.Value;
                }
                else
                {
                    m_InnerDiameter = aDiameterDN.Value;
                    View.PipeDiameterDNVisible = true;
                    View.PipeDiameterDN = aDiameterDN.Value;
                }
            }
            else if (aDiameterDN != null)
            {
                View.PipeDiameterDNVisible = true;
                View.PipeDiameterDN = aDiameterDN.Value;
                m_InnerDiameter = aDiameterDN.Value;
            }
            else
            {
                View.PipeDiameterDNVisible = false;
            }
            // The view gets the unconverted value. The field is then converted for the
            // computations that follow.
            View.InnerDiameter = m_InnerDiameter;
            m_InnerDiameter = UnitHelper.ConvertValue(m_InnerDiameter, UnitConversions.None, UnitConversions.InchToMillimeter);
            // A diameter of 0, for example when no DN was given, keeps Apply disabled until the
            // user enters a positive inner diameter.
            if (m_InnerDiameter > 0)
            {
                View.ApplyEnable = true;
            }
            else
            {
                View.ApplyEnable = false;
            }

            // Must run before the LoadCalibrationIni below, because it may move or merge a
            // calibration file from the working path into the measurement path.
            CheckCalibFilePath();

            ReferenceCalibration.LoadCalibrationIni(MIRAVELApplication.Instance.MeasurementPath);
            var refCalValues = ReferenceCalibration.GetReferenceCalibrationValues();

            if (refCalValues.Count == 0)
            {
                aErrorText = resMessageText.RefMeasurement_NoCameras;
                return false;
            }

            // Because the loop overwrites this each time, the default selection is the last camera
            // in the calibration list.
            string selectedCamName = "";
            if (View != null)
            {
                View.ClearCameraList();
                foreach (var calValues in refCalValues)
                {
                    View.AddCamera(calValues.CameraName);
                    selectedCamName = calValues.CameraName;
                }
            }

            // A stored camera name replaces the default only if a calibration still exists for it.
            // Otherwise the last camera in the list is kept.
            string lastCameraName = (string)ConfigManager.GetValue(CONFIG_ELEMENT_REF_MEASUREMENT_SELECTED_CAMERA, (object)selectedCamName);
            if (!string.IsNullOrEmpty(lastCameraName) && ReferenceCalibration.HasCalibration(lastCameraName))
            {
                selectedCamName = lastCameraName;
            }

            if (!string.IsNullOrEmpty(selectedCamName))
            {
                View.SelectedCameraName = selectedCamName;

                // The measurement service must receive the selected camera's calibration before
                // any ComputeDamage call in OnMouseMove or ShowResultLength.
                var calVal = ReferenceCalibration.GetCalibration(selectedCamName);
                ReferenceMeasurement.SetCalibrationValues(calVal);
            }

            // Every Init starts unconfirmed with no points, so the user has to press Apply again
            // before clicking on the image.
            m_ClickIdx = 0;
            m_CamPositionConfirmed = false;
            ImageView?.ClearAll();
            UpdateInstruction();
            View.UndoEnable = false;
            View.ShowMeasuringPageNoScroll();
            return true;
        }

        /// <summary>
        /// Reconciles calibration files between the working path and the measurement path. If only
        /// the working path has one, it is moved. If both have one, cameras missing from the
        /// measurement-path file are copied into it from the working-path file, and the
        /// working-path file is cleared.
        /// </summary>
        private void CheckCalibFilePath()
        {
            if (ReferenceCalibration.DoesCalibrationFileExits(MIRAVELApplication.Instance.WorkingPath))
            {
                if (ReferenceCalibration.DoesCalibrationFileExits(MIRAVELApplication.Instance.MeasurementPath))
                {
                    // The working-path values are read first and kept in refCalValues. The
                    // measurement-path file is loaded next, so the added values go into that set.
                    ReferenceCalibration.LoadCalibrationIni(MIRAVELApplication.Instance.WorkingPath);
                    var refCalValues = ReferenceCalibration.GetReferenceCalibrationValues();

                    ReferenceCalibration.LoadCalibrationIni(MIRAVELApplication.Instance.MeasurementPath);

                    foreach (var value in refCalValues)
                    {
                        if (!ReferenceCalibration.HasCalibration(value.CameraName))
                        {
                            ReferenceCalibration.AddCalibrationValues(value);
                        }
                    }

                    ReferenceCalibration.ClearCalibrationFile(MIRAVELApplication.Instance.WorkingPath);
                }
                else
                {
                    ReferenceCalibration.MoveCalibrationFileToDefaultPath(MIRAVELApplication.Instance.WorkingPath, MIRAVELApplication.Instance.MeasurementPath);
                }
            }
        }

        /// <summary>
        /// Saves the new camera name to the configuration, so the next Init reselects it, and
        /// passes that camera's calibration to the measurement service.
        /// </summary>
        public void OnSelectedCameraChanged()
        {
            string camName = View.SelectedCameraName;
            ConfigManager.SetValue(CONFIG_ELEMENT_REF_MEASUREMENT_SELECTED_CAMERA, camName);
            var calVal = ReferenceCalibration.GetCalibration(camName);

            ReferenceMeasurement.SetCalibrationValues(calVal);
        }

        public void OnMagnifierChanged()
        {
            // The magnifier setting is applied only while the cross cursor is shown, that is,
            // while points can be placed. UpdateInstruction applies it otherwise.
            if (ImageView != null && ImageView.PictureCursor == Cursors.Cross)
            {
                ImageView.MagnifierOn = View.MagnifierOn;
            }
        }

        public void OnInnerDiameterChanged()
        {
            // A zero or negative entry is rejected by writing the stored diameter back to the
            // view, converted with MillimeterToInch.
            if (View.InnerDiameter <= 0)
            {
                View.InnerDiameter = UnitHelper.ConvertValue(m_InnerDiameter, UnitConversions.None, UnitConversions.MillimeterToInch);
            }
            else
            {

                m_InnerDiameter = Convert.ToInt32(UnitHelper.ConvertValue(View.InnerDiameter, UnitConversions.None, UnitConversions.InchToMillimeter));
                // After the camera position is confirmed, Apply stays in the state that
                // OnClickApply and OnImageClick set.
                if (!m_CamPositionConfirmed)
                {
                    View.ApplyEnable = true;
                }
                // With both points set, a changed diameter recomputes and redraws the displayed
                // length and updates m_ResultLength and View.Result.
                if (m_ClickIdx == 2)
                {
                    ShowResultLength();
                }
            }

            UpdateInstruction();
        }

        #endregion

        #region [ IVmMeasureControl impl ]
        public void OnClickClose()
        {
            // Forwards only when the controller implements ICoMeasurementDamageSelectPage.
            // Otherwise nothing happens.
            if (Controller != null && Controller is ICoMeasurementDamageSelectPage)
            {
                ((ICoMeasurementDamageSelectPage)Controller).OnClickClose();
            }
        }


        public ICoNavigator Controller { get; set; }

        public void OnClickSavePicAndOKButton()
        {
            // Saves the image currently shown through the controller before running the OK
            // handling.
            var image = ImageView.NavImage as Bitmap;
            Controller.SaveResultImage(image);
            OnClickOKButton();
        }

        public void OnClickCalc()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes the most recent point. With one point it returns to no points. With two it
        /// removes the second point, the line and the result, redraws the first marker and returns
        /// to the measuring page. With no points only the instruction is refreshed.
        /// </summary>
        public void OnClickUndo()
        {
            switch (m_ClickIdx)
            {
                case 1:
                    {
                        ImageView.ClearMarker();
                        ImageView.ClearLine(m_MeasLine);
                        m_ClickIdx = 0;
                        View.UndoEnable = false;
                        ImageView.ReferenceMeasurementMode = false;
                        ImageView.ReDraw();
                        break;
                    }
                case 2:
                    {
                        ImageView.ClearMarker();
                        ImageView.ClearLine(m_MeasLine);
                        ImageView.ClearText();
                        ImageView.DrawMarker(m_ClickPosition01, this.MarkerColor, this.MarkerWidth);
                        m_ClickIdx = 1;
                        // The line-drawing mode is turned back on so that mouse moves again draw
                        // the rubber-band line from the first point.
                        ImageView.ReferenceMeasurementMode = true;
                        View.ApplyEnable = false;
                        View.ShowMeasuringPage();
                        m_ResultValid = false;
                        break;
                    }
            }

            UpdateInstruction();
        }

        public void OnClickSettings()
        {
            throw new NotImplementedException();
        }

        public void OnClickBack()
        {
            throw new NotImplementedException();
        }

        public void OnClickMeasuring()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Clears all points, drawings and the result. It returns to the measuring page only if a
        /// valid result had taken the view to the result page.
        /// </summary>
        public void OnClickReset()
        {
            View.UndoEnable = false;
            ImageView.ClearAll();
            ImageView.ReferenceMeasurementMode = false;
            if (m_ResultValid)
            {
                View.ShowMeasuringPage();
            }
            m_ClickIdx = 0;
            m_ResultValid = false;
            View.ResetEnable = false;
            // Runs after m_ClickIdx is set to 0, so this only re-reads the inner diameter from the
            // view and updates Apply, without recomputing a result.
            OnInnerDiameterChanged();

            UpdateInstruction();
        }

        /// <summary>
        /// Takes a photo from live video into a temp file, shows it, resets any previous points and
        /// records the rotation angle. It returns false and shows an error if taking or loading the
        /// picture fails. Without a controller no photo is taken, but the reset and angle steps
        /// still run.
        /// </summary>
        public bool OnClickCapture()
        {
            string errorText = "";
            string filename = "";
            m_DirectionAngleValid = false;
            if (Controller != null)
            {
                // The previous image is disposed before the new file replaces it.
                this.NavImage?.Dispose();
                if (Controller.DigFotoService.MakeDigPictureFromLiveVideoInTempDirectory(ref errorText, this.PictureFileName, ref filename))
                {
                    Controller.ShowMeasurementDigFotoPage();
                    try
                    {
                        NavImage = ImageFromFile(filename);
                    }
                    catch (OutOfMemoryException)
                    {
                        IMessageDialog MessageDialog = (IMessageDialog)ContextRegistry.GetContext().GetObject("MessageDialog");
                        MessageDialog.ShowMessageBox(resMessageText.OutOfMemory, EMessageDialogType.Error, false);
                        return false;
                    }
                }
                else
                {
                    IMessageDialog MessageDialog = (IMessageDialog)ContextRegistry.GetContext().GetObject("MessageDialog");
                    MessageDialog.ShowMessageBox(resMessageText.Measurement_MakeDigPictFailed + " " + errorText, EMessageDialogType.Error, false);
                    return false;
                }
            }
            OnClickReset();

            if (ServiceSystemData.RotOriginalAngle != null)
            {
                // When PanOriginalAngle is positive the rotation is used as is. Otherwise 180
                // degrees is added. For example, a rotation of 30 with a pan of -5 gives 210
                // degrees.
                if (ServiceSystemData.PanOriginalAngle > 0)
                {
                    m_DirectionAngle = AngleFactory.CreateDeg((double)ServiceSystemData.RotOriginalAngle);
                }
                else
                {
                    m_DirectionAngle = AngleFactory.CreateDeg((double)ServiceSystemData.RotOriginalAngle + 180);
                }
                m_DirectionAngle.AngleClockwise = true;
                m_DirectionAngleValid = true;
            }
            return true;
        }

        /// <summary>
        /// File.ReadAllBytes reads the whole file and closes it before decoding, so the image keeps
        /// no handle on the temp file.
        /// </summary>
        private static Image ImageFromFile(string path)
        {
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
        }

        private Image m_NavImage;
        /// <summary>
        /// Setting the image clears all drawings on the image view before it takes the new image.
        /// </summary>
        private Image NavImage {
            get { return m_NavImage; }
            set
            {
                m_NavImage = value;
                if (ImageView != null)
                {
                    ImageView.ClearAll();
                    ImageView.NavImage = m_NavImage;
                }
            }
        }

        public void OnClickSave()
        {
            throw new NotImplementedException();
        }

        public void OnClickLoad()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The first Apply confirms the camera position. Later Applies capture an image if none is
        /// shown, close the page if a result exists, or else only refresh the instruction.
        /// </summary>
        public void OnClickApply()
        {
            if (m_CamPositionConfirmed == false)
            {
                m_CamPositionConfirmed = true;
            }
            View.ApplyEnable = false;
            if (ImageView.NavImage == null)
            {
                OnClickCapture();
            }
            else
            {
               if(m_ResultValid)
                {
                    OnClickClose();
                }
                else
                {
                    UpdateInstruction();
                }
            }

        }

        public void OnClickCancel()
        {
            throw new NotImplementedException();
        }

        public void OnClickClick()
        {
            throw new NotImplementedException();
        }

        public override void OnScrollVisibleComplete()
        {
            if (Controller != null)
            {
                Controller.OnScrollVisibleComplete();
            }
        }

        /// <summary>
        /// Disposes and drops the shown image when the page scrolls away, so the next Apply
        /// captures a new one. After notifying the controller it raises the measurement-completed
        /// event.
        /// </summary>
        public override void OnScrollInvisibleComplete()
        {
            if (ImageView.NavImage != null)
            {
                ImageView.NavImage.Dispose();
                ImageView.NavImage = null;
            }
            if (Controller != null)
            {
                Controller.OnScrollInvisibleComplete();
            }
            FireMeasurementCompletedEvent();
        }

        /// <summary>
        /// The length goes in only when a result exists. A ReferenceLength or ReferenceDepth
        /// request adds just that entry, and any other type or no request adds both. The clock
        /// angle is added whenever it is valid, even without a length.
        /// </summary>
        public override IList<ValueUnitPair> MeasurementResultList
        {
            get
            {
                IList<ValueUnitPair> result = new List<ValueUnitPair>();
                // Formatted with the invariant culture, so the decimal separator does not depend
                // on the system locale.
                string aResult = String.Format(CultureInfo.InvariantCulture, this.UnitFormatMilliMeterMinimumDigitsInch3OrMinimumDigits, m_ResultLength);
                var aMeasurementType = ((IUseCaseMeasurement)Controller).RequestedMeasurementType;
                ValueUnitPair resultRefLenmm = new ValueUnitPair(aResult, CurrentUnitMilliMeterOrInch, EMeasurementTypes.ReferenceLength);
                ValueUnitPair resultRefDepthmm = new ValueUnitPair(aResult, CurrentUnitMilliMeterOrInch, EMeasurementTypes.ReferenceDepth);
                if (m_ResultValid)
                {
                    if (aMeasurementType != null)
                    {
                        switch (aMeasurementType.Value)
                        {
                            case EMeasurementTypes.ReferenceLength:
                                {
                                    result.Add(resultRefLenmm);
                                    break;
                                }
                            case EMeasurementTypes.ReferenceDepth:
                                {
                                    result.Add(resultRefDepthmm);
                                    break;
                                }
                            default:
                                {
                                    result.Add(resultRefLenmm);
                                    result.Add(resultRefDepthmm);
                                    break;
                                }
                        }
                    }
                    else
                    {
                        result.Add(resultRefLenmm);
                        result.Add(resultRefDepthmm);
                    }
                }
                if (m_DirectionAngleValid)
                {
                    ValueUnitPair clockValue = new ValueUnitPair(m_DirectionAngle.ClockValue.ToString(), EUnits.DegreePure, EMeasurementTypes.ReferenceRotationAngle);
                    result.Add(clockValue);
                }

                return result;
            }
        }

        public override void Initializing()
        {
            throw new NotImplementedException();
        }
        public override System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get { throw new NotImplementedException(); }
        }

        public override void OnDeviceChanged()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns false while the camera position is unconfirmed, so clicks then have no effect.
        /// The first click sets a marker and starts line mode. The second sets a marker, computes
        /// and shows the result and switches to the result page. Any further click changes nothing
        /// but still returns true.
        /// </summary>
        public bool OnImageClick(Point ClickPosition, IMyGraphicObject hitObject)
        {
            if (!m_CamPositionConfirmed)
                return false;

            View.ResetEnable = true;
            switch (m_ClickIdx)
            {
                case 0: //first click
                    {
                        ImageView.DrawMarker(ClickPosition, this.MarkerColor, this.MarkerWidth);
                        m_ClickPosition01 = ClickPosition;
                        m_ClickIdx += 1;
                        ImageView.ReferenceMeasurementMode = true;
                        View.UndoEnable = true;
                        break;
                    }
                case 1: //second click
                    {
                        ImageView.DrawMarker(ClickPosition, this.MarkerColor, this.MarkerWidth);
                        m_ClickPosition02 = ClickPosition;
                        m_ClickIdx += 1;
                        ImageView.ReferenceMeasurementMode = false;

                        m_ResultValid = true;
                        ShowResultLength();

                        View.ShowResultPage();

                        // When no OK button is wanted, Apply is enabled so it can close the page
                        // through OnClickApply.
                        if (!OKButtonWanted)
                        {
                            View.ApplyEnable = true;
                        }
                        break;
                    }

                case 2:
                    {
                        break;
                    }
            }

            UpdateInstruction();

            return true;
        }

        public void OnClickPositionPointer(Point aPointerPosition)
        {
            throw new NotImplementedException();
        }

        public void OnGraphicObjectMoveStart(IMyGraphicObject aGraphicObject, Point aMousePosition)
        {
            throw new NotImplementedException();
        }

        public void OnGraphicObjectMoveEnd(IMyGraphicObject aGraphicObject)
        {
            throw new NotImplementedException();
        }

        public void OnGraphicObjectMoved(IMyGraphicObject aGraphicObject, Point aMousePosition, int deltaX, int deltaY)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The previous rubber-band line is removed on every move. A new line and a live length are
        /// drawn only while exactly one point is placed.
        /// </summary>
        public void OnMouseMove(Point aMousePosition)
        {
            if (m_MeasLine != null)
            {
                ImageView.ClearLine(m_MeasLine);
                m_MeasLine = null;
            }
            if (m_ClickIdx == 1)
            {
                m_MeasLine = ImageView.DrawLine(m_ClickPosition01, aMousePosition, 1, this.MarkerColor);

                var measureRefLength2 = ReferenceMeasurement.ComputeDamage(
                     m_ClickPosition01.X,
                     m_ClickPosition01.Y,
                     aMousePosition.X,
                     aMousePosition.Y,
                     m_InnerDiameter / 2);

                // The preview is converted to inches only when the imperial unit system is active.
                // Otherwise it stays as returned.
                if (CurrentUnitSystem == EUnitSystem.Imperial)
                {
                    measureRefLength2 = UnitHelper.ConvertValue(measureRefLength2, UnitConversions.None, UnitConversions.MillimeterToInch);
                }
                ImageView.ClearText();
                ImageView.DrawText(1, string.Format(this.UnitFormatMilliMeterMinimumDigitsInch1OrMinumDigit + " " + this.UnitStringMilliMeterOrInch, measureRefLength2));
            }
        }
        #endregion

        #region IVmNavigatorImage Members

        public IViNavigatorImage ImageView { get; set; }

        #endregion

        #region [ private ]

        /// <summary>
        /// Computes the length between the two clicked points for the current inner diameter and
        /// shows it in the image and on the view. From here on, m_ResultLength holds the converted
        /// value. The view, the drawn text and MeasurementResultList all use this value.
        /// </summary>
        private void ShowResultLength()
        {
            // Like the preview, this passes half the inner diameter using integer division.
            var measureRefLength = ReferenceMeasurement.ComputeDamage(
                                                                m_ClickPosition01.X,
                                                                m_ClickPosition01.Y,
                                                                m_ClickPosition02.X,
                                                                m_ClickPosition02.Y,
                                                                m_InnerDiameter / 2);
            m_ResultLength = UnitHelper.ConvertValue(measureRefLength, UnitConversions.None, UnitConversions.MillimeterToInch);

            ImageView.ClearText();
            ImageView.DrawText(1, string.Format(this.UnitFormatMilliMeterMinimumDigitsInch1OrMinumDigit + " " + this.UnitStringMilliMeterOrInch, m_ResultLength));

            View.Result = m_ResultLength;
        }

        /// <summary>
        /// Chooses the instruction in order: the camera is not confirmed, then no image is
        /// captured, then the number of points placed. The cross cursor and magnifier are on only
        /// while points can still be placed.
        /// </summary>
        private void UpdateInstruction()
        {
            if (m_CamPositionConfirmed == false)
            {
                View.Instruction = resMessageText.RefMeasurement_CenterCamera;
                View.InstructionImage = EMeasurementImage.RefMeasurePosition;
                ImageView.PictureCursor = Cursors.Arrow;
                ImageView.MagnifierOn = false;
            }
            else if (ImageView.NavImage == null)
            {
                View.Instruction = resMessageText.RefMeasurement_CaptureImage;
                View.InstructionImage = EMeasurementImage.RefMeasureImage;
                ImageView.PictureCursor = Cursors.Arrow;
                ImageView.MagnifierOn = false;
            }
            else
            {
                switch (m_ClickIdx)
                {
                    case 0:
                        {
                            ImageView.PictureCursor = Cursors.Cross;
                            ImageView.MagnifierOn = View.MagnifierOn;
                            View.Instruction = resMessageText.RefMeasurement_Mark01;
                            View.InstructionImage = EMeasurementImage.RefMeasureImage;
                            break;
                        }
                    case 1:
                        {
                            ImageView.PictureCursor = Cursors.Cross;
                            ImageView.MagnifierOn = View.MagnifierOn;
                            View.Instruction = resMessageText.RefMeasurement_Mark02;
                            View.InstructionImage = EMeasurementImage.RefMeasureLengthImage;
                            break;
                        }
                    case 2:
                        {
                            ImageView.PictureCursor = Cursors.Arrow;
                            ImageView.MagnifierOn = false;
                            View.Instruction = resMessageText.RefMeasurement_Done;
                            View.InstructionImage = EMeasurementImage.RefMeasureResult;
                            break;
                        }
                }
            }
        }
        #endregion

        #region [ inherited from VMMeasuremnt ]
        /// <summary>
        /// Passes keys to the view and returns false when no view is set.
        /// </summary>
        public override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return View != null && View.ProcessCmdKeyIntern(ref msg, keyData);
        }
        #endregion

    }
}
