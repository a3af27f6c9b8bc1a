// Stands in for the commercial UI suite (DevExpress.XtraCharts, DevExpress.Charts.Native): a chart control that
// keeps its series and their points (given or read from a data source) and draws them with GDI+ on an XY,
// swift-plot, polar or radar diagram, with titles, constant lines and text annotations.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Charts.Native
{
    public interface ISeries { bool Visible { get; set; } string Name { get; } }
}


namespace DevExpress.XtraCharts
{
    using DevExpress.Charts.Native;

    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    public enum MarkerKind { Square, Diamond, Triangle, InvertedTriangle, Circle, Plus, Cross, Star, Pentagon, Hexagon }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum SortingMode { None, Ascending, Descending }
    public enum ChartTitleDockStyle { Top, Bottom, Left, Right }
    public enum ChartElementVisibility { Visible, Hidden, Auto }
    public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }
    public enum ShapeKind { Rectangle, RoundedRectangle, Ellipse }
    public enum DockCorner { LeftTop, RightTop, LeftBottom, RightBottom }
    public enum AnnotationConnectorStyle { None, Line, Arrow, NotchedArrow, Tail }
    public enum PolarRotationDirection { Clockwise, Counterclockwise }
    public enum StringAlignment2 { Near, Center, Far }

    public class ChartElement : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }

    /// <summary>
    /// DashStyle is stored but not used: this stub draws every series line and constant line with a
    /// solid pen. DevExpress draws the chosen dash pattern.
    /// </summary>
    public class LineStyle { public int Thickness { get; set; } = 1; public DashStyle DashStyle { get; set; } = DashStyle.Solid; }
    public class FillStyle { public FillMode FillMode { get; set; } = FillMode.Solid; }
    public class MarkerOptions
    {
        public MarkerKind Kind { get; set; } = MarkerKind.Circle;
        public int Size { get; set; } = 8;
        public Color BorderColor { get; set; }
        public bool BorderVisible { get; set; } = true;
        public Color Color { get; set; }
        public FillStyle FillStyle { get; } = new FillStyle();
    }
    public class BorderOptions { public DefaultBoolean Visibility { get; set; } public Color Color { get; set; } public int Thickness { get; set; } = 1; }

    public class SeriesPoint : ChartElement
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params object[] values) { Argument = Convert.ToString(argument, CultureInfo.InvariantCulture); ArgumentValue = argument; Values = values.Select(v => Convert.ToDouble(v, CultureInfo.InvariantCulture)).ToArray(); }
        public SeriesPoint(double argument, params double[] values) { ArgumentValue = argument; Argument = argument.ToString(CultureInfo.InvariantCulture); Values = values; }
        public SeriesPoint(DateTime argument, params double[] values) { ArgumentValue = argument; Argument = argument.ToString(CultureInfo.InvariantCulture); Values = values; }
        public string Argument { get; set; }
        public object ArgumentValue { get; set; }
        public double NumericalArgument => ArgumentValue is DateTime d ? d.ToOADate() : double.TryParse(Argument, NumberStyles.Any, CultureInfo.InvariantCulture, out var x) ? x : 0;
        public DateTime DateTimeArgument => ArgumentValue is DateTime d ? d : DateTime.MinValue;
        public double[] Values { get; set; } = new double[0];
        public double Value => Values.Length > 0 ? Values[0] : double.NaN;
        public object Tag { get; set; }
        public Color Color { get; set; }
        public bool IsEmpty { get; set; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        internal Action Changed;
        public void AddRange(SeriesPoint[] points) { foreach (var p in points) Items.Add(p); Changed?.Invoke(); }
        public void AddPoint(object argument, double value) => Add(new SeriesPoint(argument, value));
        /// <summary>
        /// BeginUpdate does nothing in this stub, so each Add or Insert between BeginUpdate and
        /// EndUpdate still raises Changed and redraws the chart at once. In DevExpress, BeginUpdate
        /// holds back updates until EndUpdate is called.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => Changed?.Invoke();
        protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class SeriesLabelBase : ChartElement
    {
        public string TextPattern { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
        public BorderOptions Border { get; } = new BorderOptions();
    }
    public class PointSeriesLabel : SeriesLabelBase { }
    public class RadarPointSeriesLabel : SeriesLabelBase { public int Angle { get; set; } public Color LineColor { get; set; } public int LineLength { get; set; } }
    public class PolarSeriesLabel : SeriesLabelBase { }

    /// <summary>How a series is drawn.</summary>
    public class SeriesViewBase : ChartElement
    {
        public Color Color { get; set; }
        internal virtual bool Lines => false;
        internal virtual bool Markers => true;
        internal virtual bool Area => false;
        internal virtual MarkerOptions Marker => null;
        internal virtual LineStyle Line => null;
        internal virtual bool Polar => false;
        internal virtual SeriesLabelBase CreateLabel() => new PointSeriesLabel();
    }
    public class PointSeriesView : SeriesViewBase { public MarkerOptions PointMarkerOptions { get; } = new MarkerOptions(); internal override MarkerOptions Marker => PointMarkerOptions; }
    public class LineSeriesView : SeriesViewBase
    {
        public LineStyle LineStyle { get; } = new LineStyle();
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
        public DefaultBoolean MarkerVisibility { get; set; }
        internal override bool Lines => true;
        internal override bool Markers => MarkerVisibility == DefaultBoolean.True;
        internal override MarkerOptions Marker => LineMarkerOptions;
        internal override LineStyle Line => LineStyle;
    }
    /// <summary>
    /// This stub adds nothing to LineSeriesView, so a spline series is drawn as straight segments
    /// between points. DevExpress draws a smooth curve through them.
    /// </summary>
    public class SplineSeriesView : LineSeriesView { }
    public class AreaSeriesView : LineSeriesView { internal override bool Area => true; }
    public class SwiftPlotSeriesView : SeriesViewBase { public LineStyle LineStyle { get; } = new LineStyle(); internal override bool Lines => true; internal override bool Markers => false; internal override LineStyle Line => LineStyle; }
    public class RadarPointSeriesView : PointSeriesView { internal override bool Polar => true; internal override SeriesLabelBase CreateLabel() => new RadarPointSeriesLabel(); }
    public class PolarPointSeriesView : RadarPointSeriesView { }
    public class RadarLineSeriesView : LineSeriesView { internal override bool Polar => true; public bool Closed { get; set; } }
    public class PolarLineSeriesView : RadarLineSeriesView { }
    public class RadarAreaSeriesView : RadarLineSeriesView { internal override bool Area => true; public byte Transparency { get; set; } = 135; }
    public class PolarAreaSeriesView : RadarAreaSeriesView { }

    /// <summary>A series: its points (or the data members to read them from) and its view.</summary>
    public class Series : ChartElement, ISeries
    {
        SeriesViewBase view = new LineSeriesView(); object dataSource; bool visible = true;
        internal ChartControl Owner;
        public Series() { Points.Changed = Redraw; Label = view.CreateLabel(); }
        /// <summary>
        /// The viewType argument is ignored in this stub, so the series keeps its default
        /// LineSeriesView. The DevExpress constructor creates a view of the given type.
        /// </summary>
        public Series(string name, ViewType viewType) : this() { Name = name; }
        public string Name { get; set; }
        public string LegendText { get; set; }
        public SeriesViewBase View { get => view; set { view = value ?? new LineSeriesView(); Label = view.CreateLabel(); Redraw(); } }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public bool Visible { get => visible; set { visible = value; Redraw(); } }
        public bool ShowInLegend { get; set; } = true;
        public bool CheckableInLegend { get; set; }
        public bool CheckedInLegend { get; set; } = true;
        /// <summary>
        /// This stub draws no point labels whatever this is set to. In DevExpress, setting it to
        /// True shows a label at each point.
        /// </summary>
        public DefaultBoolean LabelsVisibility { get; set; }
        public DefaultBoolean ToolTipEnabled { get; set; }
        public DefaultBoolean CrosshairLabelVisibility { get; set; }
        public DefaultBoolean CrosshairHighlightPoints { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        public SortingMode SeriesPointsSorting { get; set; }
        public SeriesLabelBase Label { get; set; }
        public object Tag { get; set; }
        public object DataSource { get => dataSource; set { dataSource = value; Redraw(); } }
        public string ArgumentDataMember { get; set; }
        public StringCollection ValueDataMembers { get; } = new StringCollection();
        public string ValueDataMembersSerializable { get => string.Join(";", ValueDataMembers); set { ValueDataMembers.Clear(); if (value != null) ValueDataMembers.AddRange(value.Split(';')); } }
        void Redraw() => Owner?.Invalidate();

        /// <summary>The points drawn: the given points, or those read from the data source, sorted as set.</summary>
        internal List<SeriesPoint> DrawnPoints()
        {
            var src = dataSource ?? Owner?.DataSource;
            IEnumerable<SeriesPoint> pts = Points;
            if (src != null && ValueDataMembers.Count > 0)
            {
                var list = src is IListSource ls ? ls.GetList() : src as IEnumerable;
                if (list != null)
                    pts = list.Cast<object>().Select(r => new SeriesPoint
                    {
                        ArgumentValue = Xtra.Field(r, ArgumentDataMember), Argument = Convert.ToString(Xtra.Field(r, ArgumentDataMember), CultureInfo.InvariantCulture),
                        Values = ValueDataMembers.Select(m => Xtra.ToDouble(Xtra.Field(r, m))).ToArray()
                    }).ToList();
            }
            var l = pts.ToList();
            if (SeriesPointsSorting == SortingMode.Ascending) l = l.OrderBy(p => p.NumericalArgument).ToList();
            if (SeriesPointsSorting == SortingMode.Descending) l = l.OrderByDescending(p => p.NumericalArgument).ToList();
            return l;
        }
    }

    public enum ViewType { Line, Point, Spline, Area, SwiftPlot, PolarLine, PolarPoint, PolarArea, RadarLine, RadarPoint, RadarArea }

    public class StringCollection : List<string> { public new void AddRange(IEnumerable<string> s) => base.AddRange(s); public new string this[int i] => i < Count ? base[i] : null; }

    public class SeriesCollection : Collection<Series>
    {
        readonly ChartControl owner;
        internal SeriesCollection(ChartControl o) { owner = o; }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { item.Owner = owner; base.InsertItem(index, item); owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
        public Series this[string name] => this.FirstOrDefault(s => s.Name == name);
    }

    public class SeriesTemplate : Series { }

    public class Title : ChartElement
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public bool Visible { get; set; } = true;
        public DefaultBoolean Visibility { get => Visible ? DefaultBoolean.True : DefaultBoolean.False; set => Visible = value != DefaultBoolean.False; }
        /// <summary>
        /// Alignment is ignored by this stub. Top and bottom titles are always centred across the
        /// chart, unlike DevExpress, which places titles near, centre or far as set.
        /// </summary>
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
    }
    public class ChartTitle : Title { public ChartTitleDockStyle Dock { get; set; } public bool WordWrap { get; set; } }
    public class AxisTitle : Title { public AxisTitle() { Visible = false; } }
    public class ConstantLineTitle : Title { public bool ShowBelowLine { get; set; } }

    public class ChartTitleCollection : List<ChartTitle> { public void AddRange(ChartTitle[] titles) => base.AddRange(titles); }

    public class ConstantLine : ChartElement
    {
        public ConstantLine() { }
        public ConstantLine(string name, object axisValue) { Name = name; AxisValue = axisValue; }
        public string Name { get; set; }
        public object AxisValue { get; set; }
        public Color Color { get; set; } = Color.Red;
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        public LineStyle LineStyle { get; } = new LineStyle();
        public ConstantLineTitle Title { get; } = new ConstantLineTitle();
    }
    public class ConstantLineCollection : List<ConstantLine> { public void AddRange(ConstantLine[] lines) => base.AddRange(lines); }

    public class GridLines { public bool Visible { get; set; } = true; public bool MinorVisible { get; set; } public Color Color { get; set; } = Color.Gainsboro; }
    public class AxisRange { public bool AutoSideMargins { get; set; } = true; public double SideMarginsValue { get; set; } public object MinValue { get; set; } public object MaxValue { get; set; } public bool Auto { get; set; } = true; public void SetMinMaxValues(object min, object max) { MinValue = min; MaxValue = max; Auto = false; } }
    public class WholeRange : AxisRange { }
    public class VisualRange : AxisRange { }
    public class AxisLabel { public string TextPattern { get; set; } public bool Visible { get; set; } = true; public Font Font { get; set; } public Color TextColor { get; set; } public int Angle { get; set; } }
    public class NumericScaleOptions { public bool AutoGrid { get; set; } = true; public double GridSpacing { get; set; } = 1; }

    /// <summary>An axis: its range, grid lines, constant lines and labels.</summary>
    public class AxisBase : ChartElement
    {
        public DefaultBoolean Visibility { get; set; }
        public bool Visible { get => Visibility != DefaultBoolean.False; set => Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; }
        public string VisibleInPanesSerializable { get; set; }
        public GridLines GridLines { get; } = new GridLines();
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisRange Range { get; } = new AxisRange();
        public WholeRange WholeRange { get; } = new WholeRange();
        public VisualRange VisualRange { get; } = new VisualRange();
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
        public Color Color { get; set; } = Color.Gray;
        public int Thickness { get; set; } = 1;
        /// <summary>
        /// Reverse and Logarithmic are stored but not read by this stub's drawing, which always
        /// maps values linearly with the minimum at the left or bottom. DevExpress flips the axis
        /// or uses a logarithmic scale.
        /// </summary>
        public bool Reverse { get; set; }
        public bool Logarithmic { get; set; }
        internal (double min, double max)? Fixed()
        {
            foreach (var r in new AxisRange[] { VisualRange, WholeRange, Range })
                if (r.MinValue != null && r.MaxValue != null) return (Xtra.ToDouble(r.MinValue), Xtra.ToDouble(r.MaxValue));
            return null;
        }
    }
    public class AxisXBase : AxisBase { }
    public class AxisYBase : AxisBase { }
    public class AxisX : AxisXBase { }
    public class AxisY : AxisYBase { }
    public class AxisX3D : AxisXBase { }
    public class SwiftPlotDiagramAxisX : AxisX { }
    public class SwiftPlotDiagramAxisY : AxisY { }
    public class RadarAxisX : AxisXBase { }
    public class RadarAxisY : AxisYBase { public Color InterlacedColor { get; set; } public bool Interlaced { get; set; } }
    public class PolarAxisX : RadarAxisX { }
    public class PolarAxisY : RadarAxisY { }
    public class SecondaryAxisY : AxisY { }
    public class SecondaryAxisYCollection : List<SecondaryAxisY> { }

    public class Diagram : ChartElement { }
    /// <summary>
    /// Rotated is not read by this stub, which always puts arguments on the horizontal axis.
    /// DevExpress swaps the argument and value axes when it is true.
    /// </summary>
    public class XYDiagram2D : Diagram { public Color DefaultPaneBackColor { get; set; } public bool Rotated { get; set; } }
    public class XYDiagram : XYDiagram2D
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        /// <summary>
        /// Secondary Y axes are kept but never drawn by this stub. Every series is scaled against
        /// the primary AxisY, unlike DevExpress, which binds a series to its own secondary axis.
        /// </summary>
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
    }
    public class SwiftPlotDiagram : XYDiagram2D
    {
        public SwiftPlotDiagramAxisX AxisX { get; } = new SwiftPlotDiagramAxisX();
        public SwiftPlotDiagramAxisY AxisY { get; } = new SwiftPlotDiagramAxisY();
    }
    public class RadarDiagram : Diagram
    {
        public virtual RadarAxisX AxisX { get; } = new RadarAxisX();
        public virtual RadarAxisY AxisY { get; } = new RadarAxisY();
        public double StartAngleInDegrees { get; set; }
        public PolarRotationDirection RotationDirection { get; set; } = PolarRotationDirection.Counterclockwise;
        public Color BackColor { get; set; }
    }
    public class PolarDiagram : RadarDiagram
    {
        public override RadarAxisX AxisX { get; } = new PolarAxisX();
        public override RadarAxisY AxisY { get; } = new PolarAxisY();
    }

    public class Legend : ChartElement
    {
        public string Name { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public bool Visible { get => Visibility != DefaultBoolean.False; set => Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; }
        /// <summary>
        /// This stub ignores both alignment properties and always draws the legend at the right
        /// edge, starting at the top of the plot area. DevExpress positions the legend as these are
        /// set.
        /// </summary>
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; }
    }
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }

    public class AnnotationAnchorPoint : ChartElement { }
    public class ChartAnchorPoint : AnnotationAnchorPoint { public int X { get; set; } public int Y { get; set; } }
    public class PaneAnchorPoint : AnnotationAnchorPoint { }
    public class AnnotationShapePosition : ChartElement { }
    public class FreePosition : AnnotationShapePosition { public DockCorner DockCorner { get; set; } public object DockTarget { get; set; } public RectangleIndents InnerIndents { get; } = new RectangleIndents(); }
    public class RectangleIndents : ChartElement { public int Left { get; set; } public int Top { get; set; } public int Right { get; set; } public int Bottom { get; set; } }
    public class RelativePosition : AnnotationShapePosition { public double Angle { get; set; } public double ConnectorLength { get; set; } }

    public class Annotation : ChartElement
    {
        public string Name { get; set; }
        public AnnotationAnchorPoint AnchorPoint { get; set; } = new ChartAnchorPoint();
        public AnnotationShapePosition ShapePosition { get; set; } = new FreePosition();
        /// <summary>
        /// ShapeKind and ConnectorStyle are ignored by this stub. A text annotation is always a
        /// plain rectangle with no connector, unlike DevExpress, which draws rounded or elliptic
        /// shapes and a connector to the anchor.
        /// </summary>
        public ShapeKind ShapeKind { get; set; }
        public AnnotationConnectorStyle ConnectorStyle { get; set; }
        public BorderOptions Border { get; } = new BorderOptions();
        public bool AutoHeight { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public int Width { get; set; }
        public int Height { get; set; }
        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; } = Color.White;
    }
    public class TextAnnotation : Annotation
    {
        public string Text { get; set; }
        public string[] Lines { get => (Text ?? "").Split('\n'); set => Text = string.Join("\n", value ?? new string[0]); }
        public Font Font { get; set; }
        public Color TextColor { get; set; } = Color.Black;
    }
    public class AnnotationRepository : List<Annotation>
    {
        public void AddRange(Annotation[] items) => base.AddRange(items);
        public Annotation this[string name] => this.FirstOrDefault(a => a.Name == name);
    }

    public class CustomDrawAxisLabelEventArgs : EventArgs
    {
        public CustomDrawAxisLabelEventArgs(AxisBase axis, AxisLabelItem item) { Axis = axis; Item = item; }
        public AxisBase Axis { get; }
        public AxisLabelItem Item { get; }
    }
    public class AxisLabelItem
    {
        public AxisBase Axis { get; set; }
        public object AxisValue { get; set; }
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; }
    }
    public delegate void CustomDrawAxisLabelEventHandler(object sender, CustomDrawAxisLabelEventArgs e);

    static class Xtra
    {
        internal static object Field(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is System.Data.DataRowView drv) return drv[field];
            return TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
        }
        internal static double ToDouble(object v) =>
            v == null || v is DBNull ? double.NaN : v is DateTime d ? d.ToOADate() : v is TimeSpan t ? t.TotalSeconds :
            double.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out var x) ? x : double.NaN;
        static readonly Color[] palette = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Teal, Color.Crimson, Color.SaddleBrown };
        internal static Color ColorOf(Series s, int i) => s.View.Color.IsEmpty ? palette[i % palette.Length] : s.View.Color;
    }

    /// <summary>Draws its series on its diagram.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        Diagram diagram; object dataSource; int init;
        public ChartControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Series = new SeriesCollection(this); BackColor = Color.White;
        }
        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public SeriesTemplate SeriesTemplate { get; } = new SeriesTemplate();
        public Diagram Diagram { get => diagram; set { diagram = value; Invalidate(); } }
        public object DataSource { get => dataSource; set { dataSource = value; Invalidate(); } }
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public AnnotationRepository AnnotationRepository { get; } = new AnnotationRepository();
        public AnnotationRepository Annotations => AnnotationRepository;
        /// <summary>
        /// CrosshairEnabled, ToolTipEnabled and ToolTipController are only stored here. This stub
        /// shows no crosshair or tooltips on hover, as DevExpress does when they are enabled.
        /// </summary>
        public DefaultBoolean CrosshairEnabled { get; set; }
        public DefaultBoolean ToolTipEnabled { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public bool RuntimeHitTesting { get; set; }
        public event CustomDrawAxisLabelEventHandler CustomDrawAxisLabel;
        public Series GetSeriesByName(string name) => Series[name];
        public void RefreshData() => Invalidate();
        public void BeginInit() => init++;
        public void EndInit() { if (init > 0) init--; Invalidate(); }
        /// <summary>A new chart with the same series, diagram, titles and annotations.</summary>
        public object Clone()
        {
            var c = new ChartControl { Diagram = diagram, DataSource = dataSource, Size = Size, BackColor = BackColor, Font = Font };
            foreach (var s in Series) { var n = new Series { Name = s.Name, LegendText = s.LegendText, View = s.View, Visible = s.Visible, ShowInLegend = s.ShowInLegend, DataSource = s.DataSource, ArgumentDataMember = s.ArgumentDataMember, SeriesPointsSorting = s.SeriesPointsSorting, ArgumentScaleType = s.ArgumentScaleType }; n.ValueDataMembers.AddRange(s.ValueDataMembers); n.Points.AddRange(s.Points.ToArray()); c.Series.Add(n); }
            c.Titles.AddRange(Titles); c.AnnotationRepository.AddRange(AnnotationRepository); c.Legend.Visibility = Legend.Visibility;
            return c;
        }
        public void ExportToImage(string fileName, System.Drawing.Imaging.ImageFormat format)
        {
            using (var b = new Bitmap(Math.Max(1, Width), Math.Max(1, Height))) { DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height)); b.Save(fileName, format); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (init > 0) return;
            var g = e.Graphics; g.SmoothingMode = SmoothingMode.AntiAlias;
            var area = ClientRectangle; area.Inflate(-6, -6);
            foreach (var t in Titles.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
            {
                var f = t.Font ?? new Font(Font.FontFamily, 12f); var sz = g.MeasureString(t.Text, f).ToSize();
                using (var b = new SolidBrush(t.TextColor.IsEmpty ? ForeColor : t.TextColor))
                {
                    if (t.Dock == ChartTitleDockStyle.Left || t.Dock == ChartTitleDockStyle.Right)
                    {
                        var st = g.Save(); var x = t.Dock == ChartTitleDockStyle.Left ? area.X : area.Right - sz.Height;
                        g.TranslateTransform(x, area.Y + area.Height / 2f + sz.Width / 2f); g.RotateTransform(-90); g.DrawString(t.Text, f, b, 0, 0); g.Restore(st);
                        if (t.Dock == ChartTitleDockStyle.Left) area.X += sz.Height + 4; area.Width -= sz.Height + 4;
                    }
                    else
                    {
                        var y = t.Dock == ChartTitleDockStyle.Bottom ? area.Bottom - sz.Height : area.Y;
                        g.DrawString(t.Text, f, b, area.X + (area.Width - sz.Width) / 2f, y);
                        if (t.Dock == ChartTitleDockStyle.Top) area.Y += sz.Height + 4; area.Height -= sz.Height + 4;
                    }
                }
            }
            var series = Series.Where(s => s.Visible).ToList();
            if (Legend.Visibility != DefaultBoolean.False && series.Any(s => s.ShowInLegend && !string.IsNullOrEmpty(s.LegendText ?? s.Name))) area.Width -= DrawLegend(g, area, series);
            if (diagram is RadarDiagram rd || series.Any(s => s.View.Polar)) DrawPolar(g, area, series, diagram as RadarDiagram ?? new PolarDiagram());
            else DrawXY(g, area, series);
            foreach (var a in AnnotationRepository.OfType<TextAnnotation>().Where(a => a.Visible && !string.IsNullOrEmpty(a.Text)))
            {
                var f = a.Font ?? Font; var sz = g.MeasureString(a.Text, f); var p = a.AnchorPoint is ChartAnchorPoint cp ? new PointF(cp.X, cp.Y) : PointF.Empty;
                if (a.ShapePosition is FreePosition fp && (fp.DockCorner == DockCorner.LeftBottom || fp.DockCorner == DockCorner.RightBottom)) p.Y = ClientSize.Height - sz.Height - 4 - p.Y % ClientSize.Height * 0;
                if (a.ShapePosition is FreePosition fr && (fr.DockCorner == DockCorner.RightTop || fr.DockCorner == DockCorner.RightBottom)) p.X = ClientSize.Width - sz.Width - 4;
                var r = new RectangleF(p, sz);
                using (var b = new SolidBrush(a.BackColor)) g.FillRectangle(b, r);
                if (a.Border.Visibility != DefaultBoolean.False) g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                using (var b = new SolidBrush(a.TextColor)) g.DrawString(a.Text, f, b, r);
            }
        }

        int DrawLegend(Graphics g, Rectangle area, List<Series> series)
        {
            var items = series.Where(s => s.ShowInLegend && !string.IsNullOrEmpty(s.LegendText ?? s.Name)).ToList();
            int w = items.Max(s => (int)g.MeasureString(s.LegendText ?? s.Name, Font).Width) + 24, y = area.Y;
            for (int i = 0; i < items.Count; i++)
            {
                using (var b = new SolidBrush(Xtra.ColorOf(items[i], Series.IndexOf(items[i])))) g.FillRectangle(b, area.Right - w, y + 3, 10, 10);
                using (var b = new SolidBrush(ForeColor)) g.DrawString(items[i].LegendText ?? items[i].Name, Font, b, area.Right - w + 14, y);
                y += Font.Height + 2;
            }
            return w + 4;
        }

        string AxisText(AxisBase axis, double v, string fallback)
        {
            var item = new AxisLabelItem { Axis = axis, AxisValue = v, Text = fallback, TextColor = ForeColor, Font = Font };
            CustomDrawAxisLabel?.Invoke(this, new CustomDrawAxisLabelEventArgs(axis, item));
            return item.Text;
        }

        static (double, double) Range(IEnumerable<double> values, (double, double)? fixedRange)
        {
            if (fixedRange.HasValue) return fixedRange.Value;
            var l = values.Where(v => !double.IsNaN(v) && !double.IsInfinity(v)).ToList();
            if (l.Count == 0) return (0, 1);
            double min = l.Min(), max = l.Max();
            if (max - min < 1e-12) { min -= 1; max += 1; }
            return (min, max);
        }

        void DrawXY(Graphics g, Rectangle area, List<Series> series)
        {
            AxisBase ax = (diagram as XYDiagram)?.AxisX ?? (AxisBase)(diagram as SwiftPlotDiagram)?.AxisX ?? new AxisX();
            AxisBase ay = (diagram as XYDiagram)?.AxisY ?? (AxisBase)(diagram as SwiftPlotDiagram)?.AxisY ?? new AxisY();
            var data = series.Select(s => (s, pts: s.DrawnPoints())).ToList();
            bool qualitative = data.Any(d => d.s.ArgumentScaleType == ScaleType.Qualitative || d.pts.Any(p => !(p.ArgumentValue is DateTime) && !double.TryParse(p.Argument, NumberStyles.Any, CultureInfo.InvariantCulture, out _)));
            var cats = qualitative ? data.SelectMany(d => d.pts.Select(p => p.Argument)).Distinct().ToList() : null;
            Func<SeriesPoint, double> X = p => qualitative ? cats.IndexOf(p.Argument) : p.NumericalArgument;
            var (x0, x1) = Range(data.SelectMany(d => d.pts.Select(X)).Concat(ax.ConstantLines.Select(c => Xtra.ToDouble(c.AxisValue))), ax.Fixed());
            var (y0, y1) = Range(data.SelectMany(d => d.pts.SelectMany(p => p.Values)).Concat(ay.ConstantLines.Select(c => Xtra.ToDouble(c.AxisValue))), ay.Fixed());
            var plot = Rectangle.FromLTRB(area.X + (ay.Visible ? 48 : 4), area.Y + 4, area.Right - 8, area.Bottom - (ax.Visible ? 22 : 4));
            if (plot.Width <= 0 || plot.Height <= 0) return;
            Func<double, float> PX = x => (float)(plot.X + (x - x0) / (x1 - x0) * plot.Width);
            Func<double, float> PY = y => (float)(plot.Bottom - (y - y0) / (y1 - y0) * plot.Height);
            using (var grid = new Pen(ay.GridLines.Color))
                for (int i = 0; i <= 5; i++)
                {
                    double yv = y0 + (y1 - y0) * i / 5, xv = x0 + (x1 - x0) * i / 5;
                    if (ay.GridLines.Visible) g.DrawLine(grid, plot.X, PY(yv), plot.Right, PY(yv));
                    if (ay.Visible) using (var b = new SolidBrush(ForeColor)) g.DrawString(AxisText(ay, yv, yv.ToString("G4")), Font, b, area.X, PY(yv) - Font.Height / 2);
                    if (ax.Visible && !qualitative) using (var b = new SolidBrush(ForeColor)) g.DrawString(AxisText(ax, xv, ax is SwiftPlotDiagramAxisX || data.Any(d => d.pts.Any(p => p.ArgumentValue is DateTime)) ? DateTime.FromOADate(Math.Max(-657434, Math.Min(2958465, xv))).ToLongTimeString() : xv.ToString("G4")), Font, b, PX(xv) - 10, plot.Bottom + 2);
                }
            if (qualitative && ax.Visible) for (int i = 0; i < cats.Count; i++) using (var b = new SolidBrush(ForeColor)) g.DrawString(AxisText(ax, i, cats[i]), Font, b, PX(i) - 10, plot.Bottom + 2);
            g.DrawRectangle(Pens.Gray, plot);
            var clip = g.Clip; g.SetClip(plot);
            foreach (var (s, pts) in data) DrawSeries(g, s, pts.Select(p => new PointF(PX(X(p)), PY(p.Value))).ToList(), Series.IndexOf(s), PY(Math.Max(y0, 0)));
            foreach (var c in ay.ConstantLines.Where(c => c.Visible)) using (var p = new Pen(c.Color, c.LineStyle.Thickness)) { var y = PY(Xtra.ToDouble(c.AxisValue)); g.DrawLine(p, plot.X, y, plot.Right, y); if (c.Title.Visible) g.DrawString(c.Title.Text ?? c.Name, Font, Brushes.Black, plot.X + 2, y - Font.Height); }
            foreach (var c in ax.ConstantLines.Where(c => c.Visible)) using (var p = new Pen(c.Color, c.LineStyle.Thickness)) { var x = PX(Xtra.ToDouble(c.AxisValue)); g.DrawLine(p, x, plot.Y, x, plot.Bottom); }
            g.Clip = clip;
        }

        void DrawPolar(Graphics g, Rectangle area, List<Series> series, RadarDiagram d)
        {
            var data = series.Select(s => (s, pts: s.DrawnPoints())).ToList();
            var (r0, r1) = Range(data.SelectMany(x => x.pts.Select(p => p.Value)).Append(0), d.AxisY.Fixed());
            int size = Math.Min(area.Width, area.Height) - 30; if (size <= 0) return;
            var c = new PointF(area.X + area.Width / 2f, area.Y + area.Height / 2f); float R = size / 2f;
            double sign = d.RotationDirection == PolarRotationDirection.Clockwise ? 1 : -1;
            Func<double, double, PointF> P = (angle, v) =>
            {
                var a = (d.StartAngleInDegrees + sign * angle) * Math.PI / 180; var rr = (v - r0) / (r1 - r0) * R;
                return new PointF((float)(c.X + rr * Math.Cos(a)), (float)(c.Y + rr * Math.Sin(a)));
            };
            if (!d.BackColor.IsEmpty) using (var b = new SolidBrush(d.BackColor)) g.FillEllipse(b, c.X - R, c.Y - R, 2 * R, 2 * R);
            if (d.AxisY.GridLines.Visible) for (int i = 1; i <= 4; i++) { var rr = R * i / 4; g.DrawEllipse(Pens.Gainsboro, c.X - rr, c.Y - rr, 2 * rr, 2 * rr); }
            if (d.AxisX.GridLines.Visible) for (int a = 0; a < 360; a += 30) g.DrawLine(Pens.Gainsboro, c, P(a, r1));
            g.DrawEllipse(Pens.Gray, c.X - R, c.Y - R, 2 * R, 2 * R);
            if (d.AxisX.Visible) for (int a = 0; a < 360; a += 30) { var p = P(a, r1 + (r1 - r0) * 0.07); using (var b = new SolidBrush(ForeColor)) g.DrawString(AxisText(d.AxisX, a, a + "°"), Font, b, p.X - 10, p.Y - Font.Height / 2); }
            if (d.AxisY.Visible) for (int i = 1; i <= 4; i++) { var v = r0 + (r1 - r0) * i / 4; var p = P(0, v); using (var b = new SolidBrush(ForeColor)) g.DrawString(AxisText(d.AxisY, v, v.ToString("G4")), Font, b, p); }
            foreach (var (s, pts) in data)
            {
                // Radar views here also take each point's numerical argument as its angle in
                // degrees, the same as polar views. DevExpress spreads radar arguments evenly
                // around the circle instead.
                var l = pts.Select(p => P(p.NumericalArgument, p.Value)).ToList();
                if (s.View is RadarLineSeriesView rl && rl.Closed && l.Count > 1) l.Add(l[0]);
                DrawSeries(g, s, l, Series.IndexOf(s), null, c);
            }
        }

        void DrawSeries(Graphics g, Series s, List<PointF> pts, int index, float? baseY, PointF? center = null)
        {
            var v = s.View; var color = Xtra.ColorOf(s, index);
            pts = pts.Where(p => !float.IsNaN(p.X) && !float.IsNaN(p.Y) && !float.IsInfinity(p.X) && !float.IsInfinity(p.Y)).ToList();
            if (v.Area && pts.Count > 2)
            {
                using (var b = new SolidBrush(Color.FromArgb(255 - ((v as RadarAreaSeriesView)?.Transparency ?? 145), color)))
                {
                    var poly = center.HasValue ? pts : pts.Prepend(new PointF(pts[0].X, baseY ?? pts[0].Y)).Append(new PointF(pts[pts.Count - 1].X, baseY ?? pts[0].Y)).ToList();
                    g.FillPolygon(b, poly.ToArray());
                }
            }
            if (v.Lines && pts.Count > 1) using (var p = new Pen(color, Math.Max(1, v.Line?.Thickness ?? 1))) g.DrawLines(p, pts.ToArray());
            if (!v.Markers && v.Lines) return;
            var m = v.Marker ?? new MarkerOptions(); float r = Math.Max(2, m.Size) / 2f;
            using (var pen = new Pen(m.BorderVisible && !m.BorderColor.IsEmpty ? m.BorderColor : color))
            using (var b = new SolidBrush(color))
                foreach (var p in pts)
                {
                    // Only Cross, Plus, Square and Star get their own shapes in this stub.
                    // Diamond, Triangle, InvertedTriangle, Pentagon, Hexagon and Circle all fall
                    // to the default case and are drawn as circles, unlike DevExpress, which draws
                    // each kind.
                    switch (m.Kind)
                    {
                        case MarkerKind.Cross: g.DrawLine(new Pen(color, 2), p.X - r, p.Y - r, p.X + r, p.Y + r); g.DrawLine(new Pen(color, 2), p.X - r, p.Y + r, p.X + r, p.Y - r); break;
                        case MarkerKind.Plus: g.DrawLine(pen, p.X - r, p.Y, p.X + r, p.Y); g.DrawLine(pen, p.X, p.Y - r, p.X, p.Y + r); break;
                        case MarkerKind.Square: g.FillRectangle(b, p.X - r, p.Y - r, 2 * r, 2 * r); break;
                        case MarkerKind.Star:
                            var star = Enumerable.Range(0, 10).Select(i => { var a = -Math.PI / 2 + i * Math.PI / 5; var rr = i % 2 == 0 ? r : r / 2; return new PointF((float)(p.X + rr * Math.Cos(a)), (float)(p.Y + rr * Math.Sin(a))); }).ToArray();
                            g.FillPolygon(b, star); g.DrawPolygon(pen, star); break;
                        default: g.FillEllipse(b, p.X - r, p.Y - r, 2 * r, 2 * r); if (m.BorderVisible) g.DrawEllipse(pen, p.X - r, p.Y - r, 2 * r, 2 * r); break;
                    }
                }
        }
    }
}

namespace DevExpress.XtraCharts.Designer
{
    /// <summary>The chart designer: here a window showing the chart's series and their settings.</summary>
    public class ChartDesigner
    {
        readonly ChartControl chart;
        public ChartDesigner(ChartControl aChart) { chart = aChart; }
        public bool ShowActualData { get; set; }
        public DialogResult ShowDialog()
        {
            using (var f = new Form { Text = "Chart", Width = 400, Height = 300, StartPosition = FormStartPosition.CenterParent })
            {
                var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObjects = chart.Series.Cast<object>().DefaultIfEmpty(chart).ToArray() };
                f.Controls.Add(grid);
                var r = f.ShowDialog(chart.FindForm());
                chart.Invalidate();
                return r;
            }
        }
    }
}
