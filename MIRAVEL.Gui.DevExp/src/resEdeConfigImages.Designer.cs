namespace MIRAVEL.Gui.DevExp {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    ///   (nur die Einträge, die der Code verwendet; Bilder sind leere Platzhalter, Texte ihr Schlüssel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resEdeConfigImages {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal resEdeConfigImages() { }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.resEdeConfigImages", typeof(resEdeConfigImages).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap AbgleichAbbruch { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AbgleichAbbruch", resourceCulture))); } }
        internal static System.Drawing.Bitmap AbgleichBusy { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AbgleichBusy", resourceCulture))); } }
        internal static System.Drawing.Bitmap AbgleichSchiebestrom { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AbgleichSchiebestrom", resourceCulture))); } }
        internal static System.Drawing.Bitmap AbgleichStart { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AbgleichStart", resourceCulture))); } }
        internal static System.Drawing.Bitmap AlignBottom { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AlignBottom", resourceCulture))); } }
        internal static System.Drawing.Bitmap AlignCenter { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AlignCenter", resourceCulture))); } }
        internal static System.Drawing.Bitmap AlignLeft { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AlignLeft", resourceCulture))); } }
        internal static System.Drawing.Bitmap AlignMiddle { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AlignMiddle", resourceCulture))); } }
        internal static System.Drawing.Bitmap AlignRight { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AlignRight", resourceCulture))); } }
        internal static System.Drawing.Bitmap AlignTop { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("AlignTop", resourceCulture))); } }
        internal static System.Drawing.Bitmap back { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("back", resourceCulture))); } }
        internal static System.Drawing.Bitmap calendar { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("calendar", resourceCulture))); } }
        internal static System.Drawing.Bitmap camera2 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("camera2", resourceCulture))); } }
        internal static System.Drawing.Bitmap CameraBrakePlusOn { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CameraBrakePlusOn", resourceCulture))); } }
        internal static System.Drawing.Bitmap CameraPan_24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CameraPan_24", resourceCulture))); } }
        internal static System.Drawing.Bitmap check2 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("check2", resourceCulture))); } }
        internal static System.Drawing.Bitmap CheckError24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CheckError24", resourceCulture))); } }
        internal static System.Drawing.Bitmap clock { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("clock", resourceCulture))); } }
        internal static System.Drawing.Bitmap Config { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Config", resourceCulture))); } }
        internal static System.Drawing.Bitmap ConfigPositionSystemData { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ConfigPositionSystemData", resourceCulture))); } }
        internal static System.Drawing.Bitmap CrawlerRoll_24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CrawlerRoll_24", resourceCulture))); } }
        internal static System.Drawing.Bitmap Cursor_24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cursor_24", resourceCulture))); } }
        internal static System.Drawing.Bitmap Delta { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Delta", resourceCulture))); } }
        internal static System.Drawing.Bitmap DistanceToNull { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DistanceToNull", resourceCulture))); } }
        internal static System.Drawing.Bitmap EdeConfigBackButton { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EdeConfigBackButton", resourceCulture))); } }
        internal static System.Drawing.Bitmap EdeConfigSmartPanel { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EdeConfigSmartPanel", resourceCulture))); } }
        internal static System.Drawing.Bitmap EdeMIRAVEL7ConfigImages { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EdeMIRAVEL7ConfigImages", resourceCulture))); } }
        internal static System.Drawing.Bitmap EexLogoConfirm { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EexLogoConfirm", resourceCulture))); } }
        internal static System.Drawing.Bitmap EexLogoStop { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EexLogoStop", resourceCulture))); } }
        internal static System.Drawing.Bitmap EinblendungDatenzeile { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EinblendungDatenzeile", resourceCulture))); } }
        internal static System.Drawing.Bitmap EinblendungDatenzeile2 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EinblendungDatenzeile2", resourceCulture))); } }
        internal static System.Drawing.Bitmap EinblendungDatenzeileKonfigurieren { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EinblendungDatenzeileKonfigurieren", resourceCulture))); } }
        internal static System.Drawing.Bitmap EinblendungEntfernung { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EinblendungEntfernung", resourceCulture))); } }
        internal static System.Drawing.Bitmap EinblendungKameraUndLisy { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EinblendungKameraUndLisy", resourceCulture))); } }
        internal static System.Drawing.Bitmap EinblendungLoeschen { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EinblendungLoeschen", resourceCulture))); } }
        internal static System.Drawing.Bitmap EinblendungMonitor3b { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EinblendungMonitor3b", resourceCulture))); } }
        internal static System.Drawing.Bitmap EinblendungMonitorGrau { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EinblendungMonitorGrau", resourceCulture))); } }
        internal static System.Drawing.Bitmap EinblendungMonitorHinterlegung { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EinblendungMonitorHinterlegung", resourceCulture))); } }
        internal static System.Drawing.Bitmap element_selection { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("element_selection", resourceCulture))); } }
        internal static System.Drawing.Bitmap Ex { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Ex", resourceCulture))); } }
        internal static System.Drawing.Bitmap factorySettings24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("factorySettings24", resourceCulture))); } }
        internal static System.Drawing.Bitmap FahrwagenMitKamera_32x24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FahrwagenMitKamera_32x24", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcBlau { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcBlau", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcBlaugruen { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcBlaugruen", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcDunkelblau { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcDunkelblau", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcDunkelgrau { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcDunkelgrau", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcGelb { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcGelb", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcGrau { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcGrau", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcGruen { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcGruen", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcHellblau { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcHellblau", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcLachs { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcLachs", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcMagenta { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcMagenta", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcNavy { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcNavy", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcOlive { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcOlive", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcOrange { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcOrange", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcSchwarz { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcSchwarz", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcSchwarzblau { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcSchwarzblau", resourceCulture))); } }
        internal static System.Drawing.Bitmap fcWeiss2 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fcWeiss2", resourceCulture))); } }
        internal static System.Drawing.Bitmap findVA { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("findVA", resourceCulture))); } }
        internal static System.Drawing.Bitmap findVAb { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("findVAb", resourceCulture))); } }
        internal static System.Drawing.Bitmap FKT { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FKT", resourceCulture))); } }
        internal static System.Drawing.Bitmap front { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("front", resourceCulture))); } }
        internal static System.Drawing.Bitmap gauge { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("gauge", resourceCulture))); } }
        internal static System.Drawing.Bitmap gauge4 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("gauge4", resourceCulture))); } }
        internal static System.Drawing.Bitmap gear_add_24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("gear_add_24", resourceCulture))); } }
        internal static System.Drawing.Bitmap Inspection { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Inspection", resourceCulture))); } }
        internal static System.Drawing.Bitmap InspRichtGegen { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("InspRichtGegen", resourceCulture))); } }
        internal static System.Drawing.Bitmap InspRichtIn { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("InspRichtIn", resourceCulture))); } }
        internal static System.Drawing.Bitmap JoystickLisyModeF0 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("JoystickLisyModeF0", resourceCulture))); } }
        internal static System.Drawing.Bitmap JoystickLisyModeF1 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("JoystickLisyModeF1", resourceCulture))); } }
        internal static System.Drawing.Bitmap JoystickLisyModeF2 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("JoystickLisyModeF2", resourceCulture))); } }
        internal static System.Drawing.Bitmap JoystickLisyModeTraktor { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("JoystickLisyModeTraktor", resourceCulture))); } }
        internal static System.Drawing.Bitmap JustYellow32 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("JustYellow32", resourceCulture))); } }
        internal static System.Drawing.Bitmap Kabelwinde32 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Kabelwinde32", resourceCulture))); } }
        internal static System.Drawing.Bitmap KabelwindeAus32 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KabelwindeAus32", resourceCulture))); } }
        internal static System.Drawing.Bitmap KabelwindeAusgekoppelt { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KabelwindeAusgekoppelt", resourceCulture))); } }
        internal static System.Drawing.Bitmap KabelwindeAusgeschaltet { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KabelwindeAusgeschaltet", resourceCulture))); } }
        internal static System.Drawing.Bitmap KabelwindeAuskoppeln { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KabelwindeAuskoppeln", resourceCulture))); } }
        internal static System.Drawing.Bitmap KabelwindeAusKupplungAus32 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KabelwindeAusKupplungAus32", resourceCulture))); } }
        internal static System.Drawing.Bitmap KabelwindeAusschalten { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KabelwindeAusschalten", resourceCulture))); } }
        internal static System.Drawing.Bitmap KabelwindeKupplungAus32 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KabelwindeKupplungAus32", resourceCulture))); } }
        internal static System.Drawing.Bitmap KameraBrake { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KameraBrake", resourceCulture))); } }
        internal static System.Drawing.Bitmap KameraBrakeOn { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KameraBrakeOn", resourceCulture))); } }
        internal static System.Drawing.Bitmap KameraHalten { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KameraHalten", resourceCulture))); } }
        internal static System.Drawing.Bitmap KameraLenken { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KameraLenken", resourceCulture))); } }
        internal static System.Drawing.Bitmap KameraLenkenOn { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KameraLenkenOn", resourceCulture))); } }
        internal static System.Drawing.Bitmap KameraMitFahrwagen_32x24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KameraMitFahrwagen_32x24", resourceCulture))); } }
        internal static System.Drawing.Bitmap KameraSpeed { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KameraSpeed", resourceCulture))); } }
        internal static System.Drawing.Bitmap KameraSpeedOne { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KameraSpeedOne", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineKamera { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineKamera", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineKameraATC { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineKameraATC", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineKameraFahrwagenZusatz { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineKameraFahrwagenZusatz", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineKameraFahrwagenZusatzATC { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineKameraFahrwagenZusatzATC", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineKameraMitLiftOben { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineKameraMitLiftOben", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineKameraMitLiftObenATC { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineKameraMitLiftObenATC", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineKameraMitLiftObenFahrwagenZusatz { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineKameraMitLiftObenFahrwagenZusatz", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineKameraMitLiftObenFahrwagenZusatzATC { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineKameraMitLiftObenFahrwagenZusatzATC", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineKameraMitLiftUnten { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineKameraMitLiftUnten", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineKameraMitLiftUntenATC { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineKameraMitLiftUntenATC", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineKameraMitLiftUntenFahrwagenZusatz { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineKameraMitLiftUntenFahrwagenZusatz", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineKameraMitLiftUntenFahrwagenZusatzATC { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineKameraMitLiftUntenFahrwagenZusatzATC", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineLisyKamera { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineLisyKamera", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineLisyKameraATC { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineLisyKameraATC", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineLisyKameraFahrwagenZusatz { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineLisyKameraFahrwagenZusatz", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleineLisyKameraFahrwagenZusatzATC { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleineLisyKameraFahrwagenZusatzATC", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleinerGator { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleinerGator", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleinerGatorFahrwagenzusatz { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleinerGatorFahrwagenzusatz", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleinerGatorGTLite { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleinerGatorGTLite", resourceCulture))); } }
        internal static System.Drawing.Bitmap KleinerGatorGTLiteFahrwagenzusatz { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KleinerGatorGTLiteFahrwagenzusatz", resourceCulture))); } }
        internal static System.Drawing.Bitmap lc1 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lc1", resourceCulture))); } }
        internal static System.Drawing.Bitmap lc2 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lc2", resourceCulture))); } }
        internal static System.Drawing.Bitmap LisyDriveBack { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LisyDriveBack", resourceCulture))); } }
        internal static System.Drawing.Bitmap LisyToNull32x24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LisyToNull32x24", resourceCulture))); } }
        internal static System.Drawing.Bitmap Macro { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Macro", resourceCulture))); } }
        internal static System.Drawing.Bitmap nav_refresh_red { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("nav_refresh_red", resourceCulture))); } }
        internal static System.Drawing.Bitmap Rotate24_play { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Rotate24_play", resourceCulture))); } }
        internal static System.Drawing.Bitmap Rotate24_stop { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Rotate24_stop", resourceCulture))); } }
        internal static System.Drawing.Bitmap RueckschauKamera { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RueckschauKamera", resourceCulture))); } }
        internal static System.Drawing.Bitmap RueckschauKameraAutomatik { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RueckschauKameraAutomatik", resourceCulture))); } }
        internal static System.Drawing.Bitmap RueckschauKameraAutomatikOn { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RueckschauKameraAutomatikOn", resourceCulture))); } }
        internal static System.Drawing.Bitmap RueckschauKameraOn { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RueckschauKameraOn", resourceCulture))); } }
        internal static System.Drawing.Bitmap SatellitenKamera { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SatellitenKamera", resourceCulture))); } }
        internal static System.Drawing.Bitmap Status1_24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Status1_24", resourceCulture))); } }
        internal static System.Drawing.Bitmap Status2_24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Status2_24", resourceCulture))); } }
        internal static System.Drawing.Bitmap SystemDataPositionDown { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SystemDataPositionDown", resourceCulture))); } }
        internal static System.Drawing.Bitmap SystemDataPositionUpDown { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SystemDataPositionUpDown", resourceCulture))); } }
        internal static System.Drawing.Bitmap TempomatAutoOff { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TempomatAutoOff", resourceCulture))); } }
        internal static System.Drawing.Bitmap TempomatFaster { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TempomatFaster", resourceCulture))); } }
        internal static System.Drawing.Bitmap TempomatSlower { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TempomatSlower", resourceCulture))); } }
        internal static System.Drawing.Bitmap textzeile { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("textzeile", resourceCulture))); } }
        internal static System.Drawing.Bitmap thermometer { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("thermometer", resourceCulture))); } }
        internal static System.Drawing.Bitmap thermometer_object_24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("thermometer_object_24", resourceCulture))); } }
        internal static System.Drawing.Bitmap tilt2 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tilt2", resourceCulture))); } }
        internal static System.Drawing.Bitmap Title_24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Title_24", resourceCulture))); } }
        internal static System.Drawing.Bitmap TractorToNull32x24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TractorToNull32x24", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorActiveReverseDrive { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorActiveReverseDrive", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorActiveReverseDriveOn { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorActiveReverseDriveOn", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorATC { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorATC", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorDriveBack { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorDriveBack", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorDriveInfoBremse { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorDriveInfoBremse", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorDriveInfoHaltenOn { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorDriveInfoHaltenOn", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorDriveInfoTempomat { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorDriveInfoTempomat", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorDriveInfoTempomatOn { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorDriveInfoTempomatOn", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorDriveInfoTempomatOnAutoOff { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorDriveInfoTempomatOnAutoOff", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorFahrwagenZusatzUnterteil { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorFahrwagenZusatzUnterteil", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorFahrwagenZusatzUnterteilATC { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorFahrwagenZusatzUnterteilATC", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorLisyVorsatz { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorLisyVorsatz", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorOberteil { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorOberteil", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorOberteilGator { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorOberteilGator", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorOberteilGatorGTLite { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorOberteilGatorGTLite", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorOberteilLiftOben { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorOberteilLiftOben", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorOberteilLiftUnten { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorOberteilLiftUnten", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorOberteilLisy { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorOberteilLisy", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorRoll0 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorRoll0", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorUnterteil { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorUnterteil", resourceCulture))); } }
        internal static System.Drawing.Bitmap TraktorUnterteilATC { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TraktorUnterteilATC", resourceCulture))); } }
        internal static System.Drawing.Bitmap videocamera { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("videocamera", resourceCulture))); } }
        internal static System.Drawing.Bitmap WinchSpeed { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("WinchSpeed", resourceCulture))); } }
    }
}
