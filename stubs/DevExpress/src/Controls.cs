// Stands in for the commercial UI suite (DevExpress.XtraEditors): forms, panels, labels, buttons, the
// scrollable and split containers and the message box, each derived from the WinForms control of its role.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, BeforeText, AfterText, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }
    public enum ShowNullValuePromptOptions { Default = 0, EmptyValue = 1, EditorFocused = 2, EditorReadOnly = 4, NullValue = 8 }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum Alignment { Default, Near, Center, Far, TopLeft, TopCenter, TopRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    static class Draw
    {
        internal static void Border(Graphics g, Rectangle r, BorderStyles s, Color c)
        {
            if (s == BorderStyles.NoBorder) return;
            if (s == BorderStyles.Style3D) { ControlPaint.DrawBorder3D(g, r, Border3DStyle.Sunken); return; }
            ControlPaint.DrawBorder(g, r, c.IsEmpty ? SystemColors.ControlDark : c, ButtonBorderStyle.Solid);
        }

        internal static ContentAlignment ToContent(ImageLocation l) =>
            l == ImageLocation.TopCenter ? ContentAlignment.TopCenter : l == ImageLocation.TopLeft ? ContentAlignment.TopLeft : l == ImageLocation.TopRight ? ContentAlignment.TopRight :
            l == ImageLocation.MiddleCenter ? ContentAlignment.MiddleCenter : l == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : l == ImageLocation.BottomCenter ? ContentAlignment.BottomCenter :
            l == ImageLocation.BottomLeft ? ContentAlignment.BottomLeft : l == ImageLocation.BottomRight ? ContentAlignment.BottomRight : ContentAlignment.MiddleLeft;
    }

    /// <summary>A form with the suite's look-and-feel settings.</summary>
    public class XtraForm : Form
    {
        /// <summary>
        /// FormBorderEffect, AllowFormGlass and AllowMdiBar are only stored here and change nothing
        /// on the form. The suite's XtraForm draws the shadow or glow that FormBorderEffect names.
        /// </summary>
        public XtraForm() { IconOptions = new FormIconOptions(this); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormBorderEffect FormBorderEffect { get; set; }
        public bool AllowFormGlass { get; set; }
        public DefaultBoolean AllowMdiBar { get; set; }
        public FormIconOptions IconOptions { get; }

        /// <summary>A form centred on its owner stays on the owner's screen, as .NET's CenterToParent keeps it (Mono does not).</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (StartPosition != FormStartPosition.CenterParent) return;
            var area = Screen.FromControl(Owner ?? (Control)this).WorkingArea;
            Location = new Point(Math.Max(area.X, Math.Min(Left, area.Right - Width)), Math.Max(area.Y, Math.Min(Top, area.Bottom - Height)));
        }
    }

    /// <summary>The form's icon settings: ShowIcon passes on to the form.</summary>
    public class FormIconOptions
    {
        readonly Form owner;
        public FormIconOptions(Form aOwner) { owner = aOwner; }
        public bool ShowIcon { get => owner.ShowIcon; set => owner.ShowIcon = value; }
        /// <summary>
        /// Image is only stored here. The suite's XtraForm shows IconOptions.Image as the form's
        /// icon.
        /// </summary>
        public Image Image { get; set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A panel drawing the suite's border and an optional content image.</summary>
    public class PanelControl : Panel, ISupportInitialize, IPanelControlOwner
    {
        BorderStyles borderStyle; Image contentImage;
        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; Invalidate(); } }
        public Image ContentImage { get => contentImage; set { contentImage = value; Invalidate(); } }
        public ContentAlignment ContentImageAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public override Rectangle DisplayRectangle { get { var r = base.DisplayRectangle; if (borderStyle != BorderStyles.NoBorder) r.Inflate(-2, -2); return r; } }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (contentImage != null)
            {
                var r = ClientRectangle; var s = contentImage.Size; var a = (int)Math.Log((int)ContentImageAlignment, 2);
                int x = (a % 4) == 0 ? 0 : (a % 4) == 1 ? (r.Width - s.Width) / 2 : r.Width - s.Width;
                int y = (a / 4) == 0 ? 0 : (a / 4) == 1 ? (r.Height - s.Height) / 2 : r.Height - s.Height;
                e.Graphics.DrawImage(contentImage, new Rectangle(new Point(x, y), s));
            }
            Draw.Border(e.Graphics, ClientRectangle, borderStyle, Appearance.BorderColor);
            base.OnPaint(e);
        }
    }

    /// <summary>A group box whose caption is a bar at the top; CreatePainter lays the caption out.</summary>
    public class GroupControl : GroupBox, ISupportInitialize, IPanelControlOwner
    {
        ObjectPainter painter; Image captionImage; bool showCaption = true; BorderStyles borderStyle;
        public GroupControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
            AppearanceCaption.Changed += (s, e) => { Invalidate(); PerformLayout(); };
            CaptionImageOptions.Changed += (s, e) => Invalidate();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public Image CaptionImage { get => captionImage ?? CaptionImageOptions.Image; set { captionImage = value; Invalidate(); } }
        public bool ShowCaption { get => showCaption; set { showCaption = value; PerformLayout(); Invalidate(); } }
        /// <summary>
        /// CaptionLocation is stored but never read, so the caption bar is always drawn at the top.
        /// The suite's GroupControl can draw it on the left, right or bottom edge.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; Invalidate(); } }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        protected virtual ObjectPainter CreatePainter() => new SkinGroupObjectPainter(this, LookAndFeel.ActiveLookAndFeel);

        int CaptionHeight
        {
            get
            {
                if (!showCaption) return 0;
                var f = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;
                return Math.Max(f.Height, CaptionImage?.Height ?? 0) + 6;
            }
        }

        public override Rectangle DisplayRectangle
        {
            get { var h = CaptionHeight; var c = ClientRectangle; return new Rectangle(c.X + 2 + Padding.Left, c.Y + h + 1 + Padding.Top, Math.Max(0, c.Width - 4 - Padding.Horizontal), Math.Max(0, c.Height - h - 3 - Padding.Vertical)); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var c = ClientRectangle;
            using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, c);
            if (showCaption)
            {
                var cap = new Rectangle(c.X, c.Y, c.Width, CaptionHeight);
                using (var b = new SolidBrush(AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor)) e.Graphics.FillRectangle(b, cap);
                var text = cap; text.Inflate(-4, 0);
                var img = CaptionImage;
                if (img != null) { e.Graphics.DrawImage(img, text.X, cap.Y + (cap.Height - img.Height) / 2, img.Width, img.Height); text.X += img.Width + 4; text.Width -= img.Width + 4; }
                if (painter == null) painter = CreatePainter();
                if (painter is SkinGroupObjectPainter gp)
                {
                    var info = new GroupObjectInfoArgs { Bounds = c, Caption = Text, Cache = new GraphicsCache(e.Graphics) };
                    info.AppearanceCaption.Assign(AppearanceCaption);
                    if (!AppearanceCaption.Options.UseFont) info.AppearanceCaption.Font = Font;
                    gp.CalcCaption(info, text);
                }
                var f = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;
                using (var sf = AppearanceCaption.GetStringFormat())
                using (var b = new SolidBrush(AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor))
                    e.Graphics.DrawString(Text, f, b, text, sf);
            }
            Draw.Border(e.Graphics, new Rectangle(c.X, c.Y, c.Width - 1, c.Height - 1), borderStyle == BorderStyles.Default ? BorderStyles.Simple : borderStyle, Appearance.BorderColor);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
    }

    /// <summary>A label with the suite's appearance (font, colours, image, text layout).</summary>
    public class LabelControl : Label
    {
        BorderStyles borderStyle; string toolTip;
        public LabelControl()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions.Changed += (s, e) => ApplyAppearance();
            AutoSize = true;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public ImageAlignToText ImageAlignToText { get; set; }
        public int IndentBetweenImageAndText { get; set; }
        /// <summary>
        /// AllowHtmlString and LineVisible are only stored here, so tags are drawn as plain text
        /// and no line is drawn. The suite's label renders the HTML tags and draws a line beside
        /// the text when LineVisible is set.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        /// <summary>
        /// Vertical turns AutoSize off here instead of growing the label's height. The getter
        /// reports only Default or None, so a Horizontal value that was set reads back as Default.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; set => AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; }
        public IStyleController StyleController { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.SetTip(this, value); } }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// The getter returns the shared controller's Active flag, not a setting of this label. The
        /// setter only adds or removes the label's tooltip text.
        /// </summary>
        public bool ShowToolTips { get => ToolTipController.DefaultController.Active; set { if (!value) ToolTipController.SetTip(this, null); else ToolTipController.SetTip(this, toolTip); } }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            var img = ImageOptions.Image ?? Appearance.Image;
            if (img != null) { Image = img; ImageAlign = Appearance.Options.UseImageAlign ? Appearance.ImageAlign : ImageOptions.Alignment; }
            var to = Appearance.TextOptions;
            TextAlign = Utils.TextOptions.ToContent(to.HAlignment, to.VAlignment, TextAlign);
            if (to.WordWrap == WordWrap.Wrap && AutoSize) AutoSize = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image != null && ImageAlignToText != ImageAlignToText.None && !string.IsNullOrEmpty(Text))
            {
                // Image beside the text: image first on the named side, text in the rest.
                var r = ClientRectangle; var img = Image; var gap = IndentBetweenImageAndText > 0 ? IndentBetweenImageAndText : 3;
                bool left = ImageAlignToText.ToString().StartsWith("Left"), right = ImageAlignToText.ToString().StartsWith("Right"), top = ImageAlignToText.ToString().StartsWith("Top");
                Rectangle ir, tr;
                if (left || right)
                {
                    ir = new Rectangle(left ? r.X : r.Right - img.Width, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
                    tr = new Rectangle(left ? ir.Right + gap : r.X, r.Y, r.Width - img.Width - gap, r.Height);
                }
                else
                {
                    ir = new Rectangle(r.X + (r.Width - img.Width) / 2, top ? r.Y : r.Bottom - img.Height, img.Width, img.Height);
                    tr = new Rectangle(r.X, top ? ir.Bottom + gap : r.Y, r.Width, r.Height - img.Height - gap);
                }
                if (BackColor != Color.Transparent) using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, r);
                e.Graphics.DrawImage(img, ir);
                TextRenderer.DrawText(e.Graphics, Text, Font, tr, Enabled ? ForeColor : SystemColors.GrayText, ToFlags(TextAlign) | TextFormatFlags.WordBreak);
                return;
            }
            base.OnPaint(e);
        }

        /// <summary>An image beside the text widens (or heightens) the label by the image and its gap.</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            var size = base.GetPreferredSize(proposedSize);
            if (Image == null || ImageAlignToText == ImageAlignToText.None || string.IsNullOrEmpty(Text)) return size;
            var gap = IndentBetweenImageAndText > 0 ? IndentBetweenImageAndText : 3;
            var beside = ImageAlignToText.ToString().StartsWith("Left") || ImageAlignToText.ToString().StartsWith("Right");
            return beside ? new Size(size.Width + Image.Width + gap, Math.Max(size.Height, Image.Height)) : new Size(Math.Max(size.Width, Image.Width), size.Height + Image.Height + gap);
        }

        static TextFormatFlags ToFlags(ContentAlignment a)
        {
            var i = (int)Math.Log((int)a, 2);
            return (i % 4 == 1 ? TextFormatFlags.HorizontalCenter : i % 4 == 2 ? TextFormatFlags.Right : TextFormatFlags.Left) |
                   (i / 4 == 1 ? TextFormatFlags.VerticalCenter : i / 4 == 2 ? TextFormatFlags.Bottom : TextFormatFlags.Top);
        }
    }

    /// <summary>A label whose click is reported as a hyperlink click.</summary>
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; ForeColor = Color.Blue; }
        public event HyperlinkClickEventHandler HyperlinkClick;
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Any click on the label raises HyperlinkClick, and Link is the whole text. The
            // suite's control raises it only for a link marked in the text and passes that link's
            // target.
            HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Link = Text, Text = Text, MouseArgs = e });
        }
    }

    /// <summary>Image settings of a control, telling when they change.</summary>
    public class ImageOptions
    {
        Image image; ContentAlignment alignment = ContentAlignment.MiddleLeft; ImageLocation location;
        public event EventHandler Changed;
        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public ContentAlignment Alignment { get => alignment; set { alignment = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public ImageLocation Location { get => location; set { location = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = -1;
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public object SvgImage { get; set; }
    }

    /// <summary>A button hosting a WinForms Button; Image, ImageLocation and Appearance set its look.</summary>
    public class SimpleButton : BaseControl, IButtonControl
    {
        Image image; ImageLocation imageLocation; BorderStyles buttonStyle; int imageIndex = -1; object imageList; DefaultBoolean allowHtmlDraw; string text;
        public SimpleButton()
        {
            var b = CreateButton();
            b.UseVisualStyleBackColor = true;
            Host(b);
            Appearance.Changed += (s, e) => ApplyLook();
            ImageOptions.Changed += (s, e) => ApplyLook();
            Size = new Size(75, 23);
        }
        protected virtual ButtonBase CreateButton() => new Button();
        protected ButtonBase Button => (ButtonBase)Inner;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AppearanceHovered, AppearancePressed and AppearanceDisabled are never applied; ApplyLook
        /// reads only Appearance. The suite's button switches to them in those states.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get => image ?? ImageOptions.Image; set { image = value; ApplyLook(); } }
        public ImageLocation ImageLocation { get => imageLocation; set { imageLocation = value; ApplyLook(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; ApplyLook(); } }
        public object ImageList { get => imageList; set { imageList = value; ApplyLook(); } }
        public BorderStyles ButtonStyle { get => buttonStyle; set { buttonStyle = value; ApplyLook(); } }
        public bool AllowFocus { get => Button.TabStop; set { Button.TabStop = value; TabStop = value; } }
        /// <summary>
        /// ShowFocusRectangle, AllowGlyphSkinning and AutoWidthInLayoutControl are only stored and
        /// change nothing here.
        /// </summary>
        public DefaultBoolean ShowFocusRectangle { get; set; }
        /// <summary>With HTML drawing on, a "&lt;br&gt;" in the text is drawn as a line break (Text keeps it as given).</summary>
        public DefaultBoolean AllowHtmlDraw { get => allowHtmlDraw; set { allowHtmlDraw = value; if (text != null) Text = text; } }
        /// <summary>
        /// Only "&lt;br&gt;" is converted, and other tags stay in the shown text as written. The
        /// suite's HTML drawing also formats tags such as bold and italic.
        /// </summary>
        public override string Text { get => text ?? base.Text; set { text = value; base.Text = allowHtmlDraw == DefaultBoolean.True ? value?.Replace("<br>", "\n") : value; } }
        public bool AllowGlyphSkinning { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public DialogResult DialogResult { get => ((IButtonControl)Button).DialogResult; set => ((IButtonControl)Button).DialogResult = value; }
        public void NotifyDefault(bool value) => ((IButtonControl)Button).NotifyDefault(value);
        public void PerformClick() { if (CanSelect || Enabled) OnClick(EventArgs.Empty); }
        void IButtonControl.PerformClick() => PerformClick();

        protected virtual void ApplyLook()
        {
            var b = Button;
            Appearance.ApplyTo(b);
            // An empty colour gives the button its default colour again.
            if (Appearance.BackColor.IsEmpty) b.BackColor = Color.Empty;
            b.UseVisualStyleBackColor = Appearance.BackColor.IsEmpty;
            b.FlatStyle = buttonStyle == BorderStyles.NoBorder || buttonStyle == BorderStyles.Flat || buttonStyle == BorderStyles.UltraFlat || buttonStyle == BorderStyles.HotFlat ? FlatStyle.Flat : FlatStyle.Standard;
            if (buttonStyle == BorderStyles.NoBorder) b.FlatAppearance.BorderSize = 0;
            var img = Image;
            if (img == null && imageIndex >= 0) img = (imageList as ImageCollection)?.Images[imageIndex] ?? (imageList as System.Windows.Forms.ImageList)?.Images[imageIndex];
            b.Image = img;
            var loc = ImageOptions.Location != ImageLocation.Default ? ImageOptions.Location : imageLocation;
            b.ImageAlign = Draw.ToContent(loc);
            b.TextImageRelation = string.IsNullOrEmpty(Text) || loc == ImageLocation.MiddleCenter ? TextImageRelation.Overlay :
                loc == ImageLocation.TopCenter || loc == ImageLocation.TopLeft || loc == ImageLocation.TopRight ? TextImageRelation.ImageAboveText :
                loc == ImageLocation.BottomCenter ? TextImageRelation.TextAboveImage : loc == ImageLocation.MiddleRight ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            var to = Appearance.TextOptions;
            b.TextAlign = Utils.TextOptions.ToContent(to.HAlignment == HorzAlignment.Default ? HorzAlignment.Center : to.HAlignment, to.VAlignment, ContentAlignment.MiddleCenter);
            if (to.WordWrap == WordWrap.NoWrap) b.AutoEllipsis = true;
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Button.Enabled = Enabled; }
    }

    /// <summary>A button that stays pressed (Checked) until clicked again.</summary>
    public class CheckButton : SimpleButton
    {
        protected override ButtonBase CreateButton()
        {
            var c = new CheckBox { Appearance = System.Windows.Forms.Appearance.Button, TextAlign = ContentAlignment.MiddleCenter };
            c.CheckedChanged += (s, e) => OnCheckedChanged();
            return c;
        }
        public event EventHandler CheckedChanged;
        public bool Checked { get => ((CheckBox)Button).Checked; set => ((CheckBox)Button).Checked = value; }
        public int GroupIndex { get; set; } = -1;
        /// <summary>
        /// AllowAllUnchecked is never read. Clicking a checked button in a group still unchecks it,
        /// so a group can end with no button checked whatever this property says.
        /// </summary>
        public bool AllowAllUnchecked { get; set; }
        void OnCheckedChanged()
        {
            if (Checked && GroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls) if (c is CheckButton o && o != this && o.GroupIndex == GroupIndex) o.Checked = false;
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A button that shows its DropDownControl (a popup menu or container) below it.</summary>
    public class DropDownButton : SimpleButton
    {
        DropDownArrowStyle arrowStyle;
        public DropDownButton() { Button.Paint += (s, e) => PaintArrow(e.Graphics); }
        public IDXDropDownControl DropDownControl { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get => arrowStyle; set { arrowStyle = value; Button.Invalidate(); } }
        public bool ActAsDropDown { get; set; } = true;
        public bool IsOpened => DropDownControl?.Visible ?? false;
        public event EventHandler ArrowButtonClick;
        public event EventHandler ShowDropDownControl;
        bool ArrowVisible => arrowStyle != DropDownArrowStyle.Hide;
        // Only the split style has an arrow button of its own; Show merges the arrow into the button.
        bool ArrowSplit => arrowStyle == DropDownArrowStyle.Default || arrowStyle == DropDownArrowStyle.SplitButton;
        Rectangle ArrowRect => new Rectangle(Button.Width - 16, 0, 16, Button.Height);
        void PaintArrow(Graphics g)
        {
            if (!ArrowVisible) return;
            var r = ArrowRect; var cx = r.X + r.Width / 2; var cy = r.Y + r.Height / 2;
            g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
        }
        protected override void OnClick(EventArgs e)
        {
            var p = Button.PointToClient(MousePosition);
            if (DropDownControl != null && (ArrowSplit ? ArrowRect.Contains(p) : ActAsDropDown))
            {
                ArrowButtonClick?.Invoke(this, e);
                ShowDropDown();
                return;
            }
            base.OnClick(e);
        }
        public void ShowDropDown()
        {
            ShowDropDownControl?.Invoke(this, EventArgs.Empty);
            DropDownControl?.Show(null, PointToScreen(new Point(0, Height)));
        }
        public void HideDropDown() => DropDownControl?.Hide();
    }

    /// <summary>A panel that scrolls its content.</summary>
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// FireScrollEventOnMouseWheel and AlwaysScrollActiveControlIntoView are only stored here.
        /// Setting the latter to false does not stop the panel from scrolling a focused child into
        /// view.
        /// </summary>
        public bool FireScrollEventOnMouseWheel { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
    }

    /// <summary>Two panels with a splitter.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl() { }
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public int SplitterPosition { get => SplitterDistance; set { if (value > 0) SplitterDistance = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The content shown in a PopupContainerEdit's drop-down: hidden elsewhere, where the designer puts it.</summary>
    public class PopupContainerControl : PanelControl { public PopupContainerControl() { Visible = false; } }

    /// <summary>A message box form; DoShowDialog shows it.</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        protected virtual DialogResult DoShowDialog(IWin32Window aWindow) => ShowDialog(aWindow);
        public DialogResult ShowMessageBoxDialog(IWin32Window aOwner) => DoShowDialog(aOwner);
    }

    /// <summary>Shows messages through MessageBox.Show.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// AllowCustomLookAndFeel is never read. Every overload shows the standard system message
        /// box, not the suite's skinned message form.
        /// </summary>
        public static bool AllowCustomLookAndFeel { get; set; }
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        /// <summary>Buttons given as results are shown as the MessageBoxButtons set holding them; the custom icon is not drawn.</summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButton, MessageBoxIcon messageBeepSound)
        {
            bool Has(DialogResult r) => Array.IndexOf(buttons, r) >= 0;
            var set = Has(DialogResult.Abort) ? MessageBoxButtons.AbortRetryIgnore : Has(DialogResult.Yes) ? (Has(DialogResult.Cancel) ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo)
                : Has(DialogResult.Retry) ? MessageBoxButtons.RetryCancel : Has(DialogResult.Cancel) ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            var def = defaultButton == 1 ? MessageBoxDefaultButton.Button2 : defaultButton == 2 ? MessageBoxDefaultButton.Button3 : MessageBoxDefaultButton.Button1;
            return owner == null ? MessageBox.Show(text, caption, set, messageBeepSound, def) : MessageBox.Show(owner, text, caption, set, messageBeepSound, def);
        }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics g, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        { Graphics = g; Cache = new GraphicsCache(g); Appearance = appearance; Bounds = bounds; Item = item; Index = index; State = state; }
        public Graphics Graphics { get; }
        public GraphicsCache Cache { get; }
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public int Index { get; }
        public DrawItemState State { get; }
        public bool Handled { get; set; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);
}

namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceMarker { } }
