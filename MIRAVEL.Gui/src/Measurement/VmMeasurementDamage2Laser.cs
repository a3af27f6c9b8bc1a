/*
 * Measures the length of a damage or gap in a captured image by scale: the user clicks two laser
 * spots whose real spacing is known, then the two ends of the damage, and the ratio of the two
 * pixel distances turns the second one into millimetres. Init checks the requested measurement
 * type and runs InitIntern, which captures a picture through OnClickCapture, resets the points and
 * loads the camera device and laser distance from the configuration. Clicks, undo, reset and the
 * settings page change the shared m_MeasPointList and m_SettingspageVisible, and then
 * UpdateInstruction, UpdateButtons and UpdateCursor bring the controls in line with them. The
 * fourth click, or leaving settings with four points, runs CalcDamage and shows the result page.
 * MeasurementResultList then reports the value, and OnScrollInvisibleComplete fires the completion
 * event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.UnitSystem;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Measurement.Interface;

using Spring.Context;
using Spring.Context.Support;
using Spring.Objects.Factory;

namespace MIRAVEL.Gui.Measurement
{
    /// <summary>
    /// ViewModel, MeasurementDamage2Laser.
    /// </summary>
    public class VmMeasurementDamage2Laser : VmMeasurement, IVmMeasurementDamage2Laser, IVmNavigatorImage, IVmCoNavigator
    {
        #region declarations

        /// <summary>
        /// Configuration keys under which OnClickBack stores the chosen camera device and the
        /// manual laser distance, and from which InitIntern reads them back.
        /// </summary>
        private const string c_ConfigElementCamDevice = "MeasurementDamage2Laser.CamDevice";
        private const string c_ConfigElementLaserDist = "MeasurementDamage2Laser.LaserDist";
        private IConfigurationManager m_ConfigManager;

        /// <summary>
        /// Clicked image points in click order: indexes 0 and 1 are the laser spots and indexes 2
        /// and 3 are the damage ends. The count, from 0 to 4, drives the instruction, cursor,
        /// marker colour and calculation.
        /// </summary>
        private readonly IList<Point> m_MeasPointList = new List<Point>();

        /// <summary>
        /// Requested output type. Null means no type was requested, and MeasurementResultList then
        /// reports both the millimetre and the inch entry.
        /// </summary>
        private EMeasurementTypes? m_MeasType;
        private Int32? m_Diameter;
        private IAngle m_DirectionAngle;
        private bool m_DirectionAngleValid;
        private Double m_Result;
        private Double m_ResultMillimeterInch;
        private Boolean m_ResultValid;
        /// <summary>
        /// True only while InitIntern runs OnClickCapture, so that a capture made during
        /// initialisation does not switch the controller to the photo page.
        /// </summary>
        private Boolean m_Initializing;
        private EMeasDamageType m_MeasuringDamageType;
        private readonly Color m_LaserMarkerColor = Color.Red;
        private readonly Color m_DamageMarkerColor = Color.Green;
        private Boolean m_SettingspageVisible;
        #endregion

        #region IVmMeasurementDamage2Laser Members

        /// <summary>
        /// Initialisiert die Messung.
        /// </summary>
        public bool Init(EMeasurementTypes? aMeasType, int? aDiameter, int aMinimumNumDecimalPlaces) {
            // A type other than the two Damage2Laser types is refused with a warning that names
            // the current camera device, and false is returned. A null type is accepted.
            m_MinimumNumberOfDecimalPlaces = aMinimumNumDecimalPlaces;
            if (aMeasType != null
                && aMeasType != EMeasurementTypes.MeasureDamage2LaserMillimeter
                && aMeasType != EMeasurementTypes.MeasureDamage2LaserInch) {
                string camDevice = MIRAVEL.Common.EnumHelper.EnumHelper.GetText(CamDevice);
                IMessageDialog messageBox = (IMessageDialog)ContextRegistry.GetContext().GetObject("MessageDialog");
                messageBox.ShowMessageBox(string.Format(resMessageText.Measurement_DamagePosibleOnSurface,
                                                        camDevice, resMessageText.Measurement_DamageMeasurementCamera),
                                          EMessageDialogType.Warning, false);
                return false;
            }

            m_Diameter = aDiameter;
            m_MeasType = aMeasType;
            return InitIntern();
        }

        public bool Init(int aMinimumNumDecimalPlaces) {
            m_MinimumNumberOfDecimalPlaces = aMinimumNumDecimalPlaces;
            m_Diameter = null;
            m_MeasType = null;
            return InitIntern();
        }

        private bool InitIntern() {
            InitImperialMetricUnitSystem();
            ControlsView.InitImperialMetricUnitSystem(this);

            // The diameter is converted with InchToMillimeter once, when initialisation runs.
            if (m_Diameter != null) {
                m_Diameter = (Int32?)UnitHelper.ConvertValue(m_Diameter, UnitConversions.None, UnitConversions.InchToMillimeter);
            }

            m_Initializing = true;
            m_ResultValid = false;
            m_MeasPointList.Clear();
            // The capture also resets the points and the view state through OnClickReset. It
            // returns false only when the image cannot be loaded, and then the configuration below
            // is not read.
            if (!OnClickCapture()) {
                return false;
            }
            UpdateButtons();
            UpdateInstruction();
            UpdateCursor();
            // The device from the service data takes priority. The stored device is read only when
            // the service data reports None, and the stored laser distance (default 22.0) only
            // when that is None as well.
            ControlsView.CamDevice = CamDevice;
            // m_ConfigManager is assigned only here, so OnClickBack depends on an Init that has
            // reached this line.
            m_ConfigManager = ConfigurationManager.Instance;
            if (ControlsView.CamDevice == ECameraDevices.None) {
                ControlsView.CamDevice = (ECameraDevices)m_ConfigManager.GetValue(c_ConfigElementCamDevice, CamDevice);
                if (ControlsView.CamDevice == ECameraDevices.None) {
                    ControlsView.LaserDist = (double)m_ConfigManager.GetValue(c_ConfigElementLaserDist, 22.0);
                }
            }
            // Cleared here so that later captures started by the user do show the photo page.
            m_Initializing = false;
            return true;
        }

        public IViMeasurementDamage2LaserControls ControlsView {
            get; set;
        }

        public IViNavigatorImage ImageView {
            get; set;
        }

        public ECameraDevices CamDevice {
            get
            {
                // Reports None when no service system data is available.
                return ServiceSystemData != null ? ServiceSystemData.CameraDevice : ECameraDevices.None;
            }
        }

        public void OnClickClose() {
            ICoMeasurementDamageSelectPage controller = Controller as ICoMeasurementDamageSelectPage;
            if (controller != null) {
                controller.OnClickClose();
            }
        }

        public bool OnImageClick(Point ClickPosition, IMyGraphicObject hitObject) {
            // Clicks are taken only while fewer than four points exist and the settings page is
            // hidden. A refused click still refreshes the instruction and returns false.
            if (m_MeasPointList.Count < 4 && !m_SettingspageVisible) {
                // The first two clicks get red laser markers and the third and fourth get green
                // damage markers. OnClickUndo repeats this colour rule when it redraws the
                // markers.
                if (m_MeasPointList.Count < 2) {
                    ImageView.DrawMarker(ClickPosition, m_LaserMarkerColor, 2);
                }
                else {
                    ImageView.DrawMarker(ClickPosition, m_DamageMarkerColor, 2);
                }
                m_MeasPointList.Add(ClickPosition);
                UpdateInstruction();
                UpdateButtons();
                UpdateCursor();
                if (m_MeasPointList.Count >= 4) {
                    // The fourth click completes the set. The result page opens only if CalcDamage
                    // succeeds, and with coincident laser points the view stays on the measuring
                    // page.
                    CalcDamage();
                    if (m_ResultValid) {
                        RefreshImageText();
                        ControlsView.Result = m_ResultMillimeterInch;
                        ControlsView.ShowResultPage();
                    }
                }
                return true;
            }
            UpdateInstruction();
            return false;
        }

        private void CalcDamage() {
            // Scales the damage's pixel length by millimetres per pixel. Laser points (100,100)
            // and (100,220) give dx1 = 120 px, damage points (0,0) and (30,40) give dx2 = 50 px,
            // and with LaserDist 22 mm the result is 22 / 120 × 50 ≈ 9.17 mm.
            Double dx1 = Math.Sqrt(Math.Pow(m_MeasPointList[0].X - m_MeasPointList[1].X, 2) +
                                   Math.Pow(m_MeasPointList[0].Y - m_MeasPointList[1].Y, 2));
            Double dx2 = Math.Sqrt(Math.Pow(m_MeasPointList[2].X - m_MeasPointList[3].X, 2) +
                                   Math.Pow(m_MeasPointList[2].Y - m_MeasPointList[3].Y, 2));
            // Laser clicks on the same pixel give dx1 = 0. The result is then marked invalid
            // instead of dividing by zero.
            if (dx1 > 0) {
                m_Result = (ControlsView.LaserDist / dx1) * dx2;
                m_ResultValid = true;
            }
            else {
                m_Result = 0.0;
                m_ResultValid = false;
            }
            // m_Result stays in the laser distance's millimetres. The converted value is what the
            // controls, the image text and the result list show.
            m_ResultMillimeterInch = UnitHelper.ConvertValue(m_Result, UnitConversions.None, UnitConversions.MillimeterToInch);
        }

        private void OnImageClickExtracted() {
            ControlsView.Instruction = Instruction;
        }

        public void OnGraphicObjectMoveStart(IMyGraphicObject aGraphicObject, Point aMousePosition) {

        }

        public void OnGraphicObjectMoveEnd(IMyGraphicObject aGraphicObject) {

        }
        public void OnGraphicObjectMoved(IMyGraphicObject aGraphicObject,
                                         Point aMousePosition,
                                         int deltaX, int deltaY) {
        }

        /// <summary>
        /// Method will be called after scroll to visible is complete
        /// </summary>
        public override void OnScrollVisibleComplete() {
            if (Controller != null) {
                Controller.OnScrollVisibleComplete();
            }
        }

        /// <summary>
        /// The controller is notified first, and then the completion event publishes the results
        /// after the page has scrolled out of view.
        /// </summary>
        public override void OnScrollInvisibleComplete() {
            if (Controller != null) {
                Controller.OnScrollInvisibleComplete();
            }
            FireMeasurementCompletedEvent();
        }

        public EMeasDamageType MeasuringDamageType {
            get { return m_MeasuringDamageType; }
            set { m_MeasuringDamageType = value; }
        }

        public override IList<ValueUnitPair> MeasurementResultList {
            get {
                // Returns an empty list while no valid result exists.
                IList<ValueUnitPair> resultList = new List<ValueUnitPair>();
                // Formatting with the invariant culture always gives a '.' decimal separator in
                // the reported value. The image text, by contrast, uses the current culture.
                string value = String.Format(CultureInfo.InvariantCulture,
                                             UnitFormatMilliMeterMinimumDigitsInch3OrMinimumDigits,
                                             m_ResultMillimeterInch);
                // Both entries carry the same value and unit and differ only in their measurement
                // type. The switch below picks one of them, or both when m_MeasType is null.
                ValueUnitPair resultMilliMeter = new ValueUnitPair(
                    value,
                    CurrentUnitMilliMeterOrInch,
                    EMeasurementTypes.MeasureDamage2LaserMillimeter);
                ValueUnitPair resultInch = new ValueUnitPair(
                    value,
                    CurrentUnitMilliMeterOrInch,
                    EMeasurementTypes.MeasureDamage2LaserInch);
                if (m_ResultValid) {
                    switch (m_MeasType) {
                        case EMeasurementTypes.MeasureDamage2LaserMillimeter:
                            resultList.Add(resultMilliMeter);
                            break;
                        case EMeasurementTypes.MeasureDamage2LaserInch:
                            resultList.Add(resultInch);
                            break;
                        default:
                            resultList.Add(resultMilliMeter);
                            resultList.Add(resultInch);
                            break;
                    }

                    // The clock-style direction is added only when OnClickCapture found a rotation
                    // angle in the service data.
                    if (m_DirectionAngleValid) {
                        ValueUnitPair resultAngle = new ValueUnitPair(
                            m_DirectionAngle.ClockValue.ToString(),
                            EUnits.ClockTime,
                            EMeasurementTypes.MeasureDamage2LaserAngle);
                        resultList.Add(resultAngle);
                    }
                }
                return resultList;
            }
        }

        public void OnClickSavePicAndOKButton() {
            // The displayed image is passed on as a Bitmap, or as null if it is not one. The
            // result then closes through the OK handling.
            Bitmap bmp = ImageView.NavImage as Bitmap;
            Controller.SaveResultImage(bmp);
            OnClickOKButton();
        }

        #endregion

        #region ViView ProDatMeasurement

        public void OnClickUndo() {
            if (m_MeasPointList.Count > 0) {
                // Removes only the last point. ClearAll wipes every marker, so the remaining
                // points are redrawn, with the first two red and the rest green.
                m_MeasPointList.RemoveAt(m_MeasPointList.Count - 1);
                ImageView.ClearAll();
                int i = 0;
                foreach (Point point in m_MeasPointList) {
                    i++;
                    if (i < 3) {
                        ImageView.DrawMarker(point, m_LaserMarkerColor, 2);
                    }
                    else {
                        ImageView.DrawMarker(point, m_DamageMarkerColor, 2);
                    }
                }
                // Any earlier result is invalidated. With fewer than four points, RefreshImageText
                // then removes the result text from the image.
                m_ResultValid = false;
                m_Result = 0.0;
                m_ResultMillimeterInch = 0.0;
            }
            UpdateInstruction();
            UpdateButtons();
            UpdateCursor();
            RefreshImageText();
            ControlsView.ShowMeasuringPage();
        }

        public void OnClickSettings() {
            ControlsView.ShowSettingsPage();
            // The flag is set before UpdateInstruction and UpdateCursor, so that they show the
            // settings instruction and the arrow cursor without a magnifier. The left button turns
            // into Home while capture, reset and the right button are disabled.
            m_SettingspageVisible = true;
            ControlsView.LeftButtonMode = EButtonMode.Home;
            ControlsView.LeftButtonIcon = EMeasurementImage.Home;
            ControlsView.RightButtonEnable = false;
            ControlsView.CaptureButtonEnable = false;
            ControlsView.ResetEnable = false;
            UpdateInstruction();
            UpdateCursor();
        }

        public void OnClickBack() {
            // The device is stored as an int. The laser distance is stored only when no camera
            // device is chosen, which matches the way InitIntern reads it back.
            m_ConfigManager.SetValue(c_ConfigElementCamDevice, (int)ControlsView.CamDevice);
            if (ControlsView.CamDevice == ECameraDevices.None) {
                m_ConfigManager.SetValue(c_ConfigElementLaserDist, ControlsView.LaserDist);
            }
            m_SettingspageVisible = false;
            ControlsView.LeftButtonMode = EButtonMode.Undo;
            ControlsView.LeftButtonIcon = EMeasurementImage.Undo;
            // Undo, Reset and the right button are enabled again only if points exist.
            ControlsView.RightButtonEnable = m_MeasPointList.Count > 0;
            ControlsView.CaptureButtonEnable = true;
            ControlsView.ResetEnable = m_MeasPointList.Count > 0;
            UpdateInstruction();
            UpdateCursor();
            // With all four points already set, the result is computed again because the settings
            // may have changed the laser distance. Coincident laser points fall back to the
            // measuring page.
            if (m_MeasPointList.Count < 4) {
                ControlsView.ShowMeasuringPage();
            }
            else {
                CalcDamage();
                if (m_ResultValid) {
                    RefreshImageText();
                    ControlsView.Result = m_ResultMillimeterInch;
                    ControlsView.ShowResultPage();
                }
                else {
                    ControlsView.ShowMeasuringPage();
                }
            }
        }

        public void OnClickMeasuring() {
            ControlsView.ShowMeasuringPage();
            ControlsView.LeftButtonMode = EButtonMode.Undo;
            ControlsView.LeftButtonIcon = EMeasurementImage.Undo;
        }
        
        public void OnClickReset() {
            m_MeasPointList.Clear();
            m_ResultValid = false;
            m_Result = 0.0;
            m_ResultMillimeterInch = 0.0;
            ImageView.ClearAll();
            // Dropping the text references makes the next RefreshImageText draw new text objects
            // instead of updating ones that ClearAll has already removed.
            m_GoTextLine01 = null;
            m_GoTextLine02 = null;
            m_SettingspageVisible = false;
            ControlsView.ShowMeasuringPage();
            UpdateInstruction();
            UpdateCursor();
            UpdateButtons();
        }

        public bool OnClickCapture() {
            if (ImageView != null) {
                ImageView.ClearText();
            }
            m_GoTextLine01 = null;
            m_GoTextLine02 = null;
            string tempPath = "";
            string filePath = "";
            // The direction is marked invalid until the service data below supplies a rotation
            // angle again.
            m_DirectionAngleValid = false;

            if (Controller != null) {
                // The previous image is disposed before a new one is taken. If the live picture is
                // unavailable or fails, NavImage stays null.
                if (NavImage != null) {
                    NavImage.Dispose();
                    NavImage = null;
                }
                if (Controller.DigFotoService.IsLiveVideoAvailable
                    && Controller.DigFotoService.MakeDigPictureFromLiveVideoInTempDirectory(ref tempPath, PictureFileName, ref filePath)) {
                    try {
                        // Image.FromFile keeps the file locked until the image is disposed.
                        // Working from a clone releases the file at once.
                        Image img = Image.FromFile(filePath);
                        NavImage = (Image)img.Clone();
                        img.Dispose();
                    }
                    catch (OutOfMemoryException) {
                        IMessageDialog messageBox = (IMessageDialog)ContextRegistry.GetContext().GetObject("MessageDialog");
                        messageBox.ShowMessageBox(resMessageText.OutOfMemory, EMessageDialogType.Warning, false);
                        return false;
                    }
                    if (!m_Initializing) {
                        Controller.ShowMeasurementDigFotoPage();
                    }
                }
            }
            // The reset runs whether or not a new picture was taken, so every capture starts with
            // no points and no result.
            OnClickReset();

            // ServiceSystemData may be missing here, as handled in CamDevice.
            if (ServiceSystemData != null && ServiceSystemData.RotOriginalAngle != null) {
                // The angle is taken in degrees and marked clockwise before it is flagged valid
                // for MeasurementResultList.
                m_DirectionAngle = AngleFactory.CreateDeg((double)ServiceSystemData.RotOriginalAngle);
                m_DirectionAngle.AngleClockwise = true;
                m_DirectionAngleValid = true;
            }
            return true;
        }

        public void OnClickSave() {

        }

        public void OnClickLoad() {

        }

        public void OnClickApply() {

        }

        public void OnClickCancel() {

        }

        public void OnClickClick() {

        }

        private string PictureFileName {
            get { return "MeasurementDamage2Laser.jpg"; }
        }

        public Image NavImage {
            get {
                return m_NavImage;
            }
            // Clearing the view before the new image is set removes markers and text that belonged
            // to the old picture.
            set {
                m_NavImage = value;
                if (ImageView != null) {
                    ImageView.ClearAll();
                    ImageView.NavImage = value;
                }
            }
        }

        public ICoNavigator Controller {
            get; set;
        }

        private Image m_NavImage;

        private string Instruction {
            get {
                if (m_SettingspageVisible) {
                    return resMessageText.Measurement_SetCamSystemAndLaserDist;
                }
                // Counts 0 and 1 ask for the laser spots. Counts 2 and 3 ask for the gap or the
                // damage, depending on MeasuringDamageType. Count 4 reports that the measurement
                // is finished.
                switch (m_MeasPointList.Count) {
                    case 0:
                    case 1:
                        return resMessageText.Measurement_MarkLaserpoints;
                    case 2:
                    case 3:
                        if (MeasuringDamageType == EMeasDamageType.Gap) {
                            return resMessageText.Measurement_MarkGap;
                        }
                        return resMessageText.Measurement_MarkDamage;
                    case 4:
                        return resMessageText.Measurement_Finished;
                    default:
                        return "";
                }
            }
        }

        private EMeasurementImage InstructionImage {
            get {
                if (m_SettingspageVisible) {
                    return EMeasurementImage.None;
                }
                switch (m_MeasPointList.Count) {
                    case 0:
                        return EMeasurementImage.Info01;
                    case 1:
                        return EMeasurementImage.DamageInfo01;
                    case 2:
                        return EMeasurementImage.DamageInfo02;
                    case 3:
                        return EMeasurementImage.DamageInfo03;
                    case 4:
                        return EMeasurementImage.Balken;
                    default:
                        return EMeasurementImage.None;
                }
            }
        }

        private void UpdateInstruction() {
            ControlsView.Instruction = Instruction;
            ControlsView.InstructionImage = InstructionImage;
        }

        #region TEXT

        private IMyGraphicObject m_GoTextLine01;
        private IMyGraphicObject m_GoTextLine02;

        private void RefreshImageText() {
            string camDeviceInfo = "";
            // With a camera device the suffix names it, for example "... = 22 mm (device)".
            // Without one, the manually entered distance is shown alone.
            if (ControlsView.CamDevice != ECameraDevices.None) {
                camDeviceInfo = " (" +
                    MIRAVEL.Common.EnumHelper.EnumHelper.GetText(ControlsView.CamDevice) + ")";
            }
            // With four points the two text lines are updated in place or created, and left
            // movable. With fewer, all text is removed and the references are dropped, so that the
            // next complete measurement creates them again.
            if (m_MeasPointList.Count >= 4) {
                if (m_GoTextLine01 != null) {
                    ((IMyText)m_GoTextLine01).Text = resMessageText.Measurement_LaserDistance + " = "
                                          + ControlsView.LaserDist + " mm" + camDeviceInfo;
                }
                else {
                    m_GoTextLine01 = ImageView.DrawText(2, resMessageText.Measurement_LaserDistance + " = "
                                                           + ControlsView.LaserDist + " mm" + camDeviceInfo);
                }
                m_GoTextLine01.Movable = true;
                if (m_GoTextLine02 != null) {
                    ((IMyText)m_GoTextLine02).Text = resMessageText.Measurement_MeasuringValue + " = "
                                          + String.Format(UnitFormatMilliMeterMinimumDigitsInch3OrMinimumDigits,
                                                          m_ResultMillimeterInch) + " " + UnitStringMilliMeterOrInch;
                }
                else {
                    m_GoTextLine02 = ImageView.DrawText(3, resMessageText.Measurement_MeasuringValue + " = "
                                                           + String.Format(UnitFormatMilliMeterMinimumDigitsInch3OrMinimumDigits,
                                                                           m_ResultMillimeterInch)
                                                           + " " + UnitStringMilliMeterOrInch);
                }
                m_GoTextLine02.Movable = true;
            }
            else {
                ImageView.ClearText();
                m_GoTextLine01 = null;
                m_GoTextLine02 = null;
            }

            // The view is redrawn in every case, so that the change in text shows up.
            ImageView.ReDraw();
        }

        #endregion

        private void UpdateButtons() {
            ControlsView.LeftButtonMode = EButtonMode.Undo;
            ControlsView.LeftButtonIcon = EMeasurementImage.Undo;
            ControlsView.LeftButtonEnable = true;

            ControlsView.RightButtonMode = EButtonMode.Settings;
            ControlsView.RightButtonIcon = EMeasurementImage.Settings;

            // Undo and Reset stay disabled until at least one point exists.
            ControlsView.UndoEnable = m_MeasPointList.Count > 0;
            ControlsView.ResetEnable = m_MeasPointList.Count > 0;
        }

        private void UpdateCursor() {
            if (m_SettingspageVisible) {
                ImageView.PictureCursor = Cursors.Arrow;
                ImageView.MagnifierOn = false;
            }
            else if (m_MeasPointList.Count < 4) {
                ImageView.PictureCursor = Cursors.Cross;
                ImageView.MagnifierOn = ControlsView.MagnifierOn;
            }
            else {
                ImageView.PictureCursor = Cursors.Arrow;
                ImageView.MagnifierOn = false;
            }
        }

        private void SetCaptureButton() {
            // Capture is enabled only with an active picture source. The icon is chosen by the
            // source type, and any other source gets no icon.
            if (Controller != null && Controller.DigFotoService.IsActivDigFotoSource) {
                ControlsView.CaptureButtonEnable = true;
                if (Controller.DigFotoService.DigFotoSource == EDigPictureSource.Camera) {
                    ControlsView.CaptureButtonIcon = EMeasurementImage.Capture;
                }
                else if (Controller.DigFotoService.DigFotoSource == EDigPictureSource.LivestreamerShortRangeCamera) {
                    ControlsView.CaptureButtonIcon = EMeasurementImage.LiveVideo;
                }
                else {
                    ControlsView.CaptureButtonIcon = EMeasurementImage.None;
                }
            }
            else {
                ControlsView.CaptureButtonEnable = false;
                ControlsView.CaptureButtonIcon = EMeasurementImage.None;
            }
        }

        public override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            var result = false;
            if (ControlsView != null) {
                // Key handling is delegated to the controls view, and false is returned when no
                // view is attached.
                result = ControlsView.ProcessCmdKeyIntern(ref msg, keyData);
            }
            return result;
        }

        #endregion

        #region ServiceHardware, IVmNavigatorImage

        /// <summary>
        /// Der Abstand wird per Klick im Bild gemessen; Hardware-Ereignisse werden nicht benötigt.
        /// </summary>
        public override void Initializing() {
        }

        public override void OnDeviceChanged() {
        }

        public override System.ComponentModel.ISynchronizeInvoke SynchronizingObject {
            // Returns null while no image view is attached.
            get { return ImageView?.SynchronizingObject; }
        }

        /// <summary>
        /// Gerechnet wird beim vierten Klick (OnImageClick), nicht über eine eigene Schaltfläche.
        /// </summary>
        public void OnClickCalc() {
        }

        public void OnClickPositionPointer(Point aPointerPosition) {
        }

        public void OnMouseMove(Point aMousePosition) {
        }

        #endregion
    }
}
