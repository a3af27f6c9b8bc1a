using System.ComponentModel;

namespace MIRAVEL.Gui.Interface.Common
{

    /// <summary>
    /// Identifies each sliding page; the Description text is a display label only and is not
    /// unique, so it can't serve as a lookup key.
    /// </summary>
    public enum EScrollablePages
    {
        [Description("Overview Tree")]OverviewTree,
        [Description("GIS object list small")]GisObjectListSmall,
        [Description("NetworkSection")] NetworkSection,
        [Description("StationAdd")] StationAdd,
        [Description("Station Edit")] StationEdit,
        [Description("Module Inspection")] ModuleInspection,
        [Description("Little Edge Chart")] LittleEdgeChart,
        [Description("Little Edge Chart Config")] LittleEdgeChartConfig,
        [Description("Layer Dialog")] LayerDialog,
        [Description("Measure Diameter Page")] MeasureDiameterDialog,
        [Description("Measure Deformation Page")] MeasureDeformationDialog,
        /// <summary>
        /// This Description repeats the deformation label, so it can't tell damage apart from
        /// deformation.
        /// </summary>
        [Description("Measure Deformation Page")] MeasureDamageDialog,
        [Description("Measure Damage (2 Laser) Dialog")] MeasureDamage2LaserDialog,
        /// <summary>
        /// Member names spell "Lser" as they stand; renaming them breaks any code or stored text
        /// that uses the name.
        /// </summary>
        [Description("Measure Diameter (2 Laser) Dialog")] MeasureDiameter2LserDialog,
        [Description("Measure Deformation (2 Laser) Dialog")] MeasureDeformation2LserDialog,
        [Description("Measure (2 Laser) Dnd(F) results dialog")] Measure2LaserDNDFPointDialog,
        [Description("Measure Damage with Panoramo Dialog")] MeasureDamagePanoramoDialog,
        [Description("Navigator 1 Dialog")] Navigator1Dialog,
        [Description("Navigator 3D Bend Dialog")] Navigator3DBendDialog,
        [Description("Navigator 3D Branch Dialog")] Navigator3DBranchDialog,
        [Description("Tilt Measurement Control")] TiltMeasurementControl,
        [Description("Pressure Measurement Air Control")] PressureMeasurementAirControl,
        [Description("Pressure Measurement Water Control")] PressureMeasurementWaterControl,
        [Description("Hardware Configuration Dialog")] HardwareConfigurationDialog,
        [Description("Hardware Detail Configuration Dialog")] HardwareDetailConfigurationDialog,
        [Description("EDE Configuration Dialog")] EdeConfigurationDialog,
        [Description("Mpeg Import Dialog")] MPEGImportDialog,
        /// <summary>
        /// The label reads video import although the member is FotoImportDialog; go by the member.
        /// </summary>
        [Description("Video Import Dialog")] FotoImportDialog,
        [Description("Ede detail Configuration Dialog")] EdeDetailConfigurationDialog,
        [Description("Ede SubDetail Configuration Dialog")] EdeSubDetailConfigurationDialog,
        [Description("Report Configuration Dialog")] ReportConfigurationDialog,
        [Description("Report Configuration Load Logo Dialog")] ReportConfigurationLoadLogoDialog,
        [Description("Report Configuration Details Dialog")] ReportConfigurationDetailsDialog,
        [Description("Report Configuration Layout Dialog")] ReportConfigurationLayoutDialog,
        [Description("GIS Fit Image")] GisFitImage,
        [Description("GIS Load Image")] GisLoadImage,
        /// <summary>
        /// Shares the "GIS Fit Image" label with GisFitImage.
        /// </summary>
        [Description("GIS Fit Image")] GisPrintScene,
        [Description("Configuration Camera Control")] ConfigCameraControl,

		/// <summary>
		/// No explicit values, so inserting a member shifts every later ordinal; append at the end
		/// if ordinals are stored or compared.
		/// </summary>
		[Description("Work GIS Tab Page")] WorkGisTabPage,
		[Description("Local Point Dialog")] LocationPointDialog,
        [Description("GIS Background Image Management")] GisBackgroundImageManagent,
        [Description("Configuration Panoramo Viewer Dialog")] ConfigPanoramoViewerDialog,

        [Description("Gyroskop Measurement Dialog")] GyroskopMeasurementDialog,
        [Description("Gyroskop Measurement Backward Dialog")] GyroskopMeasurementBackwardDialog,
        [Description("Gyroskop Measurement Branch Dialog")] GyroskopMeasurementBranchDialog,
        [Description("Manual Start Direction Dialog")] ManualStartDirectionDialog,

        [Description("CameraPosition Dialog")] CameraPositionDialog,

