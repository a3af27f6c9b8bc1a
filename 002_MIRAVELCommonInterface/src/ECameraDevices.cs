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

        #endregion Panoramo
    }
}
