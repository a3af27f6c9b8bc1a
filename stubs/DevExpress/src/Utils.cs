// Stands in for the commercial UI suite (DevExpress.Utils and DevExpress.Utils.*): appearance values,
// formats, image collections and tool tips, written from the callers on WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }

    /// <summary>Text layout of an appearance.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        public StringFormat GetStringFormat() => GetStringFormat(this);

        internal static StringFormat GetStringFormat(TextOptions o)
        {
            var f = new StringFormat();
            f.Alignment = ToAlign(o?.HAlignment ?? HorzAlignment.Default, StringAlignment.Near);
            f.LineAlignment = o == null || o.VAlignment == VertAlignment.Default ? StringAlignment.Center
                : o.VAlignment == VertAlignment.Top ? StringAlignment.Near : o.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (o != null && o.WordWrap == WordWrap.NoWrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            if (o != null && o.Trimming == Trimming.EllipsisCharacter) f.Trimming = StringTrimming.EllipsisCharacter;
            if (o != null && o.Trimming == Trimming.Word) f.Trimming = StringTrimming.Word;
            return f;
        }

        internal static StringAlignment ToAlign(HorzAlignment h, StringAlignment def) =>
            h == HorzAlignment.Near ? StringAlignment.Near : h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : def;

        internal static ContentAlignment ToContent(HorzAlignment h, VertAlignment v, ContentAlignment def)
        {
            int col = h == HorzAlignment.Near ? 0 : h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : ((int)Math.Log((int)def, 2)) % 4;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : ((int)Math.Log((int)def, 2)) / 4;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>Which values of an appearance are in use.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImageAlign { get; set; }
    }

    /// <summary>Colours, font, image and text layout of an element; owners apply it when it changes.</summary>
    public class AppearanceObject
    {
        Color back, back2, fore, border; Font font; Image image; ContentAlignment imageAlign = ContentAlignment.MiddleCenter;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => back; set { back = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get => back2; set { back2 = value; OnChanged(); } }
        public Color ForeColor { get => fore; set { fore = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get => border; set { border = value; Options.UseBorderColor = true; OnChanged(); } }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = true; OnChanged(); } }
        public Image Image { get => image; set { image = value; Options.UseImage = true; OnChanged(); } }
        public ContentAlignment ImageAlign { get => imageAlign; set { imageAlign = value; OnChanged(); } }
        public Color GetForeColor() => fore.IsEmpty ? SystemColors.ControlText : fore;
        public Font GetFont() => Font;
        public StringFormat GetStringFormat() => TextOptions.GetStringFormat();
        public StringFormat GetStringFormat(TextOptions aOptions) => TextOptions.GetStringFormat(aOptions);
        public SizeF CalcTextSize(Drawing.GraphicsCache aCache, StringFormat aFormat, string aText, int aMaxWidth) =>
            aCache.Graphics.MeasureString(aText ?? "", Font, aMaxWidth, aFormat);
        public void Assign(AppearanceObject a)
        {
            back = a.back; back2 = a.back2; fore = a.fore; border = a.border; font = a.font; image = a.image; imageAlign = a.imageAlign;
            TextOptions.HAlignment = a.TextOptions.HAlignment; TextOptions.VAlignment = a.TextOptions.VAlignment;
            TextOptions.WordWrap = a.TextOptions.WordWrap; TextOptions.Trimming = a.TextOptions.Trimming; OnChanged();
        }
        public void DrawString(Drawing.GraphicsCache aCache, string aText, Rectangle aBounds)
        {
            using (var b = new SolidBrush(GetForeColor())) aCache.Graphics.DrawString(aText, Font, b, aBounds, GetStringFormat());
        }
        public void FillRectangle(Drawing.GraphicsCache aCache, Rectangle aBounds)
        {
            if (!back.IsEmpty) using (var b = new SolidBrush(back)) aCache.Graphics.FillRectangle(b, aBounds);
        }
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Gives the set colours and font to a WinForms control.</summary>
        internal void ApplyTo(Control c)
        {
            if (c == null) return;
            if (!back.IsEmpty) c.BackColor = back;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (font != null) c.Font = font;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }
    public class AppearanceObjectEx : AppearanceObject { }

    /// <summary>How a value is shown as text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object aValue)
        {
            if (aValue == null) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return aValue.ToString();
            var f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(f, aValue); } catch (FormatException) { return aValue.ToString(); }
        }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images = new List<Image>();
    }

    /// <summary>Images kept by index and key.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer(); s.Images.AddRange(Images.List); return s; }
            set { Images.List.Clear(); if (value != null) Images.List.AddRange(value.Images); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Images : IEnumerable<Image>
    {
        internal readonly List<Image> List = new List<Image>();
        readonly List<string> keys = new List<string>();
        public int Count => List.Count;
        public Image this[int index] => index >= 0 && index < List.Count ? List[index] : null;
        public Image this[string key] => this[keys.IndexOf(key)];
        public void Add(Image image) => List.Add(image);
        /// <summary>A name for the image at the index; a missing image is a blank placeholder.</summary>
        public void SetKeyName(int index, string name)
        {
            while (List.Count <= index) List.Add(new Bitmap(16, 16));
            while (keys.Count <= index) keys.Add(null);
            keys[index] = name;
        }
        public IEnumerator<Image> GetEnumerator() => List.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => List.GetEnumerator();
    }

    /// <summary>A key combination.</summary>
    public class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public static readonly KeyShortcut Empty = new KeyShortcut();
    }

    public class SuperToolTip
    {
        public List<object> Items { get; } = new List<object>();
        public string Text { get; set; }
        /// <summary>
        /// In this stub Setup only records the args and joins the title and contents into one plain
        /// string, with a line break between them when a title is set; the DevExpress SuperToolTip
        /// builds separate title and content items from the args instead.
        /// </summary>
        public void Setup(SuperToolTipSetupArgs args) { Items.Add(args); Text = string.IsNullOrEmpty(args.Title.Text) ? args.Contents.Text : args.Title.Text + Environment.NewLine + args.Contents.Text; }
    }

    public class SuperToolTipSetupArgs
    {
        public ToolTipTitleItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
    }

    public class ToolTipItem { public string Text { get; set; } public Image Image { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { }
        public ToolTipControllerShowEventArgs(Control aSelectedControl, object aSelectedObject) { SelectedControl = aSelectedControl; SelectedObject = aSelectedObject; }
        public Control SelectedControl { get; set; }
        public object SelectedObject { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public bool Show { get; set; } = true;
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    /// <summary>Shows tool tips for its client controls through a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        static ToolTipController defaultController;
        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<Control, string> titles = new Dictionary<Control, string>();
        public ToolTipController() { tip.Popup += (s, e) => { }; }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }
        public static ToolTipController DefaultController => defaultController ?? (defaultController = new ToolTipController());
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        /// <summary>
        /// CloseOnClick, ShowBeak, ToolTipType, ToolTipLocation and AllowHtmlText are only stored
        /// in this stub and never change how the WinForms ToolTip shows its text; DevExpress
        /// applies them when it shows a hint.
        /// </summary>
        public DefaultBoolean CloseOnClick { get; set; }
        public bool ShowBeak { get; set; }
        public object ActiveObject { get; internal set; }
        public bool Active { get => tip.Active; set => tip.Active = value; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public bool AllowHtmlText { get; set; }
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public void AddClientControl(Control aControl)
        {
            aControl.MouseHover += (s, e) =>
            {
                var a = new ToolTipControllerShowEventArgs(aControl, null) { ToolTip = tip.GetToolTip(aControl) };
                titles.TryGetValue(aControl, out var t); a.Title = t;
                BeforeShow?.Invoke(this, a);
                if (a.Show && !string.IsNullOrEmpty(a.ToolTip)) { tip.ToolTipTitle = a.Title ?? ""; tip.Show(a.ToolTip, aControl, aControl.PointToClient(Control.MousePosition + new Size(0, 20)), AutoPopDelay); }
            };
        }
        /// <summary>
        /// In this stub removing a client only clears its tool tip text, and the MouseHover handler
        /// that AddClientControl attached stays in place; the DevExpress controller stops serving
        /// the control.
        /// </summary>
        public void RemoveClientControl(Control aControl) => tip.SetToolTip(aControl, null);
        public void SetToolTip(Control aControl, string aText) { tip.SetToolTip(aControl, aText); }
        public void SetTitle(Control aControl, string aTitle) { titles[aControl] = aTitle; }
        public void SetSuperTip(Control aControl, SuperToolTip aTip) { tip.SetToolTip(aControl, aTip?.Text); }
        public void ShowHint(string aText) => ShowHint(aText, Control.MousePosition);
        public void ShowHint(string aText, Point aScreenPoint)
        {
            var f = Form.ActiveForm;
            if (f != null) tip.Show(aText, f, f.PointToClient(aScreenPoint), AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }
        public void ShowHint(ToolTipControllerShowEventArgs e) => ShowHint(e, Control.MousePosition);
        public void ShowHint(ToolTipControllerShowEventArgs e, Point aScreenPoint)
        {
            BeforeShow?.Invoke(this, e);
            if (e.Show) ShowHint(e.ToolTip ?? e.SuperTip?.Text, aScreenPoint);
        }
        public void ShowHint(ToolTipControlInfo aInfo)
        {
            if (aInfo == null) return;
            ActiveObject = aInfo.Object;
            if (aInfo.Interval > 0) tip.InitialDelay = aInfo.Interval;
            var a = new ToolTipControllerShowEventArgs(null, aInfo.Object) { ToolTip = aInfo.Text, Title = aInfo.Title, SuperTip = aInfo.SuperTip, ToolTipType = aInfo.ToolTipType };
            BeforeShow?.Invoke(this, a);
            tip.ToolTipTitle = a.Title ?? "";
            if (a.Show) ShowHint(a.ToolTip ?? a.SuperTip?.Text, aInfo.ToolTipPosition.IsEmpty ? Control.MousePosition : aInfo.ToolTipPosition);
        }
        public void HideHint() { var f = Form.ActiveForm; if (f != null) tip.Hide(f); }
        internal static void SetTip(Control c, string text) => DefaultController.tip.SetToolTip(c, text);
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object aObject, string aText) { Object = aObject; Text = aText; }
        public ToolTipControlInfo(object aObject, string aText, string aTitle) : this(aObject, aText) { Title = aTitle; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public Point ToolTipPosition { get; set; }
        public int Interval { get; set; }
    }

    public interface IToolTipControlClient
    {
        bool ShowToolTips { get; }
        ToolTipControlInfo GetObjectInfo(Point point);
    }

    /// <summary>Mouse arguments that can be marked handled.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }

    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    public interface ISearchControlClient { }
    public interface ISearchControl { }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>A Graphics with the pens and brushes it needs.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        /// <summary>
        /// In this stub each GetPen and GetSolidBrush call creates a new Pen or Brush that the
        /// caller owns and must dispose, whereas the DevExpress GraphicsCache hands out pens and
        /// brushes it caches and owns itself.
        /// </summary>
        public Pen GetPen(Color c) => new Pen(c);
        public Pen GetPen(Color c, int width) => new Pen(c, width);
        public Brush GetSolidBrush(Color c) => new SolidBrush(c);
        public void DrawRectangle(Pen pen, Rectangle r) => Graphics.DrawRectangle(pen, r);
        public void DrawRectangle(Rectangle r, Color c, int width) { using (var p = new Pen(c, width)) Graphics.DrawRectangle(p, r); }
        public void DrawLine(Pen pen, Point a, Point b) => Graphics.DrawLine(pen, a, b);
        public void FillRectangle(Brush b, Rectangle r) => Graphics.FillRectangle(b, r);
        public void FillRectangle(Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.FillRectangle(b, r); }
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) => Graphics.DrawString(s, f, b, r, sf);
        public void DrawImage(Image i, Rectangle r) => Graphics.DrawImage(i, r);
        public void DrawImage(Image i, Point p) => Graphics.DrawImage(i, p);
        /// <summary>
        /// Dispose does nothing in this stub, so any pen or brush returned by GetPen or
        /// GetSolidBrush that the caller does not dispose stays undisposed; the DevExpress
        /// GraphicsCache releases its cached pens and brushes when it is disposed.
        /// </summary>
        public void Dispose() { }
    }

    /// <summary>Paint arguments with a graphics cache.</summary>
    public class PaintExEventArgs : PaintEventArgs
    {
        public PaintExEventArgs(PaintEventArgs e) : base(e.Graphics, e.ClipRectangle) { Cache = new GraphicsCache(e.Graphics); }
        public GraphicsCache Cache { get; }
    }

    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
        public ObjectState State { get; set; }
    }

    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
    }

    /// <summary>Draws and measures one kind of element.</summary>
    public class ObjectPainter
    {
        public virtual Rectangle GetObjectClientRectangle(ObjectInfoArgs e) => e.Bounds;
        public virtual Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e) => Rectangle.Inflate(e.Bounds, 2, 2);
        public virtual void DrawObject(ObjectInfoArgs e) { }
    }

    public class BorderPainter : ObjectPainter { }

    /// <summary>Anything whose height follows its width.</summary>
    public interface IHeightAdaptable
    {
        int CalcHeight(GraphicsCache cache, int width);
    }
}

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
    public interface IDXDropDownControl
    {
        void Show(IDXMenuManager manager, Point showPoint);
        void Hide();
        bool Visible { get; }
    }
}

namespace DevExpress.Utils.Controls
{
    public interface IXtraResizableControl
    {
        Size MinSize { get; }
        Size MaxSize { get; }
    }
}

namespace DevExpress.Utils.Paint { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Win { internal static class NamespaceMarker { } }
