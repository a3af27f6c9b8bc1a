namespace MIRAVEL.Common.Interface
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Summary description for ECameraDevices.
    /// </summary>
    [ComVisible(false)]
    public enum ECameraDevices
    {
        /// <summary>
        /// The unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The orion2 point5
        /// </summary>
        Orion2Point5 = 1,

        /// <summary>
        /// The orion2
        /// </summary>
        Orion2 = 2,

        /// <summary>
        /// The argus4
        /// </summary>
        Argus4 = 3,

        /// <summary>
        /// The argus5
        /// </summary>
        Argus5 = 4,

        /// <summary>
        /// The hydrus
        /// </summary>
        Hydrus = 5,

        /// <summary>
        /// The juno
        /// </summary>
        Juno = 6,

        /// <summary>
        /// The orpheus
        /// </summary>
        Orpheus = 7,

        /// <summary>
        /// The cerberus
        /// </summary>
        Cerberus = 8,

        /// <summary>
        /// The orion2 point51
        /// </summary>
        Orion2Point51 = 9,

        /// <summary>
        /// The orion2 point6
        /// </summary>
        Orion2Point6 = 10, //.24

        /// <summary>
        /// The orion2 point7
        /// </summary>
        Orion2Point7 = 11, //.28

        /// <summary>
        /// The FK40E
        /// </summary>
        FK40E = 12, //FK40EssClient

        /// <summary>
        /// The polaris
        /// </summary>
        Polaris = 13, //Polaris ..

        /// <summary>
        /// The orion2 point9
        /// </summary>
        Orion2Point9 = 14, //.29 .xml

        /// <summary>
        /// The orion2 point8
        /// </summary>
        Orion2Point8 = 15, //.28 .xml

        /// <summary>
        /// The argus3
        /// </summary>
        Argus3 = 16,

        /// <summary>
        /// The nano
        /// </summary>
        Nano = 17,

        /// <summary>
        /// The orpheus2
        /// </summary>
        Orpheus2 = 18,

        /// <summary>
        /// The aspecta
        /// </summary>
        Aspecta = 19,

        /// <summary>
        /// The nano gator
        /// </summary>
        NanoGator = 20,

        /// <summary>
        /// The cutter camera
        /// </summary>
        CutterCam = 21,

        /// <summary>
        /// The orpheus3
        /// </summary>
        Orpheus3 = 22,

        /// <summary>
        /// The orpheus lite
        /// </summary>
        OrpheusLite = 23,

        /// <summary>
        /// The orion3
        /// </summary>
        Orion3 = 24,

        /// <summary>
        /// The argus6
        /// </summary>
        Argus6 = 25,

        /// <summary>
        /// The lisy cam
        /// </summary>
        LisyCam = 26,

        /// <summary>
        /// The lisy cam300 sd
        /// </summary>
        LisyCam300SD = 27,

        /// <summary>
        /// The micro gator air cam150 sd
        /// </summary>
        MicroGatorAirCam150SD = 28,

        /// <summary>
        /// The orion3 point1
        /// </summary>
        Orion3Point1 = 29,

        /// <summary>
        /// The aspecta2 point1
        /// </summary>
        Aspecta2Point1 = 30,

        #region HD Cams

        /// <summary>
        /// The pegasus hd
        /// </summary>
        PegasusHD = 1001,

        /// <summary>
        /// The orpheus2 hd
        /// </summary>
        Orpheus2HD = 1002,

        /// <summary>
        /// The orion3 hd
        /// </summary>
        Orion3HD = 1003,

        /// <summary>
        /// The argus6 hd
        /// </summary>
        Argus6HD = 1004,

        /// <summary>
        /// The orpheus3 hd
        /// </summary>
        Orpheus3HD = 1005,

        /// <summary>
        /// The lisy cam hd
        /// </summary>
        LisyCamHD = 1006,

        /// <summary>
        /// The lisy cam150 hd
        /// </summary>
        LisyCam150HD = 1007,

        /// <summary>
        /// The lisy cam200 hd
        /// </summary>
        LisyCam200HD = 1008,

        /// <summary>
        /// The lisy cam300 hd
        /// </summary>
        LisyCam300HD = 1009,
        /// <summary>
        /// The nano2 hd
        /// </summary>
        Nano2HD = 1010,

        /// <summary>
        /// The polaris3 hd
        /// </summary>
        Polaris3HD = 1011,

        /// <summary>
        /// The micro gator air cam150 hd
        /// </summary>
        MicroGatorAirCam150HD = 1012,

        /// <summary>
        /// The cutter cam hd
        /// </summary>
        CutterCamHD = 1013,

        /// <summary>
        /// The orpheus4 hd
        /// </summary>
        Orpheus4HD = 1014,

        /// <summary>
        /// The orion3 point1 hd
        /// </summary>
        Orion3Point1HD = 1015,

        #endregion HD Cams

        #region ZENNONEX Cams

        /// <summary>
        /// The IPE k_ RCX90
        /// </summary>
        zennoNex_RCX90 = 2000,
        /// <summary>
        /// The IPE k_ PTP70 i i
        /// </summary>
        zennoNex_PTP70II = 2001,
        /// <summary>
        /// The IPE k_ PTP50_ PTC50
        /// </summary>
        zennoNex_PTP50_PTC50 = 2002,
        /// <summary>
        /// The IPE k_ SV c75
        /// </summary>
        zennoNex_SVC75 = 2003,
        /// <summary>
        /// The IPE k_ SV c100
        /// </summary>
        zennoNex_SVC100 = 2004,
        /// <summary>
        /// The IPE k_ PTP70
        /// </summary>
        zennoNex_PTP70 = 2005,
        /// <summary>
        /// The IPE k_ digi sewer
        /// </summary>
        zennoNex_DigiSewer = 2006,
        /// <summary>
        /// The IPE k_ A c42
        /// </summary>
        zennoNex_AC42 = 2007,
        /// <summary>
        /// The IPE k_ A c52
        /// </summary>
        zennoNex_AC52 = 2008,
        /// <summary>
        /// The IPE k_ A c40
        /// </summary>
        zennoNex_AC40 = 2009,
        /// <summary>
        /// The IPE k_ RA c50
        /// </summary>
        zennoNex_RAC50 = 2010,

        #endregion ZENNONEX  Cams

        #region Nabertherm Cams

        /// <summary>
        /// The CAM160
        /// </summary>
        CAM160 = 2050,

        #endregion Nabertherm Cams

        #region TOP_Robot

        /// <summary>
        /// The retrus
        /// </summary>
        Retrus = 3000,

        /// <summary>
        /// The retrus2
        /// </summary>
        Retrus2 = 3001,

        /// <summary>
        /// The cutter rear camera module
        /// </summary>
        CutterRearCameraModule = 3002,

        /// <summary>
        /// The retrus2 hd
        /// </summary>
        Retrus2HD = 3500,

        #endregion TOP_Robot

        #region Panoramo

        /// <summary>
        /// The panoramo
        /// </summary>
        Panoramo = 4000, //-> up Down

        /// <summary>
        /// The panoramo150
        /// </summary>
        Panoramo150 = 4001, //-> up Down

        /// <summary>
        /// The panoramo si
        /// </summary>
        PanoramoSI = 4002, //-> up Down
        None, ARGUS_HR_COILIS, GENIUS_HR_COILIS, FgkHP, GENIUS_HR_COILIS_TOF, FgkHp, Hcam80XL, HcamV4,
        Cam3DS, ARGUS_HR_COILIS_TOF, FgkXL, FtkXL, Hcam80HP, Hcam90XL, HcamV5, Hcam100HP, FgkLf, FtkLf,
        Hcam300MP, Cam3DSLysis, Cam3DX, ARGUS, OrionL, Orion29, zennoNexPek, zennoNexRoboter600,
        zennoNexRoboter360, zennoNexTV100, zennoNexPLUTO, zennoNexMINIWALK, zennoNexAC42, zennoNexATOM50,
        zennoNexSurveyCam75, zennoNexSurveyCam100, zennoNexARC50, Orion, Orpheus_Comp, Orpheus_Lite,
        zennoNex_PTP50_Z, Undefined, USBDefault, NONE, Argus6_New, Orpheus2_New,
        Orpheus3_HD_New, Orpheus3_HD_IP, Orpheus_IV, Retrus_1, ORION, ORION_L, ORION_3, GENIUS, ORION_HR,
        ORION_L_HR, ORION_TOF, ORION_L_TOF, ARGUS_5, ARGUS_6, ARGUS_TOF, ARGUS_5_TOF, ColorCamera,
        CameraFrankAov, CameraPip, CameraTler, OmniCamR15, OmniCamR15L, Integra, MagniLine, MagniLineHD,
        Rek705, Suk1010, NoCamera, OmniSight, Sphinx, Sphinx_Motor, Argus400, Centaurus350,
        Orpheus_Lowdamper, Orpheus700, Orpheus4ExtLeda, Orpheus_Comp_Mini_P35, Orpheus_DamageMeasure,
        Orpheus_Mini_P35, Orpheus_Comp_P35, Orion36, Orion36HD, Orion28, Orion29HD, Orion28HD, Orion36Zoom,
        OrionLHD, OrionSL, MainCamera, Visu23120, VisuPoIE23120, VisuPoHD23120, VisuPoIE23121, VisuPoHD23121,
        DHV, LMV, BXCAMFHD, Videocomponent, ProtocolVisionAKCxx, OmnivisionOv7251Videomode640X48060Gray8,
        OmnivisionOv7251Videomode752X48060Gray8, OBSERVERCAMERA_LCS, CUTTERWINCH_REAR_CAMERA, CUTTERCAM,
        Nano2, FK40, Orion2Rew, Orion2Fwd, Orion2PL, Orion2EN, Orion2Combi, Orion3_IP, Orion3_HD,
        Orion3_IP_HD, Pegasus, Polaris_3_IP, FK_40_E, Juno_II, Juno_II_IP, DK_150_EN, Cam_150_E,
        Cam_150_EN_IP, CableBreaker, XCam2CR, HcamV3, VideoPrinzip, DC1T40_11AChannel, DC1T40, Orpheus2WS,
        PanoView360PlusST, OmniCamHS, WifaN50, Atmos, AtmosZoom, IntegraDASwitchable, IntegraZoom, Robo,
        RoboZoom, Servo, Optima, OptimaHD, F3, Orbit, F4, AtmosHD, OrbitHD, Polaris_1_1, Polaris_2_0,
        TruecolorScout, TruecolorScout23, ObserverSeekOmniPaaar180, ObserverSeekOmni, SnakeVisionTractor,
        AtexCombatX111, DSP4000, DSP4000Flip, TC8410, ArcusAVD201, EliProfiler, TitanAVE401_Laser,
        ArcusAVE151, ArcusNano1, ArcusAVD201_Laser0, TestConstellation_Laser, Unknown_Arcus_VGA,
        Unknown_MicroScanner, Polaris2AVE401, Polaris2AVE401Lightning, Unknown_Arcus_VGN, Unknown_ZEUS,
        SearchScanner, Unknown_Search_Scanner, Argus4AVC901, ArcusAVD201_Sewercam, Argus5AVC801_MFC,
        Unknown_HEIMDALL5, Unknown_ARGUS5, Orpheus1, Jupiter1, Jupiter2, Unknown_Panorama, Unknown_Orpheus3,
        Unknown_Juno, MicroScanner, Unknown_MicroGator, CAM_POLARIS3, CAM_ZENNONEX_PTP70I_PTC70, CAM_UUVTEC_PTU25, CAM_UUVTEC_PTU50, CAM_UUVTEC_PTU75,
        CAM_UUVTEC_PTU100, CAM_UUVTEC_PTU, CAM_IPEKLORIS, CAM_LISYCAM_SD, CAM_CUTTER_REARCAM_MODULE,
        CAM_LISY150, CAM_LISY200, CAM_SOLLENEXCAM160, CAM_UNKNOWN = Unknown, CAM_HYDRUS = Hydrus,
        CAM_CERBERUS = Cerberus, CAM_FK40E = FK40E, CAM_ARGUS3 = Argus3, CAM_ORION2 = Orion2,
        CAM_ORION2POINT5 = Orion2Point5, CAM_ORION2POINT51 = Orion2Point51, CAM_ORION2POINT6 = Orion2Point6,
        CAM_ORION2POINT7 = Orion2Point7, CAM_ORION2POINT8 = Orion2Point8, CAM_ORION2POINT9 = Orion2Point9,
        CAM_ORION3 = Orion3, CAM_ORION3_HD = Orion3HD, CAM_ORION3POINT1 = Orion3Point1,
        CAM_ORION3POINT1_HD = Orion3Point1HD, CAM_ARGUS4 = Argus4, CAM_ARGUS5 = Argus5, CAM_ARGUS6 = Argus6,
        CAM_ARGUS6HD = Argus6HD, CAM_JUNO = Juno, CAM_POLARIS = Polaris, CAM_NANO = Nano,
        CAM_NANO2HD = Nano2HD, CAM_ORPHEUS = Orpheus, CAM_ORPHEUS2 = Orpheus2, CAM_ORPHEUS3 = Orpheus3,
        CAM_ORPHEUS3_HD = Orpheus3HD, Orpheus3_HD = Orpheus3HD, CAM_ORPHEUS4_HD = Orpheus4HD, CAM_ASPECTA = Aspecta,
        CAM_ASPECTA2_POINT_1 = Aspecta2Point1, CAM_NANO_GATOR = NanoGator, CAM_PEGASUSHD = PegasusHD,
        CAM_ORPHEUS2HD = Orpheus2HD, CAM_CUTTERCAM = CutterCam, CAM_CUTTERCAMHD = CutterCamHD,
        CAM_ORPHEUSLITE = OrpheusLite, CAM_ZENNONEX_PTP50_PTC50 = zennoNex_PTP50_PTC50,
        CAM_ZENNONEX_RCX90 = zennoNex_RCX90, CAM_ZENNONEX_SVC100 = zennoNex_SVC100,
        CAM_ZENNONEX_SVC75 = zennoNex_SVC75, CAM_RETRUS = Retrus, CAM_RETRUS2 = Retrus2,
        CAM_RETRUS2_HD = Retrus2HD, CAM_LISYCAM300_HD = LisyCam300HD, CAM_LISYCAM300_SD = LisyCam300SD,
        CAM_LISYCAM = LisyCam, CAM_PANORAMO = Panoramo, CAM_PANORAMO150 = Panoramo150,
        CAM_PANORAMO_SI = PanoramoSI, CAM_MICROGATORAIRCAM150SD = MicroGatorAirCam150SD,
        CAM_MICROGATORAIRCAM150HD = MicroGatorAirCam150HD

        #endregion Panoramo
    }
}