        [Description("Proguser System Config Dialog")] ProguserSystemConfigTree,
        [Description("Tender System Config Dialog")] TenderSystemConfigurationTree,
        [Description("Lookup Table List")] LookupTableList,
        [Description("General Config Tree")] GeneralConfigurationTree,

        [Description("InspectionConfigDialog")] InspectionConfigDialog,
        [Description("GisSubNetworkEditTabPage")] GisSubNetworkEdit,
        [Description("GisScrollableConfigTabCtrl")] HeadingDataConfigurationDialog,
        [Description("GisScrollableConfigTabCtrl")] OverlayElementConfigurationDialog,
	    [Description("GisDigitalise")] GisDigitalise,

	    [Description("MMec(F) Results Dialog")] MeasureMisalignmentDialog,
        [Description("Lateral Connect Position Calibration Dialog")] LateralConnectPositionDialog,
        [Description("3D Panoramo View Dialog")] Panoramo3DMeasurementDialog,
        [Description("Panoramo Perspective Dialog")] PanoramoPerspectiveDialog,
        [Description("Panoramo Diameter Dialog")] PanoramoDiameterMeasurementDialog,
        /// <summary>
        /// These five members share one label, so only the member name tells them apart.
        /// </summary>
        [Description("Committed results list")] GisConfigurationChoice,
        [Description("Committed results list")] GisConfigurationColors,
        [Description("Committed results list")] GisConfigurationFonts,
        [Description("Committed results list")] GisConfigurationSymbols,
        [Description("Committed results list")] GisConfigurationCommon,
        [Description("Hydrostatic Calibration")] HydrostaticCalibrationDialog,
        [Description("Hydrostatic Edit")] HydrostaticEditDialog,
        [Description("Compute Curse")] ComputeGisobjectCurseDialog,
        [Description("GIS Objectlist Config Dialog")] GISObjectListConfigDialog,
        [Description("Profiler Dialog")] ProfilerDialog,
        [Description("2LaserProfiler Recording")] TwoLaserProfilerRecording,
        [Description("2LaserProfiler Analysing")] TwoLaserProfilerAnalysing,
        [Description("2LaserProfiler Configuration")] TwoLaserProfilerConfig,
        [Description("2LaserProfiler Reference")] TwoLaserProfilerReference,
        [Description("2LaserProfiler Mask ")] TwoLaserProfilerMask,
        [Description("2LaserProfiler Mask Automated")] TwoLaserProfilerAutomatedMaskTools,
        [Description("Configuration MPEG Player Dialog")] ConfigMPEGPlayerDialog,
        [Description("Textoverlay Recorder")] ConfigTextoverlayRecorder,
        [Description("View Panoramo Import Page")] PanoramoImportMainDialog,
        [Description("Panoramo Import Single Setting Dialog")] PanoramoImportSingleSettingDialog,
        [Description("Panoramo Reference camera Page")] CameraCalibrationReferenceMeasurementDialog,
        [Description("2Laser Camera Calibration Page")] Calibration2LaserCameraDialog,
        [Description("2Laser Verify Focus Page")] Verify2LaserFocusDialog,
        [Description("Calibration 2Laser Reference Measurement Page")] ReferenceMeasurement,

        [Description("Measure Damage Select dialog")] MeasurementDamageSelectPage,
        [Description("Measure Tilt Calibration dialog")] MeasurementTiltCalibration,
        [Description("Measure LC Calibration dialog")] MeasurementLcCalibration,
        [Description("Measure Tilt Config dialog")] MeasurmentTiltConfig,
        [Description("Measure Diameter Select dialog")] MeasurementDiameterSelectPage,
        [Description("Measure Diameter with Lift Dialog")] MeasurementDiameterWithLift,
        [Description("GIS-Drawing-Tools")] GisDrawingTool,
        [Description("Measure-Laser-Distance")] MeasurementLaserDistance,
        [Description("Milling NanoMicroGator")] MillingNanoMicroGator,
        /// <summary>
        /// Four members here reuse the MPEG player label; only the member name tells them apart.
        /// </summary>
        [Description("Configuration MPEG Player Dialog")] ConfigurationTraktor,
        [Description("Configuration MPEG Player Dialog")] ConfigurationTraktorCalibration,
        [Description("Configuration MPEG Player Dialog")] ConfigurationBp10ButtonPanel,
        [Description("Configuration MPEG Player Dialog")] OverlayInVideofileConfigurationDialog,
        [Description("Configuration of network theme")] GisThemeConfig,
        [Description("Configuration for GIS-Object text")] GisObjectTextConfig,
        [Description("Configuration for crawler condition monitoring")] CCMConfiguration,
        [Description("Working Coupler")] WorkingCoupler,
        [Description("GIS Digitalise Workmode with Workgisobject")] DigitaliseWorkGisTabPage,
    }
}
