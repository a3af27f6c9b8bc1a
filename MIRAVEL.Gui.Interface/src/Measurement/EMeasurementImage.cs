/*
 * Declares the identifiers that measurement views use to pick a help or instruction image. The
 * members are grouped by workflow in their line comments: navigator, 3D navigator, gyroscope
 * branch, damage, P-analysis, gyroscope measurement, position measurement, Panoramo, reference
 * calibration and measurement, diameter with lift, and two-laser. Each member carries only its
 * name and an implicit numeric value.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
  /// <summary>
  /// Help and instruction images that views can show by value; Null means no image is shown.
  /// </summary>
  public enum EMeasurementImage
  {
    /// <summary>
    /// Kein Bild
    /// </summary>
    Null,



    //Navigator Graphiken
    Camera2,
    /// <summary>
    /// Members are declared without explicit values, so inserting one shifts the numeric value of
    /// every later member.
    /// </summary>
    DigPicMPEGPlayer,
    /// <summary>
    /// Counting from Null at 0, Camera2 is 1, DigPicMPEGPlayer is 2 and NavigatorSettings is 3.
    /// </summary>
    NavigatorSettings,
    NavigatorMeasuring,
    Calculate,
    Back,
    Undo,
    KameraSetup,
    KameraSetupOK,


    //Navigator Hilfe
    NavigatorHelp1,
    NavigatorHelp2,
    NavigatorHelp3,
    NavigatorHelp4,
    NavigatorHelp5,
    NavigatorHelp6,

    //Navigator3D Hilfe
    Navigator3DHelp0,
    /// <summary>
    /// The navigator help series starts at 1, but this series starts at 0. So Navigator3DHelp1 is
    /// the second image of its series, not the first.
    /// </summary>
    Navigator3DHelp1,
    Navigator3DHelp2,
    Navigator3DHelp3,
    Navigator3DHelp4,
    Navigator3DHelp5,
    Navigator3DHelp6,
    Navigator3DHelp7,
    Navigator3DHelp8,
    Navigator3DHelp9,
    Navigator3DHelp10,
    Navigator3DHelp11,
    Navigator3DHelp12,

    //Gyroskop Abzweig Hilfe
    AbzweigHilfe0,
    AbzweigHilfe1,
    AbzweigHilfe2,
    AbzweigHilfe3,
    AbzweigHilfe4,
    AbzweigHilfe5,
    /// <summary>
    /// AbzweigHilfe5a sits between 5 and 6, so its value is one above AbzweigHilfe5. It moves
    /// AbzweigHilfe6 and every later member up by one.
    /// </summary>
    AbzweigHilfe5a,
    AbzweigHilfe6,
    AbzweigHilfe7,
    AbzweigHilfe8,
    AbzweigHilfe9,
    AbzweigHilfe10,
    AbzweigHilfe11,
    AbzweigHilfe12,
    AbzweigHilfe12a,
    AbzweigHilfe13,
    AbzweigHilfe14,
    AbzweigHilfe15,
    AbzweigHilfe15a,

    //DamageMeasurement Hilfe
    Damage2LaserHilfe01,
    Damage2LaserHilfe02,
    Damage2LaserHilfe03,
    Damage2LaserHilfe04,
    Damage2LaserHilfe05,

    //PAnalyse Zusatzhilfen  
    PanalyseMessungSchachtAbwicklungInfo1,
    PanalyseMessungSchachtAbwicklungInfo2,
    PanalyseMessungSchachtAbwicklungInfo3,
    PanalyseMessungSchachtObjekteInfo1,
    PanalyseMessungSchachtObjekteInfo2,
    PanalyseMessungSchachtPerspektiveInfo1,
    PanalyseMessungSchachtPerspektiveInfo2,
    PanalyseMessungSchachtPerspektiveInfo3,
    PanalyseMessungHaltungAbwicklungInfo1,
    PanalyseMessungHaltungAbwicklungInfo2,
    PanalyseMessungHaltungAbwicklungInfo3,
    /// <summary>
    /// These unnumbered members are separate from the Info series above them. They take the values
    /// after PanalyseMessungHaltungAbwicklungInfo3.
    /// </summary>
    PanalyseMessungSchachtAbwicklung,
    PanalyseMessungSchachtObjekte,
    PanalyseMessungSchachtPerspektive,


    //Gyroskop messung
    GyroskopStartrichtungBestimmen1,
    /// <summary>
    /// Numbered members are steps shown in order during the same guided sequence.
    /// </summary>
    GyroskopStartrichtungBestimmen2,
    GyroskopStartrichtungBestimmen3,
    GyroskopStartrichtungBestimmen4,
    GyroskopRückwärtsPolarisPosition,
    GyroskopRückwärtsVorbereiten,
    GyroskopRückwärtsZiehenInBezugsleitung,
    GyroskopRückwärtsEntfernungÜbergangLeitungHaltung,
    GyroskopRückwärtsFertig,
    /// <summary>
    /// The Schacht variants repeat the first four backward steps under their own names. There is no
    /// Schacht variant of GyroskopRückwärtsFertig. Enum.ToString returns these names with their
    /// umlauts.
    /// </summary>
    GyroskopRückwärtsSchachtPolarisPosition,
    GyroskopRückwärtsSchachtVorbereiten,
    GyroskopRückwärtsSchachtZiehenInBezugsleitung,
    GyroskopRückwärtsSchachtEntfernungÜbergangLeitungHaltung,
    GyroskopMessungBackSectionVorbereiten,
    GyroskopMessungBackSectionVorbereitenUmlenkrolle,
    GyroskopMessungBackSectionZurueckFahren,
    GyroskopMessungBackSectionZurueckFahrenZurUmlenkrolle,
    GyroskopMessungBackSectionEntfernungUmlenkrolle,
    GyroskopMessungBackSectionKeineEntfernung,

    //Lagemessung
    OkButtonPositionInHaltung1,
    OkButtonPositionInHaltung2,
    OkButtonPositionInHaltung3,
    OkButtonPositionInHaltung4,
    Misalignment01,
    Misalignment02,
    Misalignment03,

    //Panoramo 3D
    Pano3DSetMeasPointPolyline,
    Pano3DSetMeasPointCircle,
    Pano3DSetMeasPointOvoid,
    Pano3DeleteObject,
    Pano3DSetMeasPointCylCyl,

    //Panoramo Schadenverteilung
    PanoDamageOkAndSaveObject,
    DamageMeasurementOkAndSavePicture,

    //ReferenceCalibration
    ReferenceCalibDist01,
    /// <summary>
    /// The Enter variants pair with the plain distance steps of the same number.
    /// </summary>
    ReferenceCalibDist02,
    ReferenceCalibDist03,
    /// <summary>
    /// All three Enter variants follow the three plain steps instead of alternating with them. So
    /// ReferenceCalibDist01Enter is three values past ReferenceCalibDist01.
    /// </summary>
    ReferenceCalibDist01Enter,    
    ReferenceCalibDist02Enter,
    ReferenceCalibDist03Enter,
    ReferenceCalibHorClick,
    ReferenceCalibHorEnter,
    ReferenceCalibVertClick,
    ReferenceCalibVertEnter,
    ReferenceCalibConfirm,

    //ReferenceMeasurement    
    ReferenceMeasurementSetCamera,
    ReferenceMeasurementClick01,
    ReferenceMeasurementClick02,
    ReferenceMeasurementConfirm,

    //DN with Lift    
    DNWithLiftLiftToCenterCrosshair,
    DNWithLiftCircleToPipeCenter,
    DNWithLiftLiftUntilMessageDisappear,
    DNWithLiftMeasurementFinish,

    //2 laser
    TwoLaserCalibration1,
    TwoLaserCalibration2,
    TwoLaserCalibration3,
    TwoLaserCalibrationSave,
    TwoLaserCalibrationSaveError,
    TwoLaserCalibrationVerify2LaserFocusBad,
    /// <summary>
    /// From Accept to the end, the members run in alphabetical order, with the lowercase-initial
    /// names last. They sit under the two-laser heading only by position.
    /// </summary>
    Accept,
    BExDecl2LaserPipelineImage,
    Balken,
    Cable,
    Calc,
    CalibNotSaved,
    CalibSaved,
    Calibration1,
    Calibration2,
    Calibration3,
    CalibrationSave,
    CalibrationSaveError,
    Camera,
    CameraVerificationBad,
    Capture,
    ContinueCameraVerification,
    DamageInfo01,
    DamageInfo02,
    DamageInfo03,
    DamageMeasureClockOrpheus_2_3_HD_Static,
    DamageMeasureClockOrpheus_2_3_HD_ZoomTest,
    DamageMeasureClockOrpheus_R26,
    DamageMeasureClockPTP,
    DiameterCirclePosition1,
    DiameterCirclePosition2,
    DiameterCirclePosition3,
    DiameterCirclePosition4,
    Home,
    Info01,
    LaserMeasInfo2Image,
    LaserMeasInfo3Image,
    LaserMeasInfo4Image,
    LiveVideo,
    Measurement,
    /// <summary>
    /// None is a separate member from Null and has a different value. A check against Null does not
    /// match None.
    /// </summary>
    None,
    PicCamera,
    PicCamera2,
    RefMeasureImage,
    RefMeasureLengthImage,
    RefMeasurePosition,
    RefMeasureResult,
    SchadensvermReferenzHilfe1,
    SchadensvermReferenzHilfe2,
    SchadensvermReferenzHilfe3,
    SchadensvermReferenzHilfe4,
    SetLenseToDistance,
    Setting,
    /// <summary>
    /// Setting and Settings are two distinct members with adjacent values.
    /// </summary>
    Settings,
    StopGreen,
    VerifyBadLaserFocus,
    WaitForSave,
    iTiff3DObject,
    /// <summary>
    /// This is the last member, so it has the highest value. A member added after it takes the next
    /// value and shifts no other member.
    /// </summary>
    iTiffPicture
  }
}
