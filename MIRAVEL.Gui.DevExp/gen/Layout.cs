// Writes into 009's .resx files the layout values its designer code looks up through
// ComponentResourceManager.ApplyResources (Location, Size, Dock, Text, ...): for each view named on the command
// line it walks InitializeComponent's control tree in Controls.Add order and places each container's controls
// side by side, rows wrapping at the view's width; a container's only control fills it, panels stacked on each
// other dock to the top; a view's own user controls are laid out from their own designer code first, a layout
// control's items keep the bounds the designer code gives them. Texts that tell what a control is for show the
// control's name. Values the designer code sets itself are left out; .resx laid out by hand before (the touch
// panel's) are kept, unless their view is named. A camera button container places its elements in its own code:
// they are placed as it places them. See regenerate.sh (-print shows the trees it placed).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

static class Layout
{
    const int Gap = 6;
    const int PageWidth = 320, FormWidth = 560;

    /// <summary>
    /// What only the views' own code tells ("Class.control" = "Prop=value;..."): controls it docks, sizes or moves
    /// (Dock, Anchor, Location, Size, Height), rows it relies on (Order, a "|" in it starting a new row; Row: no
    /// wrapping; Pad: inner margin), controls it alone places (Skip), and hand-laid .resx it takes over (Own).
    /// </summary>
    static readonly Dictionary<string, string> Hints = new Dictionary<string, string>
    {
        // the page host: the view panel shows the page; the code sizes and moves the sliding panels
        ["ucScrollablePagesControl.PnlView"] = "Dock=Fill",
        ["ucScrollablePagesControl.PnlScrollContainer"] = "Skip=1",
        ["ScrollablePageContainer.PageHeader"] = "Dock=Top",
        ["ScrollablePageContainer.PnlPage"] = "Dock=Fill",
        ["ScrollablePageHeader.this"] = "Row=1;Order=BtnScrollLeft,LblHeader,BtnScrollRight,BtnClose",
        ["ScrollablePageHeader.LblHeader"] = "Height=28",
        ["ScrollablePageHeader.BtnScrollRight"] = "Anchor=Top, Right",
        ["ScrollablePageHeader.BtnClose"] = "Anchor=Top, Right",
        // the toolbox editors: the code docks the edit panel right of the label (whose bounds the parent's
        // designer code gives), the keyboard button and check box left and the message icon right of the field
        ["DXEditorBaseBase.this"] = "Size=240,22",
        ["DXEditorBaseBase.panelControl2"] = "Dock=None;Size=120,22",
        ["DXEditorBaseBase.panelEditControl"] = "Dock=Fill",
        ["DXEditorBaseBase.buttonVirtualKeyboard"] = "Dock=Left;Size=20,22",
        ["DXEditorBaseBase.messageIcon"] = "Dock=Right;Size=16,22",
        ["DXEditorBaseBase.cbCheckIt"] = "Dock=Left;Size=20,22",
        ["DXEditorBaseBase.label"] = "Skip=1",
        // the check box sizes itself up to its label's right edge: the label follows the box
        ["ucCheckBox.this"] = "Order=checkEdit1,labelControl1;Pad=0",
        ["ucCheckBox.checkEdit1"] = "Size=18,17",
        // the handle moves over the full height beside the bar
        ["ucMiravelTrackbar.ucCriticalProgressBar1"] = "Size=24,120",
        // the tractor page sizes its panels to the bottom of the tempomat label (or the rear camera box) and of
        // the extension (or the ATC box below it)
        ["ucConfigTraktor.groupControlDriveBack"] = "Order=ucCheckBoxTempomatOffAuto,tempomatAutoOffLCValue_SimpleTextEdit,tempomatOffAtXm_labelControl,ucCheckBoxRearCameraAutomatic",
        ["ucConfigTraktor.groupControlLisyDriveBack"] = "Order=ucCheckBoxLisyTempomatOffAuto,tempomatLisyAutoOffLCValue_SimpleTextEdit,labelControl1",
        ["ucConfigTraktor.panelTractorSettings"] = "Order=labelControlTraktor,pictureBoxTraktorOberteil,pictureBoxTraktorUnterteil,pictureBoxTraktorVorsatz,labelControlLisyCamera,labelControlLisyCameraName,labelControlKamera,pictureBoxRearCamera,cameraSpeedometer1,labelControl4,labelControl5,labelControl6,buttonCalibrateTraktor,ucTractorExtension1,checkEditATCTraktor",
        // a device's hardware settings: the code puts the COM port label and box at 74/91 under the device box, at
        // 33/50 where the device box is hidden
        ["ucHardwareDevicesHardwareConfig.checkEDEDeviceActive"] = "Location=6,6",
        ["ucHardwareDevicesHardwareConfig.labelControlEdeDevice"] = "Location=6,33",
        ["ucHardwareDevicesHardwareConfig.comboBoxEDEDevice"] = "Location=6,50",
        ["ucHardwareDevicesHardwareConfig.labelControlCOMPort"] = "Location=6,74",
        ["ucHardwareDevicesHardwareConfig.comboBoxCOMPort"] = "Location=6,91",
        ["ucHardwareDevicesHardwareConfig.buttonConfigCaptureDevice"] = "Location=6,119",
        // the ex-protection dialog's code enables its rows in turn: the current password with its check button, then the
        // new password twice and OK
        ["ExProtectionConfigDlg.this"] = "Order=labelControl1,dxVerySimpleTextbox1,simpleButtonOKPasswort,|,labelControl2,dxVerySimpleTextbox2,|,labelControl3,dxVerySimpleTextbox3,|,labelControl4,|,labelControl5,|,btnOK,btnCancel",
        // the video settings place their rows in a table of their own: the device boxes with their buttons beside them
        ["ucHardwareConfig.ucVideoConfig1"] = "Size=296,112",
        ["ucHardwareConfig.ucVideoConfigObserver1"] = "Size=190,83",
        // the recording page's status image and the recording time beside it
        ["ucTwoLaserProfilerRecording.panelControl3"] = "Row=1;Pad=2",
        ["ucTwoLaserProfilerRecording.LabelImageRecStatusProfiler"] = "Text=-;Size=32,32",
        ["ucTwoLaserProfilerRecording.gaugeControl2"] = "Size=101,32",
        // the code puts the configuration grid into the empty panel
        ["MIRAVELConfigurationDialog.panelControl1"] = "Size=560,320",
        // the code fills the BP10 buttons' drop-down with a button 46 px high for each of its 17 commands
        ["ucBp10ButtonPanel.bp10_popupControlContainer"] = "Size=240,782",
        // the overlay page sets the general group's height itself (202 with the Lisy button)
        ["ucEdeMIRAVEL7SecondLevelConfig.GeneralGroupControl"] = "Height=202",
        // the overlay detail page's camera group: its code puts the rows 30 px apart under LC2 (65 px lower with the radio
        // buttons between), the tilt prefix and field level with the tilt row, and sets the group's height (254 or 319)
        ["ucEdeMIRAVEL7SecondLevelOverlays.CameraGroupControl"] = "Height=319;Order=LC1CheckBox,LC2CheckBox,radioButtonNurLC2,radioButtonLC1UndLC2,InclinationCheckBox,TemperatureCheckBox,AngleOfViewNumCheckBox,AngleOfViewGraphCheckBox,ExCheckBox,tiltPrefix_labelControl,tiltPrefix_textEdit",
        ["ucEdeMIRAVEL7SecondLevelOverlays.tiltPrefix_labelControl"] = "Location=184,0;Size=48,17",
        ["ucEdeMIRAVEL7SecondLevelOverlays.tiltPrefix_textEdit"] = "Location=234,0;Size=44,22",
        // the position tab page: its code fits the picture panels into the content panel (in the live video's aspect ratio) when
        // the picture area, anchored to the content panel, is resized with it
        ["ucEdeMIRAVEL7PositionSystemDataTabPage.ContentPanelControl"] = "Dock=Fill",
        ["ucEdeMIRAVEL7PositionSystemDataTabPage.PictureAreaPanelControl"] = "Anchor=Top, Bottom, Left, Right",
        ["ucEdeMIRAVEL7PositionSystemDataTabPage.PictureBorderPanelControl"] = "Skip=1",
        ["ucEdeMIRAVEL7PositionSystemDataTabPage.PictureEdeResPanelControl"] = "Skip=1",
        ["ucEdeMIRAVEL7PositionSystemDataTabPage.ucPositionSystemDataToolbar1"] = "Dock=Right",
        // the camera button's text fills the space right of the button (CameraButton's size)
        ["CameraButtonWithText.this"] = "Own=1;Size=110,80",
        // the speedometer's bars stand on y = 36 or hang from y = 5, 31 px for 100 %, left bars at x = 7
        ["CameraSpeedometer.this"] = "Own=1;Size=110,60",
        ["CameraSpeedometer.panelControlStromRechts"] = "Location=98,36;Size=5,0",
        ["CameraSpeedometer.panelControlStromLinks"] = "Location=7,36;Size=5,0",
        ["CameraSpeedometer.panelControl2"] = "Location=93,36;Size=5,0",
        ["CameraSpeedometer.panelControl1"] = "Location=12,36;Size=5,0",
        ["CameraSpeedometer.labelControl1"] = "Location=22,5;Size=66,31;AutoSize=False",
        // the smart info panel is a bar of camera buttons (80 px high) and their border: its button bar places and sizes the
        // buttons (45 px wide, as high as the panel); the VoIP panel takes the width of its own bar, which sizes the
        // control holding it
        ["ucEdeSmartPanel.this"] = "Size=640,82",
        ["ucEdeSmartPanel.ucBobVoIp1"] = "Dock=None",
        ["ucBobVoIp.cameraButtonContainer1"] = "Dock=None",
        ["ucBobVoIp.buttonVoIP"] = "Dock=None",
        // the winch drop-down: its code ends it at the top of the couple button (when that is hidden) or at its bottom, so the
        // winch's name stands above the buttons
        ["ucEdeSmartPanel.winch_popupControlContainer"] = "Order=panelControl4,|,winchCouple_cameraButtonWithText,winchOnOff_cameraButtonWithText",
        // a bar's drop-down button fills its place; its label, behind it, shows the text while the button is hidden
        ["CameraDropDownButton.this"] = "Size=45,80",
        ["CameraDropDownButton.dropDownButton1"] = "Dock=Fill",
        ["CameraDropDownButton.labelControl1"] = "Dock=Fill;Text=-",
        // the Lisy check box above its text; the winch speed's icon, its bar (38 px at full speed) and the speed
        ["CameraCheckbox.this"] = "Size=45,80",
        ["CameraCheckbox.checkEditLisy"] = "Dock=Top",
        ["CameraCheckbox.lisyCheckBox_labelControl"] = "Dock=Fill",
        ["CameraSpeed.this"] = "Size=45,80",
        ["CameraSpeed.labelControl1"] = "Location=4,2;Size=38,20;Text=-",
        ["CameraSpeed.panelControl1"] = "Location=4,24;Size=38,8",
        ["CameraSpeed.labelSpeed"] = "Location=0,34;Size=45,26",
        // the camera head's direction buttons (its code turns the head to 90, 180, 0 and 270 degrees) stand around the
        // picture of its view direction, in the 160 px square the touch panel gives them
        ["ucBpControlCameraDirection.this"] = "Size=160,160",
        ["ucBpControlCameraDirection.buttonUp"] = "Location=55,0;Size=50,50",
        ["ucBpControlCameraDirection.buttonLeft"] = "Location=0,55;Size=50,50",
        ["ucBpControlCameraDirection.pictureBoxCamViewDirection"] = "Location=55,55;Size=50,50",
        ["ucBpControlCameraDirection.buttonRight"] = "Location=110,55;Size=50,50",
        ["ucBpControlCameraDirection.buttonDown"] = "Location=55,110;Size=50,50",
        // the light buttons follow the height of the row they are shown in (a pop-up's rows are 40 px or 80 px high)
        ["ucBpLightControl.cameraButtonLightOn"] = "Anchor=Top, Bottom, Left",
        ["ucBpLightControl.cameraButtonLightPlus"] = "Anchor=Top, Bottom, Left",
        ["ucBpLightControl.cameraButtonLightMinus"] = "Anchor=Top, Bottom, Left",
        // the drive info's holding current: its row (the first of the list, as wide as the pop-up) leaves room at its right
        // for the minus and plus buttons that stand over it
        ["ucDriveInfoTraktorPopUp.cameraButtonHolding"] = "Size=480,85",
        ["ucDriveInfoTraktorPopUp.cameraButtonHoldingMinus"] = "Location=316,3;Size=80,80",
        ["ucDriveInfoTraktorPopUp.cameraButtonHoldingPlus"] = "Location=398,3;Size=80,80",
    };

    static Dictionary<string, string> Hint(Designer aD, string aExpr) =>
        Hints.TryGetValue(aD.Type.Name + "." + aExpr, out string h)
            ? h.Split(';').Select(p => p.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

    static Assembly s_Views;
    static string s_Src;
    static string[] s_Files;
    static readonly Dictionary<Type, Size> s_Natural = new Dictionary<Type, Size>();
    static readonly HashSet<Type> s_Busy = new HashSet<Type>();
    static bool s_Print;
    static readonly HashSet<Type> s_Roots = new HashSet<Type>();
    static readonly HashSet<Type> s_Own = new HashSet<Type>();
    static readonly Dictionary<Type, string[]> s_Parts = new Dictionary<Type, string[]>();

    static int Main(string[] aArgs)
    {
        s_Src = aArgs[0];
        s_Views = Assembly.LoadFrom(aArgs[1]);
        s_Files = Directory.GetFiles(s_Src, "*.cs", SearchOption.AllDirectories);
        s_Print = aArgs.Contains("-print");
        bool own = false;
        foreach (string name in aArgs.Skip(2).Where(a => a != "-print"))
        {
            // the views after -own show in the size their content needs (pop-ups, panels), not as wide as a page
            // "View:control,...": only those controls of the view (drop-downs it holds) are laid out
            string[] part = name.Split(':');
            if (part.Length == 2) s_Parts[s_Views.GetType(part[0], true)] = part[1].Split(',');
            if (name == "-own") own = true;
            else if (own) s_Own.Add(s_Views.GetType(part[0], true));
            else s_Roots.Add(s_Views.GetType(part[0], true));
        }
        s_Roots.UnionWith(s_Own);
        foreach (Type type in s_Roots.ToList())
        {
            Generate(type);
        }
        return 0;
    }

    // ---------------------------------------------------------------------------------------------------------
    // The designer code of one class

    sealed class Designer
    {
        public Type Type;
        public string Resx;
        public readonly Dictionary<string, List<string>> Kids = new Dictionary<string, List<string>>();
        public readonly Dictionary<string, string> ResName = new Dictionary<string, string>();
        public readonly Dictionary<string, string> Set = new Dictionary<string, string>();      // "x.Prop" -> value code
        public readonly HashSet<string> LookedUp = new HashSet<string>();                         // keys read by GetObject/GetString
        public readonly Dictionary<string, string> ItemControl = new Dictionary<string, string>();
        public readonly List<string> Columns = new List<string>();
        public readonly Dictionary<string, List<string>> RadioItems = new Dictionary<string, List<string>>();
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>();   // resx strings
        public readonly Dictionary<string, Placed> Out = new Dictionary<string, Placed>();
        public readonly List<(string Key, string Type, string Value)> Extra = new List<(string, string, string)>();
        public string Code;

        /// <summary>Whether the view's own code sets the property (outside InitializeComponent).</summary>
        public bool CodeSets(string aExpr, string aProp) => Regex.IsMatch(Code, @"\b" + Regex.Escape(aExpr) + @"\." + aProp + @"\s*=[^=]");

        /// <summary>Whether the view's own code reads the control's size (to size something after it).</summary>
        public bool CodeMeasures(string aExpr) => Regex.IsMatch(Code, @"\b" + Regex.Escape(aExpr) + @"\.(Width|Height|Right|Bottom|Size)\b(?!\s*=[^=])");

        /// <summary>Whether the view's own code names the control (outside InitializeComponent).</summary>
        public bool CodeUses(string aExpr) => Regex.IsMatch(Regex.Replace(Code, @"(private|protected|public|internal)[\w. ]*\s" + Regex.Escape(aExpr) + @"\s*;", ""), @"\b" + Regex.Escape(aExpr) + @"\b");
    }

    sealed class Placed
    {
        public Point Location;
        public Size Size;
        public DockStyle Dock;
        public string Anchor;
        public string Parent;
        public bool Hinted;
        public bool Managed;
        public bool Fill => Dock == DockStyle.Fill;
    }

    static Designer Read(Type aType)
    {
        var marker = new Regex(@"ComponentResourceManager\(typeof\(([\w.]+\.)?" + aType.Name + @"\)\)");
        string file = s_Files.FirstOrDefault(f => marker.IsMatch(File.ReadAllText(f)) && Regex.IsMatch(File.ReadAllText(f), @"\bclass\s+" + aType.Name + @"\b"));
        string resx = Directory.GetFiles(s_Src, aType.FullName + ".resx", SearchOption.AllDirectories).FirstOrDefault();
        if (file == null || resx == null)
        {
            return null;
        }
        string text = File.ReadAllText(file);
        int start = text.IndexOf("void InitializeComponent()", StringComparison.Ordinal);
        int open = text.IndexOf('{', start), depth = 0, end = open;
        for (; end < text.Length; end++)
        {
            if (text[end] == '{') depth++;
            else if (text[end] == '}' && --depth == 0) break;
        }
        string body = Regex.Replace(text.Substring(open + 1, end - open - 1), @"//[^\n]*", "");
        var d = new Designer { Type = aType, Resx = resx };
        d.Code = string.Concat(s_Files.Where(f => Regex.IsMatch(File.ReadAllText(f), @"\bclass\s+" + aType.Name + @"\b")).Select(f => File.ReadAllText(f))).Replace(body, "");
        foreach (Match m in Regex.Matches(File.ReadAllText(resx), "<data name=\"([^\"]+)\"[^>]*>\\s*<value>([^<]*)</value>"))
        {
            d.Values[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
        }
        // the resource manager's variable: "resources" in most designer code
        string rm = Regex.Match(body, @"(\w+)\s*=\s*new [\w.]*ComponentResourceManager\(").Groups[1].Value;
        foreach (string raw in Statements(body))
        {
            string s = Regex.Replace(Regex.Replace(raw, @"\s+", " ").Trim(), @"\b(this|base)\.", "");
            if (rm != "resources") s = Regex.Replace(s, @"\b" + rm + @"\.", "resources.");
            Match m;
            foreach (Match k in Regex.Matches(s, "resources\\.Get(?:Object|String)\\(\"([^\"]+)\"\\)"))
            {
                d.LookedUp.Add(k.Groups[1].Value);
            }
            if ((m = Regex.Match(s, @"^(?:([\w.]+)\.)?Controls\.Add\((\w+)\)$")).Success)
            {
                Kids(d, m.Groups[1].Success ? m.Groups[1].Value : "this").Add(m.Groups[2].Value);
            }
            else if ((m = Regex.Match(s, @"^(?:([\w.]+)\.)?(?:Controls|TabPages)\.AddRange\(new [\w.]+\[\] ?\{([^}]*)\}\)$")).Success)
            {
                Kids(d, m.Groups[1].Success ? m.Groups[1].Value : "this").AddRange(List(m.Groups[2].Value));
            }
            else if ((m = Regex.Match(s, @"^(\w+)\.TabPages\.Add\((\w+)\)$")).Success)
            {
                Kids(d, m.Groups[1].Value).Add(m.Groups[2].Value);
            }
            else if ((m = Regex.Match(s, "^resources\\.ApplyResources\\(([\\w.]+), \"([^\"]+)\"\\)$")).Success)
            {
                d.ResName[m.Groups[1].Value] = m.Groups[2].Value;
            }
            else if ((m = Regex.Match(s, @"^(\w+)\.Properties\.Items\.AddRange\(new [\w.]*RadioGroupItem\[\]")).Success)
            {
                d.RadioItems[m.Groups[1].Value] = Regex.Matches(s, "resources\\.GetString\\(\"([^\"]+)\"\\)").Cast<Match>().Select(k => k.Groups[1].Value).ToList();
            }
            else if ((m = Regex.Match(s, @"^(\w+)\.Columns\.AddRange\(new [\w.]*GridColumn\[\] ?\{([^}]*)\}\)$")).Success)
            {
                d.Columns.AddRange(List(m.Groups[2].Value));
            }
            else if ((m = Regex.Match(s, @"^(\w+)\.Control = (\w+)$")).Success)
            {
                d.ItemControl[m.Groups[1].Value] = m.Groups[2].Value;
                d.Set[s.Split('=')[0].Trim()] = m.Groups[2].Value;
            }
            else if ((m = Regex.Match(s, @"^([\w.]+) = (.+)$")).Success && !m.Groups[2].Value.Contains("resources.Get"))
            {
                string target = m.Groups[1].Value.Contains('.') ? m.Groups[1].Value : "this." + m.Groups[1].Value;
                d.Set[target] = m.Groups[2].Value;
            }
        }
        return d;
    }

    static IEnumerable<string> Statements(string aBody)
    {
        var sb = new StringBuilder();
        bool quoted = false;
        foreach (char c in aBody)
        {
            if (c == '"') quoted = !quoted;
            if (c == ';' && !quoted)
            {
                yield return sb.ToString();
                sb.Clear();
            }
            else sb.Append(c);
        }
    }

    static List<string> Kids(Designer aD, string aParent)
    {
        if (!aD.Kids.TryGetValue(aParent, out List<string> list)) aD.Kids[aParent] = list = new List<string>();
        return list;
    }

    static List<string> List(string aItems) => aItems.Split(',').Select(i => i.Trim()).Where(i => i.Length > 0).ToList();

    /// <summary>The type of a field (or a property path such as split.Panel1) of the designed class.</summary>
    static Type TypeOf(Designer aD, string aExpr)
    {
        Type t = aD.Type;
        if (aExpr == "this") return t;
        foreach (string part in aExpr.Split('.'))
        {
            Type next = null;
            for (Type b = t; b != null && next == null; b = b.BaseType)
            {
                next = b.GetField(part, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)?.FieldType
                       ?? b.GetProperty(part, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)?.PropertyType;
            }
            if (next == null) return typeof(Control);
            t = next;
        }
        return t;
    }

    static bool Is(Type aType, string aName)
    {
        for (Type b = aType; b != null; b = b.BaseType)
        {
            if (b.FullName == aName || b.Name == aName) return true;
        }
        return false;
    }

    // ---------------------------------------------------------------------------------------------------------
    // Placing

    static Size Generate(Type aType)
    {
        if (s_Natural.TryGetValue(aType, out Size known)) return known;
        if (!s_Busy.Add(aType)) return new Size(100, 23);
        // A base class with designer code of its own runs first and lays out its own controls.
        Size inherited = aType.BaseType != null && aType.BaseType.Assembly == s_Views && Read(aType.BaseType) != null ? Generate(aType.BaseType) : Size.Empty;
        Designer d = Read(aType);
        if (d == null)
        {
            return s_Natural[aType] = inherited.IsEmpty ? new Size(100, 23) : inherited;
        }
        if (ByHand(d) && !Hint(d, "this").ContainsKey("Own") && !s_Roots.Contains(aType))
        {
            // Laid out by hand (the touch panel's controls) and not named: kept, its size as its .resx gives it.
            return s_Natural[aType] = d.Values.ContainsKey("$this.Size") ? ParseSize("(" + d.Values["$this.Size"] + ")") : inherited.IsEmpty ? new Size(110, 80) : inherited;
        }
        if (s_Parts.TryGetValue(aType, out string[] parts))
        {
            foreach (string part in parts) d.Out[part] = new Placed { Size = Measure(d, part, FormWidth), Hinted = true };
            Write(d, Size.Empty, false, new HashSet<string>(parts.SelectMany(p => Subtree(d, p))));
            return s_Natural[aType] = Size.Empty;
        }
        bool form = typeof(Form).IsAssignableFrom(aType);
        Size size = Measure(d, "this", form || s_Own.Contains(aType) ? FormWidth : PageWidth);
        if (!d.Kids.ContainsKey("this") && !inherited.IsEmpty) size = inherited;
        else if (!form && s_Roots.Contains(aType) && !s_Own.Contains(aType) && d.Kids.ContainsKey("this"))
        {
            // A page fills its host: its rows are as wide as the page.
            d.Out["this"] = new Placed { Size = size };
            Stretch(d, "this", PageWidth);
            size = d.Out["this"].Size;
        }
        s_Natural[aType] = size;
        // A base class that adds no controls (the forms' base) has nothing to lay out.
        if (d.Kids.Count > 0 || s_Roots.Contains(aType)) Write(d, size, form);
        if (s_Print) Print(d, "this", 0);
        return size;
    }

    const string Marker = "  <!-- Layout values: MIRAVEL.Gui.DevExp/gen/regenerate.sh -->";

    static bool ByHand(Designer aD) =>
        !File.ReadAllText(aD.Resx).Contains(Marker.Trim()) &&
        aD.ResName.Values.Any(n => new[] { "Location", "Size", "Dock", "ClientSize" }.Any(p => aD.Values.ContainsKey(n + "." + p) && !aD.LookedUp.Contains(n + "." + p)));

    struct Insets
    {
        public int Left, Top, Right, Bottom;
        public Insets(int aAll, int aTop) { Left = Right = Bottom = aAll; Top = aTop; }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
    }

    static Insets InsetsOf(Designer aD, string aExpr, Type aType)
    {
        if (Hint(aD, aExpr).TryGetValue("Pad", out string pad)) return new Insets(int.Parse(pad), int.Parse(pad));
        if (Is(aType, "GroupBox")) return new Insets(6, 24);
        bool noBorder = aD.Set.TryGetValue(aExpr + ".BorderStyle", out string b) && b.Contains("NoBorder");
        if (Is(aType, "PanelControl") && !noBorder) return new Insets(6, 6);
        return new Insets(4, 4);
    }

    static bool IsContainer(Designer aD, string aExpr, Type aType) =>
        aD.Kids.ContainsKey(aExpr) && !Is(aType, "LayoutControl") && !Is(aType, "SplitContainer") && !Is(aType, "TabControl");

    /// <summary>
    /// The size a control needs, no wider than aLimit (its content's width); places its children: a container's
    /// only child fills it, else its children go side by side in Controls.Add order, rows wrapping at the limit,
    /// containers and wide controls in rows of their own, as wide as their parent's content.
    /// </summary>
    static Size Measure(Designer aD, string aExpr, int aLimit)
    {
        Type type = TypeOf(aD, aExpr);
        Dictionary<string, string> hint = Hint(aD, aExpr);
        if (hint.TryGetValue("Size", out string fixedSize))
        {
            if (aD.Kids.ContainsKey(aExpr)) Place(aD, aExpr, type, aLimit);
            return ParseSize("(" + fixedSize + ")");
        }
        if (aExpr != "this" && Is(type, "DXEditorBaseBase") && aD.LookedUp.Contains(aExpr + ".LabelControl.Size"))
        {
            return MeasureEditor(aD, aExpr, type, aLimit);
        }
        if (aExpr != "this" && Is(type, "ucCheckBox"))
        {
            // The check box widens itself to its label (the text given here) and 10 px beyond.
            Size box = Generate(type);
            int own = Text("labelControl1").Width + 6;
            return new Size(box.Width - own + Text(aD.ResName.TryGetValue(aExpr, out string n) ? n : aExpr).Width + 18, Math.Max(box.Height, 20));
        }
        if (Is(type, "CameraButtonContainer") && aD.Kids.ContainsKey(aExpr))
        {
            return MeasureButtonContainer(aD, aExpr);
        }
        if (aExpr != "this" && type.Assembly == s_Views && HasDesigner(type))
        {
            // A user control of the views in its own size (a camera button with text as wide as its button and its
            // text); controls this view adds into it dock to its bottom.
            Size own = Generate(type);
            if (Is(type, "CameraButtonWithText"))
            {
                int button = aD.Set.TryGetValue(aExpr + ".ButtonWidth", out string w) ? int.Parse(w) : 45;
                own = new Size(button + Text(aD.ResName.TryGetValue(aExpr, out string n) ? n : aExpr).Width + 12, own.Height);
            }
            foreach (string kid in aD.Kids.TryGetValue(aExpr, out List<string> added) ? added : new List<string>())
            {
                aD.Out[kid] = new Placed { Dock = DockStyle.Bottom, Size = new Size(own.Width, Measure(aD, kid, own.Width).Height), Parent = aExpr, Hinted = true };
            }
            return own;
        }
        if (Is(type, "TabControl")) return MeasureTabs(aD, aExpr, aLimit);
        if (Is(type, "SplitContainer")) return MeasureSplit(aD, aExpr, aLimit);
        if (Is(type, "LayoutControl")) return MeasureLayout(aD, aExpr, aLimit);
        if (!aD.Kids.ContainsKey(aExpr))
        {
            Size leaf = LeafSize(aD, aExpr, type, aLimit);
            return hint.TryGetValue("Height", out string h) ? new Size(leaf.Width, int.Parse(h)) : leaf;
        }
        Size placed = Place(aD, aExpr, type, aLimit);
        return hint.TryGetValue("Height", out string height) ? new Size(placed.Width, Math.Max(placed.Height, int.Parse(height))) : placed;
    }

    /// <summary>Places a container's children; the size they need.</summary>
    static Size Place(Designer aD, string aExpr, Type aType, int aLimit)
    {
        Insets ins = InsetsOf(aD, aExpr, aType);
        int limit = aLimit - ins.Width;
        var kids = new List<string>();
        Size located = Size.Empty;
        IEnumerable<string> order = Hint(aD, aExpr).TryGetValue("Order", out string o) ? o.Split(',').ToList() : aD.Kids[aExpr];
        foreach (string kid in order)
        {
            Dictionary<string, string> h = Hint(aD, kid);
            // the bar manager's dock strips stay empty: no bar is docked
            if (h.ContainsKey("Skip") || Is(TypeOf(aD, kid), "BarDockControl")) continue;
            if (Is(TypeOf(aD, kid), "PopupControlContainer"))
            {
                // a drop-down's content: shown in its own size when it drops down, not in the row
                aD.Out[kid] = new Placed { Size = Measure(aD, kid, FormWidth), Hinted = true };
                continue;
            }
            if (Is(TypeOf(aD, kid), "CameraButtonContainer"))
            {
                // a camera button container moves itself to its parent's corner
                Size box = Measure(aD, kid, limit);
                aD.Out[kid] = new Placed { Size = box, Hinted = true, Parent = aExpr };
                located = new Size(Math.Max(located.Width, box.Width), Math.Max(located.Height, box.Height));
                continue;
            }
            if (!h.ContainsKey("Dock") && !h.ContainsKey("Location"))
            {
                kids.Add(kid);
                continue;
            }
            Size s = Measure(aD, kid, limit);
            aD.Out[kid] = new Placed
            {
                Dock = h.TryGetValue("Dock", out string dock) ? (DockStyle)Enum.Parse(typeof(DockStyle), dock) : DockStyle.None,
                Location = h.TryGetValue("Location", out string l) ? (Point)ParseSize("(" + l + ")") : Point.Empty,
                Size = s,
                Hinted = true,
                Parent = aExpr,
            };
            if (aD.Out[kid].Dock == DockStyle.None)
            {
                Point at = aD.Out[kid].Location;
                located = new Size(Math.Max(located.Width, at.X + s.Width + ins.Right), Math.Max(located.Height, at.Y + s.Height + ins.Bottom));
            }
        }
        // a camera button container gives its parent its own size
        if (kids.Count == 0 && HoldsButtonContainer(aD, aExpr)) return located;
        if (kids.Count == 0) return new Size(Math.Max(located.Width, ins.Width), Math.Max(located.Height, ins.Height));
        if (kids.Count > 1 && kids.All(k => IsPanel(TypeOf(aD, k))) && !Hint(aD, aExpr).ContainsKey("Order"))
        {
            // Panels and groups stacked on each other are docked to the top: the last added above the others, each
            // following the one above when the view's code shows, hides or resizes it.
            var sizes = kids.ToDictionary(k => k, k => Measure(aD, k, limit));
            int width = sizes.Values.Max(v => v.Width), top = ins.Top;
            foreach (string kid in Enumerable.Reverse(kids))
            {
                aD.Out[kid] = new Placed { Dock = DockStyle.Top, Location = new Point(ins.Left, top), Size = sizes[kid], Parent = aExpr };
                Stretch(aD, kid, width);
                top += sizes[kid].Height;
            }
            return new Size(width + ins.Width, top + ins.Bottom);
        }
        if (kids.Count == 1 && order.Count() == 1)
        {
            // In a scrolling container the only child keeps its height and the container scrolls it; one whose size the
            // view's code sets is not docked (docking would take that size back at once): it stands in the corner, its
            // parent as large as it.
            Size one = Measure(aD, kids[0], limit);
            if (new[] { "Height", "Width", "Size" }.Any(p => aD.CodeSets(kids[0], p)))
            {
                aD.Out[kids[0]] = new Placed { Size = one, Parent = aExpr };
                return one;
            }
            aD.Out[kids[0]] = new Placed { Dock = Is(aType, "XtraScrollableControl") ? DockStyle.Top : DockStyle.Fill, Size = one, Parent = aExpr };
            return new Size(one.Width + ins.Width, one.Height + ins.Height);
        }
        int x = 0, y = 0, row = 0, right = 0;
        bool wrap = false;
        foreach (string kid in kids)
        {
            if (kid == "|")
            {
                // an Order hint's "|" starts a new row
                wrap = true;
                continue;
            }
            Size s = Measure(aD, kid, limit);
            bool full = FullRow(aD, kid);
            if (x > 0 && (wrap || full || x + s.Width > limit) && !Hint(aD, aExpr).ContainsKey("Row"))
            {
                x = 0;
                y += row + Gap;
                row = 0;
            }
            aD.Out[kid] = new Placed { Location = new Point(ins.Left + x, ins.Top + y), Size = s, Anchor = Hint(aD, kid).TryGetValue("Anchor", out string a) ? a : null };
            x += s.Width + Gap;
            row = Math.Max(row, s.Height);
            right = Math.Max(right, x - Gap);
            if (full) x = limit;
            wrap = false;
        }
        foreach (string kid in kids.Where(k => k != "|" && FullRow(aD, k)))
        {
            Stretch(aD, kid, right);
        }
        return new Size(Math.Max(located.Width, right + ins.Width), Math.Max(located.Height, y + row + ins.Height));
    }

    /// <summary>
    /// An editor of the toolbox (DXEditorBaseBase) whose label the parent's designer code sizes: the label's
    /// text, then the edit panel the editor docks at its right (EditControlWidth wide).
    /// </summary>
    static Size MeasureEditor(Designer aD, string aExpr, Type aType, int aLimit)
    {
        Generate(aType);
        bool label = !(aD.Set.TryGetValue(aExpr + ".ShowLabelCaption", out string show) && show == "false");
        int edit = aD.Set.TryGetValue(aExpr + ".EditControlWidth", out string w) ? int.Parse(w) : 120;
        string text = aD.Values.TryGetValue(aExpr + ".LabelControl.Text", out string t) ? t : "";
        int labelWidth = Math.Min(Math.Max(0, aLimit - edit - Gap), Text(text).Width + 6);
        aD.Extra.Add((aExpr + ".LabelControl.Size", "System.Drawing.Size, System.Drawing", labelWidth + ", 20"));
        // Without its label the editor ignores EditControlWidth and fills its own width.
        return new Size(label ? labelWidth + Gap + edit : Math.Max(edit, 120), 22);
    }

    /// <summary>Whether a control holds only a camera button container (which sets its size).</summary>
    static bool HoldsButtonContainer(Designer aD, string aExpr) =>
        aD.Kids.TryGetValue(aExpr, out List<string> kids) && kids.Count == 1 && Is(TypeOf(aD, kids[0]), "CameraButtonContainer");

    static string Setting(Designer aD, string aExpr, string aProp, string aDefault) =>
        aD.Set.TryGetValue(aExpr + "." + aProp, out string v) ? v : aDefault;

    /// <summary>Whether a camera button container places its elements one under the other (else side by side).</summary>
    static bool Vertical(Designer aD, string aContainer) => Setting(aD, aContainer, "VerticalAlignment", "false") == "true";

    /// <summary>
    /// The elements a camera button container places itself (CalculatePanelWidth): those with a ButtonOrder above 0
    /// that show as camera buttons (CameraButtonVisible: a button's default true, a camera panel's false), by ButtonOrder.
    /// </summary>
    static List<string> Wanted(Designer aD, string aExpr) =>
        aD.Kids[aExpr].Where(k => TypeOf(aD, k).GetInterface("ICameraButtonContainerElement") != null
                                  && int.Parse(Setting(aD, k, "ButtonOrder", "0")) > 0
                                  && Setting(aD, k, "CameraButtonVisible", Is(TypeOf(aD, k), "CameraPanel") ? "false" : "true") == "true")
                      .OrderBy(k => int.Parse(Setting(aD, k, "ButtonOrder", "0"))).ToList();

    /// <summary>
    /// A camera button container lays out its elements in its own code; placed here as it places them, as wide (one
    /// under the other) or as high (side by side) as the largest of them. Elements it does not place it does not show:
    /// they get no size.
    /// </summary>
    static Size MeasureButtonContainer(Designer aD, string aExpr)
    {
        bool vertical = Vertical(aD, aExpr);
        int border = int.Parse(Setting(aD, aExpr, "ButtonBorder", "1"));
        List<string> wanted = Wanted(aD, aExpr);
        int cross = wanted.Select(k => MeasureElement(aD, aExpr, k)).Select(s => vertical ? s.Width : s.Height).DefaultIfEmpty(0).Max();
        foreach (string kid in aD.Kids[aExpr].Except(wanted))
        {
            Measure(aD, kid, FormWidth);
            aD.Out[kid] = new Placed { Parent = aExpr };
        }
        return ArrangeButtonContainer(aD, aExpr, cross + 2 * border);
    }

    /// <summary>
    /// Places the elements as CalculatePanelWidth does: each ButtonMinHeight high (ButtonMinWidth wide side by side),
    /// a flexible one in its own height (width), 4 px more before a separated one, the border around them; across, each
    /// as wide (high) as the container within its border. An element's content is fitted into the size it gets.
    /// </summary>
    static Size ArrangeButtonContainer(Designer aD, string aExpr, int aCross)
    {
        bool vertical = Vertical(aD, aExpr);
        int border = int.Parse(Setting(aD, aExpr, "ButtonBorder", "1"));
        int min = int.Parse(Setting(aD, aExpr, vertical ? "ButtonMinHeight" : "ButtonMinWidth", "40"));
        int position = border;
        List<string> wanted = Wanted(aD, aExpr);
        foreach (string kid in wanted)
        {
            if (Setting(aD, kid, "ButtonSeperator", "false") == "true") position += 4;
            Size own = MeasureElement(aD, aExpr, kid);
            int along = Setting(aD, kid, vertical ? "FlexibleHeight" : "FlexibleWidth", "false") == "true" ? (vertical ? own.Height : own.Width) : min;
            Size size = vertical ? new Size(aCross - 2 * border, along) : new Size(along, aCross - 2 * border);
            aD.Out[kid] = new Placed { Location = vertical ? new Point(border, position) : new Point(position, border), Size = size, Parent = aExpr, Hinted = true };
            Fit(aD, kid, size);
            position += along;
        }
        if (wanted.Count == 0) return Size.Empty;
        return vertical ? new Size(aCross, position + border) : new Size(position + border, aCross);
    }

    /// <summary>An element's own size: side by side, one not flexible in width is as wide as the container makes it.</summary>
    static Size MeasureElement(Designer aD, string aContainer, string aElement)
    {
        bool fixedWidth = !Vertical(aD, aContainer) && Setting(aD, aElement, "FlexibleWidth", "false") != "true";
        return Measure(aD, aElement, fixedWidth ? int.Parse(Setting(aD, aContainer, "ButtonMinWidth", "40")) : FormWidth * 2);
    }

    /// <summary>Fits a control's content into the size its container gives it: what is larger is cut to it.</summary>
    static void Fit(Designer aD, string aExpr, Size aSize)
    {
        Type type = TypeOf(aD, aExpr);
        if (!IsContainer(aD, aExpr, type) || type.Assembly == s_Views && HasDesigner(type)) return;
        if (Is(type, "CameraButtonContainer"))
        {
            ArrangeButtonContainer(aD, aExpr, Vertical(aD, aExpr) ? aSize.Width : aSize.Height);
            return;
        }
        List<string> kids = aD.Kids[aExpr].Where(k => aD.Out.ContainsKey(k)).ToList();
        if (HoldsButtonContainer(aD, aExpr))
        {
            aD.Out[kids[0]].Size = aSize;
            Fit(aD, kids[0], aSize);
            return;
        }
        Insets ins = InsetsOf(aD, aExpr, type);
        Rectangle area = new Rectangle(ins.Left, ins.Top, aSize.Width - ins.Width, aSize.Height - ins.Height);
        foreach (string kid in kids)
        {
            Placed p = aD.Out[kid];
            if (p.Dock != DockStyle.None)
            {
                if (p.Fill) Fit(aD, kid, area.Size);
                continue;
            }
            Rectangle r = Rectangle.Intersect(new Rectangle(p.Location, p.Size), area);
            if (r.Size == p.Size) continue;
            p.Size = r.Size;
            Fit(aD, kid, r.Size);
        }
    }

    static bool IsPanel(Type aType) => (Is(aType, "Panel") || Is(aType, "GroupBox")) && !Is(aType, "XtraScrollableControl") && !Is(aType, "PopupControlContainer");

    static bool HasDesigner(Type aType)
    {
        for (Type t = aType; t != null && t.Assembly == s_Views; t = t.BaseType)
        {
            if (Read(t) != null) return true;
        }
        return false;
    }

    static bool FullRow(Designer aD, string aExpr)
    {
        Type type = TypeOf(aD, aExpr);
        return IsContainer(aD, aExpr, type) || Wide(type) || Is(type, "TabControl") || Is(type, "SplitContainer") || Is(type, "LayoutControl");
    }

    /// <summary>Widens a container (and the containers in its rows) to the width of its row.</summary>
    static void Stretch(Designer aD, string aExpr, int aWidth)
    {
        Placed p = aD.Out[aExpr];
        if (p.Size.Width >= aWidth && !p.Fill) return;
        Type type = TypeOf(aD, aExpr);
        if (Is(type, "CameraButtonContainer"))
        {
            // one under the other its elements are as wide as the container; side by side it gives its parent its width
            if (Vertical(aD, aExpr)) p.Size = ArrangeButtonContainer(aD, aExpr, aWidth);
            return;
        }
        p.Size = new Size(Math.Max(aWidth, p.Size.Width), p.Size.Height);
        if (!IsContainer(aD, aExpr, type)) return;
        Insets ins = HoldsButtonContainer(aD, aExpr) ? new Insets(0, 0) : InsetsOf(aD, aExpr, type);
        foreach (string kid in aD.Kids[aExpr].Where(k => aD.Out.TryGetValue(k, out Placed q) && (q.Fill || !q.Hinted && FullRow(aD, k))))
        {
            Stretch(aD, kid, p.Size.Width - ins.Width);
        }
    }

    static bool Wide(Type aType) => Is(aType, "GridControl") || Is(aType, "ChartControl") || Is(aType, "MemoEdit") || Is(aType, "DataGridView");

    static Size MeasureTabs(Designer aD, string aExpr, int aWidth)
    {
        Size max = Size.Empty;
        foreach (string page in aD.Kids.TryGetValue(aExpr, out List<string> pages) ? pages : new List<string>())
        {
            Size s = Measure(aD, page, aWidth - 8);
            max = new Size(Math.Max(max.Width, s.Width), Math.Max(max.Height, s.Height));
        }
        // The tab control sizes its pages itself.
        foreach (string page in pages ?? new List<string>())
        {
            aD.Out[page] = new Placed { Size = max, Managed = true };
        }
        return new Size(max.Width + 8, max.Height + 30);
    }

    static Size MeasureSplit(Designer aD, string aExpr, int aWidth)
    {
        bool vertical = aD.Set.TryGetValue(aExpr + ".Horizontal", out string h) && h == "false";
        int position = aD.Set.TryGetValue(aExpr + ".SplitterPosition", out string p) ? int.Parse(p) : 0;
        Size one = aD.Kids.ContainsKey(aExpr + ".Panel1") ? Measure(aD, aExpr + ".Panel1", vertical ? aWidth : aWidth / 2) : new Size(100, 100);
        Size two = aD.Kids.ContainsKey(aExpr + ".Panel2") ? Measure(aD, aExpr + ".Panel2", vertical ? aWidth : aWidth / 2) : new Size(100, 100);
        // The split container sizes its panels itself.
        aD.Out[aExpr + ".Panel1"] = new Placed { Size = one, Managed = true };
        aD.Out[aExpr + ".Panel2"] = new Placed { Size = two, Managed = true };
        if (vertical)
        {
            return new Size(Math.Max(one.Width, two.Width), Math.Max(position, one.Height) + 6 + two.Height);
        }
        return new Size(Math.Max(position, one.Width) + 6 + two.Width, Math.Max(one.Height, two.Height));
    }

    static Size MeasureLayout(Designer aD, string aExpr, int aWidth)
    {
        string root = aD.Set.TryGetValue(aExpr + ".Root", out string r) ? r : aD.Set.Where(kv => kv.Key.EndsWith(".Name") && kv.Value == "\"Root\"").Select(kv => kv.Key.Substring(0, kv.Key.Length - 5)).FirstOrDefault();
        Size size = root != null && aD.Set.TryGetValue(root + ".Size", out string s) ? ParseSize(s) : new Size(aWidth, 400);
        // The layout places its controls by their items; the controls inside them are placed here, in the item's size.
        foreach (var item in aD.ItemControl)
        {
            Type type = TypeOf(aD, item.Value);
            Size space = aD.Set.TryGetValue(item.Key + ".Size", out string itemSize) ? ParseSize(itemSize) : new Size(size.Width, 24);
            space = new Size(Math.Max(1, space.Width - 4), Math.Max(1, space.Height - 4));
            if (IsContainer(aD, item.Value, type))
            {
                Place(aD, item.Value, type, space.Width);
                aD.Out[item.Value] = new Placed { Size = space, Managed = true };
            }
            else if (Is(type, "DXEditorBaseBase") && aD.LookedUp.Contains(item.Value + ".LabelControl.Size"))
            {
                MeasureEditor(aD, item.Value, type, space.Width);
            }
        }
        return size;
    }

    static Size ParseSize(string aCode)
    {
        Match m = Regex.Match(aCode, @"\((-?\d+), ?(-?\d+)\)");
        return new Size(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value));
    }

    static string Literal(string aCode) => aCode != null && aCode.StartsWith("\"") ? Regex.Unescape(aCode.Trim('"')) : null;

    /// <summary>The text a control shows: the designer's own text, else its name.</summary>
    static string TextOf(Designer aD, string aExpr) =>
        Literal(aD.Set.TryGetValue(aExpr + ".Text", out string t) ? t : null) ?? (aD.ResName.TryGetValue(aExpr, out string n) ? MadeUp(n) ? "" : n : aExpr);

    /// <summary>A name the designer made up for a control it copied ("object_" and a GUID): it tells nothing, no text shows it.</summary>
    static bool MadeUp(string aName) => Regex.IsMatch(aName, @"^object_[0-9a-f]{8}_");

    static readonly Font s_Font = Control.DefaultFont;

    static Size Text(string aText) => TextRenderer.MeasureText(aText, s_Font);

    static Size LeafSize(Designer aD, string aExpr, Type aType, int aWidth)
    {
        if (Is(aType, "CheckEdit"))
        {
            string caption = aD.Values.TryGetValue(aExpr + ".Properties.Caption", out string c) ? c : Literal(aD.Set.TryGetValue(aExpr + ".Properties.Caption", out string l) ? l : null) ?? "";
            return new Size(Math.Min(aWidth, Text(caption).Width + 28), 22);
        }
        if (Is(aType, "Label") || Is(aType, "LabelControl"))
        {
            Size t = Text(TextOf(aD, aExpr));
            if (aD.CodeUses(aExpr)) t.Width = Math.Max(t.Width, 94);
            return t.Width + 6 <= aWidth ? new Size(t.Width + 6, Math.Max(17, t.Height + 2)) : new Size(aWidth, (t.Height + 2) * ((t.Width + aWidth - 1) / aWidth));
        }
        if (Is(aType, "ButtonBase") || Is(aType, "SimpleButton"))
        {
            return new Size(Math.Min(aWidth, Math.Max(75, Text(TextOf(aD, aExpr)).Width + 24)), 28);
        }
        if (Is(aType, "CheckBox") || Is(aType, "RadioButton"))
        {
            return new Size(Math.Min(aWidth, Text(TextOf(aD, aExpr)).Width + 28), 24);
        }
        if (Wide(aType) || Is(aType, "ListBox") || Is(aType, "TreeView")) return new Size(aWidth, Is(aType, "MemoEdit") ? 80 : 200);
        if (Is(aType, "PictureEdit") || Is(aType, "PictureBox")) return new Size(32, 32);
        if (Is(aType, "ProgressBarControl") || Is(aType, "ProgressBar")) return new Size(Math.Min(aWidth, 150), 20);
        if (Is(aType, "TrackBarControl") || Is(aType, "TrackBar")) return new Size(Math.Min(aWidth, 150), 45);
        if (Is(aType, "RadioGroup"))
        {
            // one item under the other
            List<string> items = aD.RadioItems.TryGetValue(aExpr, out List<string> i) ? i : new List<string>();
            return new Size(Math.Min(aWidth, items.Select(k => Text(aD.Values.TryGetValue(k, out string v) ? v : k).Width + 30).DefaultIfEmpty(150).Max()), 22 * Math.Max(items.Count, 3) + 4);
        }
        if (Is(aType, "ComboBoxEdit") || Is(aType, "LookUpEdit") || Is(aType, "ComboBox")) return new Size(Math.Min(aWidth, 180), 22);
        if (Is(aType, "BaseEdit") || Is(aType, "UpDownBase") || Is(aType, "TextBoxBase") || Is(aType, "ComboBox")) return new Size(Math.Min(aWidth, 120), 22);
        if (Is(aType, "Panel") || Is(aType, "GroupBox")) return new Size(aWidth, 8);
        return new Size(Math.Min(aWidth, 100), 23);
    }

    // ---------------------------------------------------------------------------------------------------------
    // Writing

    static HashSet<string> Subtree(Designer aD, string aExpr) =>
        new HashSet<string>((aD.Kids.TryGetValue(aExpr, out List<string> kids) ? kids : new List<string>()).SelectMany(k => Subtree(aD, k)).Append(aExpr));

    static void Write(Designer aD, Size aSize, bool aForm, HashSet<string> aOnly = null)
    {
        var values = new List<(string Key, string Type, string Value)>();
        foreach (var kv in aD.Out)
        {
            if (!aD.ResName.TryGetValue(kv.Key, out string name) || kv.Key == "this" || kv.Value.Managed || aOnly?.Contains(kv.Key) == false) continue;
            Placed p = kv.Value;
            Rectangle bounds = new Rectangle(p.Location, p.Size);
            if (p.Dock != DockStyle.None && p.Parent != null)
            {
                // Docked controls get the bounds their dock gives them too: a container that is never resized
                // does not dock its children again.
                Type pt = TypeOf(aD, p.Parent);
                Size ps = p.Parent == "this" ? aSize : aD.Out[p.Parent].Size;
                Rectangle area = Is(pt, "GroupBox") ? new Rectangle(2, 20, ps.Width - 4, ps.Height - 22)
                               : Is(pt, "PanelControl") && InsetsOf(aD, p.Parent, pt).Left == 6 ? new Rectangle(2, 2, ps.Width - 4, ps.Height - 4)
                               : new Rectangle(Point.Empty, ps);
                bounds = p.Dock == DockStyle.Fill ? area
                       : p.Dock == DockStyle.Top ? new Rectangle(area.X, p.Location.IsEmpty ? area.Y : p.Location.Y, area.Width, p.Size.Height)
                       : p.Dock == DockStyle.Bottom ? new Rectangle(area.X, area.Bottom - p.Size.Height, area.Width, p.Size.Height)
                       : p.Dock == DockStyle.Left ? new Rectangle(area.X, area.Y, p.Size.Width, area.Height)
                       : p.Dock == DockStyle.Right ? new Rectangle(area.Right - p.Size.Width, area.Y, p.Size.Width, area.Height)
                       : bounds;
            }
            if (p.Dock != DockStyle.None) Add(aD, values, kv.Key, name, "Dock", "System.Windows.Forms.DockStyle, System.Windows.Forms", p.Dock.ToString());
            if (p.Anchor != null) Add(aD, values, kv.Key, name, "Anchor", "System.Windows.Forms.AnchorStyles, System.Windows.Forms", p.Anchor);
            if (bounds.Location != Point.Empty) Add(aD, values, kv.Key, name, "Location", "System.Drawing.Point, System.Drawing", bounds.X + ", " + bounds.Y);
            Add(aD, values, kv.Key, name, "Size", "System.Drawing.Size, System.Drawing", bounds.Width + ", " + bounds.Height);
        }
        foreach (var kv in aD.ResName.Where(n => aOnly?.Contains(n.Key) != false))
        {
            Type type = TypeOf(aD, kv.Key);
            string prop = TextProperty(type);
            string text = Hint(aD, kv.Key).TryGetValue("Text", out string t) ? t : kv.Value;
            if (prop != null && kv.Key != "this" && text != "-" && !MadeUp(text)) Add(aD, values, kv.Key, kv.Value, prop, null, text);
            if ((aD.CodeUses(kv.Key) && !aD.CodeMeasures(kv.Key) || Hint(aD, kv.Key).ContainsKey("AutoSize")) && (Is(type, "Label") || Is(type, "LabelControl")))
            {
                // The view's code writes the label (or shows and hides it): it keeps the size of its place, whatever the text.
                Add(aD, values, kv.Key, kv.Value, "AutoSize", "System.Boolean, mscorlib", "False");
            }
        }
        // A grid's columns are shown in the order the designer code adds them.
        foreach (string column in aD.Columns.Where(c => aD.ResName.ContainsKey(c) && !aD.Set.ContainsKey(c + ".Visible")))
        {
            Add(aD, values, column, aD.ResName[column], "VisibleIndex", "System.Int32, mscorlib", aD.Columns.IndexOf(column).ToString());
        }
        values.AddRange(aD.Extra);
        if (aD.ResName.ContainsKey("this") && !aD.Set.ContainsKey("this.Size") && !aD.Set.ContainsKey("this.ClientSize") && aOnly == null)
        {
            Add(aD, values, "this", "$this", aForm ? "ClientSize" : "Size", "System.Drawing.Size, System.Drawing", aSize.Width + ", " + aSize.Height);
        }
        if (aForm && aD.ResName.ContainsKey("this") && Is(aD.Type, "BaseForm"))
        {
            // A form that opens in its last size scrolls its content where it is smaller.
            Add(aD, values, "this", "$this", "AutoScroll", "System.Boolean, mscorlib", "True");
        }
        if (aForm && aD.ResName.ContainsKey("this"))
        {
            Add(aD, values, "this", "$this", "Text", null, Literal(aD.Set.TryGetValue("this.Name", out string n) ? n : null) ?? aD.Type.Name);
        }
        Save(aD, values);
    }

    static string TextProperty(Type aType)
    {
        if (Is(aType, "GridColumn") || Is(aType, "TreeListColumn")) return "Caption";
        if (Is(aType, "ucCheckBox")) return "CheckBoxText";
        if (Is(aType, "CameraButtonWithText")) return "ButtonInfoText";
        if (Is(aType, "Label") || Is(aType, "LabelControl") || Is(aType, "ButtonBase") || Is(aType, "SimpleButton") || Is(aType, "GroupBox") || Is(aType, "TabPage")) return "Text";
        if (Is(aType, "LayoutControlGroup") || Is(aType, "LayoutControlItem")) return "Text";
        return null;
    }

    static void Add(Designer aD, List<(string, string, string)> aValues, string aExpr, string aName, string aProp, string aType, string aValue)
    {
        if (aD.Set.ContainsKey(aExpr + "." + aProp)) return;
        if (aProp == "Text" && (aD.Set.ContainsKey(aExpr + ".TextVisible") && aD.Set[aExpr + ".TextVisible"] == "false")) return;
        aValues.Add((aName + "." + aProp, aType, aValue));
    }

    static void Save(Designer aD, List<(string Key, string Type, string Value)> aValues)
    {
        if (aValues.Count == 0) return;
        string text = File.ReadAllText(aD.Resx);
        int mark = text.IndexOf(Marker, StringComparison.Ordinal);
        // Above the marker stand the entries the .resx had before: their texts stay, their layout values (the ones
        // the designer code reads itself) are rewritten in place. Below it stand the values of an earlier run: those
        // no longer written go, the others are rewritten.
        string before = mark < 0 ? text.Replace("</root>\n", "").Replace("</root>", "") : text.Substring(0, mark);
        string after = mark < 0 ? "" : text.Substring(mark + Marker.Length + 1).Replace("</root>\n", "").Replace("</root>", "");
        var keys = new HashSet<string>(aValues.Select(v => v.Key));
        after = Regex.Replace(after, "  <data name=\"([^\"]+)\"[^\n]*</data>\r?\n", m => keys.Contains(m.Groups[1].Value) ? m.Value : "");
        var sb = new StringBuilder();
        foreach (var v in aValues)
        {
            string value = v.Type == null ? System.Net.WebUtility.HtmlEncode(v.Value) : v.Value;
            var existing = new Regex("(  <data name=\"" + Regex.Escape(v.Key) + "\"[^\n]*?<value>)[^<]*(</value></data>)");
            if (existing.IsMatch(after)) after = existing.Replace(after, m => m.Groups[1].Value + value + m.Groups[2].Value);
            else if (existing.IsMatch(before)) { if (v.Type != null) before = existing.Replace(before, m => m.Groups[1].Value + value + m.Groups[2].Value); }
            else if (v.Type == null) sb.Append($"  <data name=\"{v.Key}\" xml:space=\"preserve\"><value>{value}</value></data>\n");
            else sb.Append($"  <data name=\"{v.Key}\" type=\"{v.Type}\"><value>{value}</value></data>\n");
        }
        text = before + Marker + "\n" + after + sb + "</root>\n";
        File.WriteAllText(aD.Resx, text);
    }

    static void Print(Designer aD, string aExpr, int aDepth)
    {
        aD.Out.TryGetValue(aExpr, out Placed p);
        Console.WriteLine($"{new string(' ', aDepth * 2)}{aExpr} : {TypeOf(aD, aExpr).Name} {(p == null ? "" : p.Fill ? "Fill" : p.Location + " " + p.Size)}");
        if (aD.Kids.TryGetValue(aExpr, out List<string> kids)) foreach (string k in kids) Print(aD, k, aDepth + 1);
    }
}
