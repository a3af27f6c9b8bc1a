namespace MIRAVEL.Gui.DevExp.Measurement
{
    partial class ucMeasurementDiameter2LaserChartImage
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraCharts.ChartControl m_ChartControl_Slice;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.TextAnnotation textAnnotation1 = new DevExpress.XtraCharts.TextAnnotation();
            DevExpress.XtraCharts.ChartAnchorPoint chartAnchorPoint1 = new DevExpress.XtraCharts.ChartAnchorPoint();
            DevExpress.XtraCharts.FreePosition freePosition1 = new DevExpress.XtraCharts.FreePosition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMeasurementDiameter2LaserChartImage));
            DevExpress.XtraCharts.PolarDiagram polarDiagram1 = new DevExpress.XtraCharts.PolarDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView1 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView2 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView3 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView4 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView5 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView6 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView7 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView8 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView9 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RadarPointSeriesView radarPointSeriesView1 = new DevExpress.XtraCharts.RadarPointSeriesView();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RadarPointSeriesView radarPointSeriesView2 = new DevExpress.XtraCharts.RadarPointSeriesView();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarPointSeriesView polarPointSeriesView1 = new DevExpress.XtraCharts.PolarPointSeriesView();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarAreaSeriesView polarAreaSeriesView1 = new DevExpress.XtraCharts.PolarAreaSeriesView();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView10 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.Series series15 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView11 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView12 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.m_ChartControl_Slice = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_ChartControl_Slice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textAnnotation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarPointSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarAreaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView12)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ChartControl_Slice
            // 
            chartAnchorPoint1.Y = 40;
            textAnnotation1.AnchorPoint = chartAnchorPoint1;
            textAnnotation1.AutoHeight = true;
            textAnnotation1.AutoWidth = true;
            textAnnotation1.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            textAnnotation1.ConnectorStyle = DevExpress.XtraCharts.AnnotationConnectorStyle.None;
            textAnnotation1.Name = "Text Anmerkung1";
            textAnnotation1.ShapeKind = DevExpress.XtraCharts.ShapeKind.Rectangle;
            freePosition1.DockCorner = DevExpress.XtraCharts.DockCorner.LeftBottom;
            freePosition1.InnerIndents.Left = 0;
            freePosition1.InnerIndents.Top = 0;
            textAnnotation1.ShapePosition = freePosition1;
            resources.ApplyResources(textAnnotation1, "textAnnotation1");
            this.m_ChartControl_Slice.AnnotationRepository.AddRange(new DevExpress.XtraCharts.Annotation[] {
            textAnnotation1});
            polarDiagram1.StartAngleInDegrees = 270D;
            this.m_ChartControl_Slice.Diagram = polarDiagram1;
            resources.ApplyResources(this.m_ChartControl_Slice, "m_ChartControl_Slice");
            this.m_ChartControl_Slice.Legend.Name = "Default Legend";
            this.m_ChartControl_Slice.Name = "m_ChartControl_Slice";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series1.CheckableInLegend = false;
            series1.CheckedInLegend = false;
            series1.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.False;
            series1.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series1, "series1");
            series1.ShowInLegend = false;
            series1.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.False;
            polarLineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.View = polarLineSeriesView1;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            resources.ApplyResources(series2, "series2");
            polarLineSeriesView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.View = polarLineSeriesView2;
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            resources.ApplyResources(series3, "series3");
            polarLineSeriesView3.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series3.View = polarLineSeriesView3;
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            resources.ApplyResources(series4, "series4");
            polarLineSeriesView4.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series4.View = polarLineSeriesView4;
            series5.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            resources.ApplyResources(series5, "series5");
            series5.ShowInLegend = false;
            polarLineSeriesView5.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series5.View = polarLineSeriesView5;
            series6.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            resources.ApplyResources(series6, "series6");
            series6.ShowInLegend = false;
            polarLineSeriesView6.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series6.View = polarLineSeriesView6;
            series7.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series7, "series7");
            polarLineSeriesView7.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series7.View = polarLineSeriesView7;
            series8.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            resources.ApplyResources(series8, "series8");
            series8.ShowInLegend = false;
            polarLineSeriesView8.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series8.View = polarLineSeriesView8;
            series9.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            resources.ApplyResources(series9, "series9");
            series9.ShowInLegend = false;
            polarLineSeriesView9.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series9.View = polarLineSeriesView9;
            resources.ApplyResources(series10, "series10");
            radarPointSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            radarPointSeriesView1.PointMarkerOptions.BorderColor = System.Drawing.Color.Black;
            radarPointSeriesView1.PointMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            radarPointSeriesView1.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Cross;
            radarPointSeriesView1.PointMarkerOptions.Size = 6;
            series10.View = radarPointSeriesView1;
            series11.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            resources.ApplyResources(series11, "series11");
            series11.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Descending;
            radarPointSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radarPointSeriesView2.PointMarkerOptions.BorderVisible = false;
            radarPointSeriesView2.PointMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            radarPointSeriesView2.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Cross;
            series11.View = radarPointSeriesView2;
            series12.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            resources.ApplyResources(series12, "series12");
            series12.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.False;
            polarPointSeriesView1.Color = System.Drawing.Color.Black;
            polarPointSeriesView1.PointMarkerOptions.BorderColor = System.Drawing.Color.Black;
            polarPointSeriesView1.PointMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            polarPointSeriesView1.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Star;
            polarPointSeriesView1.PointMarkerOptions.Size = 12;
            series12.View = polarPointSeriesView1;
            series13.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            resources.ApplyResources(series13, "series13");
            series13.ShowInLegend = false;
            polarAreaSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series13.View = polarAreaSeriesView1;
            series14.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            resources.ApplyResources(series14, "series14");
            series14.ShowInLegend = false;
            polarLineSeriesView10.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series14.View = polarLineSeriesView10;
            series15.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            resources.ApplyResources(series15, "series15");
            series15.ShowInLegend = false;
            polarLineSeriesView11.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series15.View = polarLineSeriesView11;
            this.m_ChartControl_Slice.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2,
            series3,
            series4,
            series5,
            series6,
            series7,
            series8,
            series9,
            series10,
            series11,
            series12,
            series13,
            series14,
            series15};
            this.m_ChartControl_Slice.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            this.m_ChartControl_Slice.SeriesTemplate.View = polarLineSeriesView12;
            this.m_ChartControl_Slice.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // ucMeasurementDiameter2LaserChartImage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_ChartControl_Slice);
            this.Name = "ucMeasurementDiameter2LaserChartImage";
            ((System.ComponentModel.ISupportInitialize)(textAnnotation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarPointSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarAreaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ChartControl_Slice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
