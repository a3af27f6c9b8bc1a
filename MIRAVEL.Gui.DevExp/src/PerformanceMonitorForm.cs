/*
 * Shows live figures of the current process in a grid and plots the selected figure over time in a
 * chart. A 100 ms System.Timers.Timer drives everything: each tick, handed to
 * SynchronizeHelper.BeginInvoke with the form, reads the process into the shared
 * PerformanceInfoValue dictionary, refreshes the grid, and enqueues a frozen
 * PerformanceMonitorValue into a queue capped at 600 that feeds the chart. The chart is redrawn
 * only once the interval chosen in the numeric box has passed. Clicking a grid row retargets every
 * queued sample to that metric. Window settings go to ConfigurationManager on closing and are read
 * back when the form is shown; a user close only hides the form.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp
{
    public class PerformanceMonitorForm : BaseForm, IPerformanceMonitor
    {
        void IPerformanceMonitor.Show()
        {
            Show();
        }

        /// <summary>
        /// Static, so one count is shared by all instances; SetSqlCounter writes it and
        /// GetSqlPerformance compares it with the per-instance LastSqlCounter.
        /// </summary>
        public static int SqlCounter { get; private set; }

        public int LastSqlCounter { get; set; }
        /// <summary>
        /// Keyed by metric name; the grid shows its Values, every tick overwrites each entry in
        /// place, and the keys are what PerformanceMonitorValue.ValueName and the saved graph name
        /// must match.
        /// </summary>
        private readonly IDictionary<string, PerformanceInfoValue> m_ProcessInfoValues = new Dictionary<string, PerformanceInfoValue>();
        /// <summary>
        /// Chart history, oldest first; at one sample per 100 ms tick the cap of 600 keeps roughly
        /// the last minute.
        /// </summary>
        private readonly Queue<PerformanceMonitorValue> m_PerformanceMonitorValues = new Queue<PerformanceMonitorValue>();
        /// <summary>
        /// Time of the last chart redraw, compared against in RefreshPerformanceMonitorGraph; only
        /// differences of it are used, so local time is fine here.
        /// </summary>
        private System.DateTime m_UpdateGraphTime = System.DateTime.Now;
        private const string THREADS_ROW_NAME = "Threads";
        private const string HANDLES_ROW_NAME = "Handles";
        private const string CPU_ROW_NAME = "CPU";
        private const string SQL_ROW_NAME = "SQL";
        private const string SQL_COUNTER_ROW_NAME = "SQLCounter";
        /// <summary>
        /// Equals 1/1048576, so a byte count times this factor gives mebibytes: 2,097,152 bytes
        /// become 2.
        /// </summary>
        private static readonly decimal BYTE_TO_MBYTE = 0.00000095367431640625M;
        private System.Timers.Timer m_RefreshTimer;
        /// <summary>
        /// Baselines for the rate calculations; GetSqlPerformance and GetCpuUsage move their
        /// baseline to now on every call, so each result covers only the interval since the
        /// previous call.
        /// </summary>
        private System.DateTime m_StartTimeSql = System.DateTime.UtcNow;
        private System.DateTime m_StartTime = System.DateTime.UtcNow;
        private System.TimeSpan m_StartCpuUsage = Process.GetCurrentProcess().TotalProcessorTime;
        /// <summary>
        /// Key of the metric the chart plots; it must be a key of m_ProcessInfoValues.
        /// </summary>
        private string m_PerformanceMonitorGraphName = HANDLES_ROW_NAME;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox topMostCheckBox;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl performanceCountergridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView performanceCounterGridView;
        private DevExpress.XtraCharts.ChartControl performanceCounterChartControl;
        private DevExpress.XtraEditors.SimpleButton chartControlDesignerButton;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.NumericUpDown refreshTimeNumericUpDown;
        private System.Windows.Forms.Label label1;

        #region Konstruktoren

        public PerformanceMonitorForm() : base(nameof(PerformanceMonitorForm), 800, 600)
        {
            InitializeComponent();

            // In the designer none of the runtime wiring happens, so the timer never starts there.
            if (ExecutionMode.IsDesignMode) return;
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            // The timer starts before the rows exist, but each tick returns early while the form
            // is not visible, and it cannot be shown before the constructor returns.
            InitRefreshTimer();
            InitMemoryValues();
            InitGridControl();
            InitChart();

            // Ties the lowest selectable chart interval to the timer interval, since samples
            // arrive no faster than ticks.
            this.refreshTimeNumericUpDown.Minimum = (decimal)this.m_RefreshTimer.Interval;
        }

        private void InitChart()
        {
            // The designer-made series reads Time as argument and Value as value from each queued
            // sample; the chart is bound to the live queue, and RefreshPerformanceMonitorGraph
            // asks it to reread.
            performanceCounterChartControl.DataSource = m_PerformanceMonitorValues;
        }

        private void InitRefreshTimer()
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why
            // RefreshTimerTick passes its work on instead of touching controls directly.
            m_RefreshTimer = new System.Timers.Timer();
            m_RefreshTimer.Interval = 100;
            m_RefreshTimer.Elapsed += RefreshTimerTick;
            m_RefreshTimer.Start();
        }

        private void InitMemoryValues()
        {
            // Each entry's key equals its Name, which row clicks, SelectLastActiveGridViewRow and
            // saved settings rely on; Add throws on a duplicate key, so this runs once only.
            m_ProcessInfoValues.Add(nameof(Process.VirtualMemorySize64), new PerformanceInfoValue { Name = nameof(Process.VirtualMemorySize64), FriendlyName = "virtueller Speicher", ValueFactor = BYTE_TO_MBYTE, Unit = "MB" });
            m_ProcessInfoValues.Add(nameof(Process.PrivateMemorySize64), new PerformanceInfoValue { Name = nameof(Process.PrivateMemorySize64), FriendlyName = "privater Speicher", ValueFactor = BYTE_TO_MBYTE, Unit = "MB" });
            m_ProcessInfoValues.Add(nameof(Process.WorkingSet64), new PerformanceInfoValue { Name = nameof(Process.WorkingSet64), FriendlyName = "physischer Speicher", ValueFactor = BYTE_TO_MBYTE, Unit = "MB" });
            m_ProcessInfoValues.Add(HANDLES_ROW_NAME, new PerformanceInfoValue { Name = HANDLES_ROW_NAME });
            m_ProcessInfoValues.Add(THREADS_ROW_NAME, new PerformanceInfoValue { Name = THREADS_ROW_NAME });
            m_ProcessInfoValues.Add(CPU_ROW_NAME, new PerformanceInfoValue { Name = CPU_ROW_NAME, FriendlyName = CPU_ROW_NAME, Unit = "%", ShowFractionDigits = true });
            m_ProcessInfoValues.Add(SQL_ROW_NAME, new PerformanceInfoValue { Name = SQL_ROW_NAME, FriendlyName = "SQL-Performance", Unit = "1/s" });
            m_ProcessInfoValues.Add(SQL_COUNTER_ROW_NAME, new PerformanceInfoValue { Name = SQL_COUNTER_ROW_NAME, FriendlyName = "SQL-Counter", ShowMinMax = false });
        }
        #endregion
        private void RefreshPerformanceInfos()
        {
            // Each assignment goes through PerformanceInfoValue.Value, so the row's ValueFactor
            // scaling and Min/Max tracking apply to every reading.
            var currentProcess = Process.GetCurrentProcess();
            m_ProcessInfoValues[nameof(Process.VirtualMemorySize64)].Value = currentProcess.VirtualMemorySize64;
            m_ProcessInfoValues[nameof(Process.PrivateMemorySize64)].Value = currentProcess.PrivateMemorySize64;
            m_ProcessInfoValues[nameof(Process.WorkingSet64)].Value = currentProcess.WorkingSet64;
            m_ProcessInfoValues[HANDLES_ROW_NAME].Value = currentProcess.HandleCount;
            m_ProcessInfoValues[THREADS_ROW_NAME].Value = currentProcess.Threads.Count;
            // GetCpuUsage and GetSqlPerformance both advance their baselines, so each must be
            // called only once per tick.
            m_ProcessInfoValues[CPU_ROW_NAME].Value = (decimal)GetCpuUsage(currentProcess);
            m_ProcessInfoValues[SQL_ROW_NAME].Value = GetSqlPerformance();
            m_ProcessInfoValues[SQL_COUNTER_ROW_NAME].Value = SqlCounter;
        }

        /// <summary>
        /// Turns the growth of SqlCounter since the previous call into a per-second rate, truncated
        /// toward zero: a count going from 40 to 90 over 500 ms gives 50 / 500 * 1000 = 100. A
        /// counter that was lowered gives a negative rate.
        /// </summary>
        private decimal GetSqlPerformance()
        {
            var now = System.DateTime.UtcNow;
            var timeDifference = (now - m_StartTimeSql).TotalMilliseconds;
            var sqlPerformance = (((double)PerformanceMonitorForm.SqlCounter) - this.LastSqlCounter) / timeDifference * 1000;
            LastSqlCounter = PerformanceMonitorForm.SqlCounter;
            m_StartTimeSql = now;
            return (decimal)((long)sqlPerformance);
        }

        #region Grid
        /// <summary>
        /// Binds the dictionary's live value collection, so RefreshDataSource each tick shows the
        /// overwritten values without rebinding; marking Value, Max, Difference and Min as Numeric
        /// is what makes performanceCounterGridView_CustomDrawCell rewrite their text.
        /// </summary>
        private void InitGridControl()
        {
            performanceCountergridControl.DataSource = m_ProcessInfoValues.Values;
            RemoveUnusedColumns();
            //Columns formatieren
            performanceCounterGridView.Columns[nameof(PerformanceInfoValue.Value)].DisplayFormat.FormatType = FormatType.Numeric;
            performanceCounterGridView.Columns[nameof(PerformanceInfoValue.Max)].DisplayFormat.FormatType = FormatType.Numeric;
            performanceCounterGridView.Columns[nameof(PerformanceInfoValue.Difference)].DisplayFormat.FormatType = FormatType.Numeric;
            performanceCounterGridView.Columns[nameof(PerformanceInfoValue.Min)].DisplayFormat.FormatType = FormatType.Numeric;
        }

        /// <summary>
        /// Of PerformanceInfoValue's public properties, this leaves FriendlyName, Value, Min, Max
        /// and Difference as columns.
        /// </summary>
        private void RemoveUnusedColumns()
        {
            performanceCounterGridView.Columns.Remove(performanceCounterGridView.Columns[nameof(PerformanceInfoValue.Name)]);
            performanceCounterGridView.Columns.Remove(performanceCounterGridView.Columns[nameof(PerformanceInfoValue.Unit)]);
            performanceCounterGridView.Columns.Remove(performanceCounterGridView.Columns[nameof(PerformanceInfoValue.ValueFactor)]);
            performanceCounterGridView.Columns.Remove(performanceCounterGridView.Columns[nameof(PerformanceInfoValue.ShowFractionDigits)]);
            performanceCounterGridView.Columns.Remove(performanceCounterGridView.Columns[nameof(PerformanceInfoValue.ShowMinMax)]);
        }
        #endregion
        /// <summary>
        /// Share of all cores' capacity used by the process since the previous call, in percent:
        /// 200 ms of CPU time over 500 ms of wall time on 4 cores gives 200 / (4 * 500) * 100 = 10.
        /// </summary>
        private double GetCpuUsage(Process aProcess)
        {
            var now = System.DateTime.UtcNow;
            var cpuUsage = aProcess.TotalProcessorTime;
            var cpuUsedMs = (cpuUsage - m_StartCpuUsage).TotalMilliseconds;
            var totalMsPassed = (now - m_StartTime).TotalMilliseconds;
            var cpuUsageTotal = cpuUsedMs / (System.Environment.ProcessorCount * totalMsPassed);
            m_StartTime = now;
            m_StartCpuUsage = cpuUsage;

            return cpuUsageTotal * 100;
        }

        /// <summary>
        /// Changing the metric rewrites ValueName on every queued sample; because each sample holds
        /// all metrics, the whole history is shown for the new metric instead of starting empty.
        /// </summary>
        private string PerformanceMonitorGraphName
        {
            get { return m_PerformanceMonitorGraphName; }
            set
            {
                if (m_PerformanceMonitorGraphName != value)
                {
                    foreach (var processValue in m_PerformanceMonitorValues)
                    {
                        processValue.ValueName = value;
                    }
                }
                m_PerformanceMonitorGraphName = value;
            }
        }

        private void AddValueToPerformanceMonitorGraph()
        {
            // The sample copies every current value, not just the plotted one, which is what lets
            // the PerformanceMonitorGraphName setter switch metrics over old samples.
            m_PerformanceMonitorValues.Enqueue(new PerformanceMonitorValue(m_ProcessInfoValues, PerformanceMonitorGraphName));

            // Drops the oldest sample once more than 600 are held, so the queue never exceeds 600
            // after this method returns.
            if (m_PerformanceMonitorValues.Count > 600)
            {
                m_PerformanceMonitorValues.Dequeue();
            }
        }

        private void RefreshPerformanceMonitorGraph()
        {
            var timeDifference = System.DateTime.Now - m_UpdateGraphTime;
            // Sampling continues at the timer rate; only the redraw waits for the chosen interval
            // in milliseconds, so with 1000 roughly every tenth 100 ms tick redraws.
            if (timeDifference.TotalMilliseconds < (double)refreshTimeNumericUpDown.Value) return;
            performanceCountergridControl.BeginUpdate();
            performanceCounterChartControl.RefreshData();
            performanceCountergridControl.EndUpdate();
            m_UpdateGraphTime = System.DateTime.Now;
        }

        private void RefreshTimerTick(object aSender, EventArgs aE)
        {
            // Elapsed arrives off the form's thread, so the body is handed to
            // SynchronizeHelper.BeginInvoke with the form and runs later.
            SynchronizeHelper.BeginInvoke(this, () =>
            {
                // Ticks for a hidden form do nothing, matching VisibleChanged disabling the timer.
                if (!Visible) return;

                // Order matters: values are read first, then the grid shows them, then the sample
                // is frozen from the same values and the chart may redraw. An exception anywhere
                // drops the rest of that tick; the next tick starts over.
                try
                {
                    RefreshPerformanceInfos();
                    performanceCountergridControl.RefreshDataSource();
                    AddValueToPerformanceMonitorGraph();
                    RefreshPerformanceMonitorGraph();
                }
                catch (Exception)
                {
                    // nothing to do here
                }
            });
        }

        private void topMostCheckBox_CheckedChanged(object aSender, EventArgs aE)
        {
            TopMost = topMostCheckBox.Checked;
        }


        public Form Form
        {
            get { return this; }
        }

        /// <summary>
        /// Hidden, the form keeps its queue and settings, and showing it again re-enables the timer
        /// through VisibleChanged.
        /// </summary>
        public void Stop()
        {
            SynchronizeHelper.Invoke(this, () =>
            {
                m_RefreshTimer.Stop();
                Hide();
            });
        }

        /// <summary>
        /// Writes the static counter, so every instance sees the new value.
        /// </summary>
        public void SetSqlCounter(int aSqlCounter)
        {
            SqlCounter = aSqlCounter;
        }

        private void ProcessMonitorForm_VisibleChanged(object aSender, EventArgs aE)
        {
            // The timer runs only while the form is visible; this also restarts it after Stop when
            // the form is shown again.
            m_RefreshTimer.Enabled = Visible;
        }

        /// <summary>
        /// Numeric cells get N0 or N1 formatting plus the row's unit, e.g. 12.34 in a '%' row with
        /// ShowFractionDigits shows as 12.3 % with the culture's separator; other columns keep the
        /// grid's own text.
        /// </summary>
        private void performanceCounterGridView_CustomDrawCell(object aSender, RowCellCustomDrawEventArgs aE)
        {
            PerformanceInfoValue performanceInfoValue = performanceCounterGridView.GetRow(aE.RowHandle) as PerformanceInfoValue;
            if ((aE.Column.DisplayFormat.FormatType != FormatType.Numeric) || (performanceInfoValue == null)) return;

            if (!performanceInfoValue.ShowFractionDigits)
            {
                aE.DisplayText = $"{aE.CellValue:N0} {performanceInfoValue.Unit}";
                return;
            }

            aE.DisplayText = $"{aE.CellValue:N1} {performanceInfoValue.Unit}";
        }

        private void chartControlDesignerButton_Click(object aSender, EventArgs aE)
        {
            // Opens the DevExpress chart designer modally on the live chart, showing its real
            // data.
            var chartDesigner = new ChartDesigner(performanceCounterChartControl);
            chartDesigner.ShowActualData = true;
            chartDesigner.ShowDialog();
        }

        private void performanceCounterGridView_RowClick(object aSender, RowClickEventArgs aE)
        {
            var rowInfo = performanceCounterGridView.GetRow(aE.RowHandle) as PerformanceInfoValue;
            // Clicks on non-data rows or on the metric already plotted change nothing.
            if (rowInfo == null || PerformanceMonitorGraphName == rowInfo.Name) return;

            PerformanceMonitorGraphName = rowInfo.Name;

            // Title is FriendlyName plus the unit in brackets when one exists, e.g. 'privater
            // Speicher [MB]' or just 'SQL-Counter'.
            performanceCounterChartControl.Titles[0].Text = rowInfo.FriendlyName + (string.IsNullOrEmpty(rowInfo.Unit) ? string.Empty : " [" + rowInfo.Unit + "]");
            performanceCounterChartControl.RefreshData();
        }

        private void ProcessMonitorForm_FormClosing(object aSender, FormClosingEventArgs aE)
        {
            // Visibility is stored only when Application.Exit closes the form; the other settings
            // are stored on every close.
            SaveConfiguration(aE.CloseReason == CloseReason.ApplicationExitCall);

            // A user close is turned into a hide, so the form object and its history survive and
            // it can be shown again; other close reasons really close it.
            if (aE.CloseReason == CloseReason.UserClosing)
            {
                aE.Cancel = true;
                Stop();
            }
        }

        /// <summary>
        /// Keys are ConfigWindowName plus a fixed suffix; LoadConfiguration reads the same keys
        /// back, except Visible.
        /// </summary>
        private void SaveConfiguration(bool aIsSaveVisibility)
        {
            if (aIsSaveVisibility) ConfigurationManager.Instance.SetValue(ConfigWindowName + ".Visible", Visible);
            ConfigurationManager.Instance.SetValue(ConfigWindowName + ".TopMost", TopMost);
            ConfigurationManager.Instance.SetValue(ConfigWindowName + ".PerformanceMonitorGraphName", PerformanceMonitorGraphName);
            ConfigurationManager.Instance.SetValue(ConfigWindowName + ".SplitterPosition", splitContainerControl1.SplitterPosition);
            ConfigurationManager.Instance.SetValue(ConfigWindowName + ".refreshTimeNumericUpDown", refreshTimeNumericUpDown.Value);
        }

        /// <summary>
        /// Order matters: the graph name is loaded before its row is looked up for the title, and
        /// the lookup throws if the stored name is not a key of m_ProcessInfoValues.
        /// </summary>
        private void LoadConfiguration()
        {
            // Setting Checked applies TopMost through CheckedChanged when the value changes.
            topMostCheckBox.Checked = (bool)ConfigurationManager.Instance.GetValue(ConfigWindowName + ".TopMost", TopMost);
            // Goes through the property setter, so any samples already queued follow the loaded
            // metric.
            PerformanceMonitorGraphName = (string)ConfigurationManager.Instance.GetValue(ConfigWindowName + ".PerformanceMonitorGraphName", PerformanceMonitorGraphName);
            PerformanceInfoValue rowInfo = m_ProcessInfoValues[PerformanceMonitorGraphName];
            performanceCounterChartControl.Titles[0].Text = rowInfo.FriendlyName + (string.IsNullOrEmpty(rowInfo.Unit) ? string.Empty : " [" + rowInfo.Unit + "]");
            splitContainerControl1.SplitterPosition = (int)ConfigurationManager.Instance.GetValue(ConfigWindowName + ".SplitterPosition", splitContainerControl1.SplitterPosition);

            // A missing value defaults to 1000 ms, and a stored value outside the box's range (100
            // to 10000 after the constructor) is replaced by 1000, since NumericUpDown rejects
            // out-of-range values with an exception.
            var refreshTime = (decimal)ConfigurationManager.Instance.GetValue(ConfigWindowName + ".refreshTimeNumericUpDown", (decimal)1000);
            this.refreshTimeNumericUpDown.Value = refreshTime < this.refreshTimeNumericUpDown.Minimum || refreshTime > this.refreshTimeNumericUpDown.Maximum ? 1000 : refreshTime;
        }

        private void PerformanceMonitorForm_Shown(object aSender, EventArgs aE)
        {
            // Settings are applied on Shown, after construction, so the stored graph name is known
            // before the matching row is focused.
            LoadConfiguration();
            SelectLastActiveGridViewRow();
        }

        /// <summary>
        /// Scans row handles 0 to RowCount - 1 for the plotted metric's row and focuses the first
        /// match; if none matches, focus is left as it is.
        /// </summary>
        private void SelectLastActiveGridViewRow()
        {
            for (var i = 0; i < performanceCounterGridView.RowCount; i++)
            {
                var rowInfo = performanceCounterGridView.GetRow(i) as PerformanceInfoValue;

                if (rowInfo == null || rowInfo.Name != PerformanceMonitorGraphName) continue;

                performanceCounterGridView.FocusedRowHandle = i;
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformanceMonitorForm));
            var xyDiagram = new DevExpress.XtraCharts.SwiftPlotDiagram();
            var series = new DevExpress.XtraCharts.Series();
            var swiftPlotSeriesView = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            var chartTitle = new DevExpress.XtraCharts.ChartTitle();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.performanceCountergridControl = new DevExpress.XtraGrid.GridControl();
            this.performanceCounterGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chartControlDesignerButton = new DevExpress.XtraEditors.SimpleButton();
            this.performanceCounterChartControl = new DevExpress.XtraCharts.ChartControl();
            this.topMostCheckBox = new System.Windows.Forms.CheckBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.refreshTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCountergridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCounterGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCounterChartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refreshTimeNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // splitContainerControl1
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // splitContainerControl1.Panel1
            this.splitContainerControl1.Panel1.Controls.Add(this.performanceCountergridControl);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // splitContainerControl1.Panel2
            this.splitContainerControl1.Panel2.Controls.Add(this.chartControlDesignerButton);
            this.splitContainerControl1.Panel2.Controls.Add(this.performanceCounterChartControl);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 170;
            // performanceCountergridControl
            resources.ApplyResources(this.performanceCountergridControl, "performanceCountergridControl");
            this.performanceCountergridControl.MainView = this.performanceCounterGridView;
            this.performanceCountergridControl.Name = "performanceCountergridControl";
            this.performanceCountergridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.performanceCounterGridView});
            // performanceCounterGridView
            this.performanceCounterGridView.GridControl = this.performanceCountergridControl;
            this.performanceCounterGridView.Name = "performanceCounterGridView";
            this.performanceCounterGridView.OptionsBehavior.Editable = false;
            this.performanceCounterGridView.OptionsView.ShowGroupPanel = false;
            this.performanceCounterGridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.performanceCounterGridView_RowClick);
            this.performanceCounterGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.performanceCounterGridView_CustomDrawCell);
            // chartControlDesignerButton
            resources.ApplyResources(this.chartControlDesignerButton, "chartControlDesignerButton");
            this.chartControlDesignerButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("chartControlDesignerButton.ImageOptions.Image")));
            this.chartControlDesignerButton.Name = "chartControlDesignerButton";
            this.chartControlDesignerButton.Click += new System.EventHandler(this.chartControlDesignerButton_Click);
            // performanceCounterChartControl
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
            this.performanceCounterChartControl.Diagram = xyDiagram;
            resources.ApplyResources(this.performanceCounterChartControl, "performanceCounterChartControl");
            this.performanceCounterChartControl.Legend.Name = "Default Legend";
            this.performanceCounterChartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.performanceCounterChartControl.Name = "performanceCounterChartControl";
            series.ArgumentDataMember = "Time";
            resources.ApplyResources(series, "series1");
            series.ValueDataMembersSerializable = "Value";
            series.View = swiftPlotSeriesView;
            this.performanceCounterChartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series};
            chartTitle.Dock = DevExpress.XtraCharts.ChartTitleDockStyle.Left;
            this.performanceCounterChartControl.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle});
            // topMostCheckBox
            resources.ApplyResources(this.topMostCheckBox, "topMostCheckBox");
            this.topMostCheckBox.Name = "topMostCheckBox";
            this.topMostCheckBox.UseVisualStyleBackColor = true;
            this.topMostCheckBox.CheckedChanged += new System.EventHandler(this.topMostCheckBox_CheckedChanged);
            // panelControl1
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.refreshTimeNumericUpDown);
            this.panelControl1.Controls.Add(this.topMostCheckBox);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // refreshTimeNumericUpDown
            this.refreshTimeNumericUpDown.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            resources.ApplyResources(this.refreshTimeNumericUpDown, "refreshTimeNumericUpDown");
            this.refreshTimeNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.refreshTimeNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.refreshTimeNumericUpDown.Name = "refreshTimeNumericUpDown";
            this.refreshTimeNumericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // PerformanceMonitorForm
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("PerformanceMonitorForm.IconOptions.Image")));
            this.Name = "PerformanceMonitorForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProcessMonitorForm_FormClosing);
            this.Shown += new System.EventHandler(this.PerformanceMonitorForm_Shown);
            this.VisibleChanged += new System.EventHandler(this.ProcessMonitorForm_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.performanceCountergridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCounterGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCounterChartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refreshTimeNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
