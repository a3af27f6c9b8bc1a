/*
 * Mirrors console output into a read-only grid and measures bursts of output. When the form is
 * visible at startup, Console.Out is redirected to a ConsoleWriter that appends rows through
 * ShowText and reports each write through BeforeWriteEvent, AfterWriteEvent and SqlEvent. Each
 * write restarts a quiet-period timer. When it elapses, the timer shows the burst's start, end,
 * duration and SQL count, and arms the next write to clear the list. Settings and the grid layout
 * are read when the form is shown and saved when it closes.
 */
#region N A M E S P A C E S

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Console;

#endregion

namespace MIRAVEL.Gui.DevExp.Console
{
    public partial class ConsoleOutputForm : BaseForm, IConsoleOutput
    {
        public Color? DefaultTextBoxColor { get; set; }

        /// <summary>
        /// Grid layout file under the working path's Temp folder, written by SaveConfig and read by
        /// ReadConfig only if it exists.
        /// </summary>
        private readonly string m_LayoutFilename =
            Path.Combine(MIRAVELApplication.Instance.WorkingPath, "Temp", "ConsoleOutputFormLayout.xml");

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a pool thread, so AutoDeleteTimer_Tick must not
        /// touch controls directly; SetLabelText marshals for that reason.
        /// </summary>
        private readonly System.Timers.Timer m_AutoDeleteTimer = new System.Timers.Timer();

        private ConsoleWriter m_ConsoleWriter;

        /// <summary>
        /// Set on the timer thread and read on the writing thread, hence volatile; true means the
        /// next write starts a new measurement and empties the list.
        /// </summary>
        private volatile bool m_AutoDelete;

        /// <summary>
        /// Start of the current burst; only BeforeWriteEvent sets it, while it is still null or
        /// right after a timer tick.
        /// </summary>
        private DateTime? m_StartWriteBegin;

        private DateTime? m_StartWriteEnd;

        /// <summary>
        /// SQL statements counted since the last tick; SqlEvent increments it and the tick resets
        /// it to 0.
        /// </summary>
        private int m_SqlCounter;

        /// <summary>
        /// A plain list raises no change notifications, so the grid shows additions or removals
        /// only after RefreshDataSource.
        /// </summary>
        private readonly System.Collections.Generic.IList<ConsoleWriterData> m_DataList =
            new System.Collections.Generic.List<ConsoleWriterData>();

        public ConsoleOutputForm() : base("ConsoleOutputForm", 800, 600)
        {
            InitializeComponent();
            // Skipped in design mode so the designer neither redirects the console nor starts a
            // timer.
            if (!ExecutionMode.IsDesignMode)
            {
                InitConsoleWriter();
                // The spinner holds seconds, with a minimum of 1, so the interval is at least 1000
                // ms; for example, 5 gives 5000 ms.
                m_AutoDeleteTimer.Interval = (int) AutoDeleteTime.Value * 1000;
                m_AutoDeleteTimer.Elapsed += AutoDeleteTimer_Tick;

                // The breakpoint controls work only under an attached debugger;
                // breakpointCheckbox_CheckedChanged also checks Enabled.
                breakpointCheckbox.Enabled = System.Diagnostics.Debugger.IsAttached;
                breakPointTextbox.Enabled = breakpointCheckbox.Enabled;
            }
        }

        private void InitConsoleWriter()
        {
            // Console.Out is redirected only when the form is visible at startup, but the grid is
            // bound to the list either way.
            if (IsVisibleAtStartup)
            {
                m_ConsoleWriter = new ConsoleWriter(this, BeforeWriteEvent, AfterWriteEvent, SqlEvent);
                System.Console.SetOut(m_ConsoleWriter);
            }

            gridControl1.DataSource = m_DataList;
        }

        private void DeinitConsoleWriter()
        {
            m_ConsoleWriter.Deinit();
            m_ConsoleWriter = null;
            // Gives Console.Out back to standard output, with AutoFlush so each write appears at
            // once.
            System.Console.SetOut(new StreamWriter(System.Console.OpenStandardOutput()) {AutoFlush = true});
        }

        private void btClear_Click(object aSender, EventArgs aE)
        {
            m_ConsoleWriter.Clear();
            m_DataList.Clear();
            gridControl1.RefreshDataSource();
        }

        private void cbWordWrap_CheckedChanged(object aSender, EventArgs aE)
        {
        }

        private void btClose_Click(object aSender, EventArgs aE)
        {
            // Hides the form only after the user confirms with OK; Cancel leaves the writer
            // attached and the form open.
            if (MessageBox.Show(@"Achtung: Sollte die Konsolenausgabe für SQLs aktiv sein (key=""show_sql"" value=""true"" in Spring.DB.config), verlangsamt sich das KIAS nach dem Schließen des Konsolenfensters (Konsolenausgabe im Visual Studio ist grotten langsam)!",
                    @"Konsolenausgabe",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation)
                == DialogResult.OK)
            {
                DeinitConsoleWriter();
                Visible = false;
                // Stores false, so the closed state is kept in the configuration.
                ConfigurationManager.Instance.SetValue(ConfigWindowName + ".Visible", Visible);
            }
        }

        private void ConsoleOutputForm_VisibleChanged(object aSender, EventArgs aE)
        {
            if (Visible)
            {
                ConfigurationManager.Instance.SetValue(ConfigWindowName + ".Visible", Visible);
                ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.MIRAVELConsole.Active, true);
            }

            // Re-creates the writer when the form is shown again after btClose_Click detached it.
            if (Visible && m_ConsoleWriter == null)
            {
                InitConsoleWriter();
            }
        }

        private void ConsoleOutputForm_FormClosing(object aSender, FormClosingEventArgs aE)
        {
            SaveConfig();
            m_ConsoleWriter?.Deinit();
        }

        private void SaveConfig()
        {
            ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.MIRAVELConsole.AutoDelete,
                AutoDeleteCheckbox.Checked);
            ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.MIRAVELConsole.BreakpointActive,
                breakpointCheckbox.Checked);
            ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.MIRAVELConsole.BreakpointText,
                breakPointTextbox.Text);

            gridView1.SaveLayoutToXml(m_LayoutFilename);
        }

        private void ReadConfig()
        {
            AutoDeleteCheckbox.Checked = (bool) ConfigurationManager.Instance.GetValue(
                ConfigurationManager.Keys.MIRAVELConsole.AutoDelete, true);
            breakpointCheckbox.Checked = (bool) ConfigurationManager.Instance.GetValue(
                ConfigurationManager.Keys.MIRAVELConsole.BreakpointActive, true);
            breakPointTextbox.Text = (string) ConfigurationManager.Instance.GetValue(
                ConfigurationManager.Keys.MIRAVELConsole.BreakpointText, null);

            if (File.Exists(m_LayoutFilename))
            {
                // Restoring the layout also restores the find filter, so the text box is set from
                // it to match the grid.
                gridView1.RestoreLayoutFromXml(m_LayoutFilename);
                filterTextbox.Text = gridView1.FindFilterText;
            }

            // Set after the restore so a saved layout cannot change the copy button column's
            // width.
            copyRowColumn.Width = 24;
        }

        private void hyperlinkLabelControl1_HyperlinkClick(object aSender, DevExpress.Utils.HyperlinkClickEventArgs aE)
        {
            System.Diagnostics.Process.Start("http://docs.example/Wiki/index.php/Logging#Konsolen-Ausgabe");
        }

        private void AutoDeleteCheckbox_CheckedChanged(object aSender, EventArgs aE)
        {
            StartStopTimer();
        }

        private void StartStopTimer()
        {
            if (AutoDeleteCheckbox.Checked)
            {
                // Re-reads the spinner, then Stop followed by Start resets the countdown. Each
                // AfterWriteEvent therefore pushes the tick back, and it fires only after a full
                // interval with no writes.
                m_AutoDeleteTimer.Interval = (int) AutoDeleteTime.Value * 1000;
                m_AutoDeleteTimer.Stop();
                m_AutoDeleteTimer.Start();
            }
            else
            {
                m_AutoDeleteTimer.Stop();
            }
        }

        private void AutoDeleteTimer_Tick(object aSender, EventArgs aE)
        {
            m_AutoDelete = true;
            // Nullable subtraction is null if either time is missing; begin 10:00:00.000 and end
            // 10:00:02.500 give 2.5 s.
            var duration = m_StartWriteEnd - m_StartWriteBegin;
            var text = $"{m_StartWriteBegin:HH:mm:ss.fff} --> {m_StartWriteEnd:HH:mm:ss.fff} = " +
                       $"{FormatTimeSpan(duration)} --> SQL: {m_SqlCounter}";

            SetLabelText(text);

            m_SqlCounter = 0;
            m_ConsoleWriter.MeasureStop();
            // Stopped so the tick fires once per burst, until AfterWriteEvent restarts the timer.
            m_AutoDeleteTimer.Stop();
        }

        private void SetLabelText(string aText)
        {
            if (TimeLabel.InvokeRequired)
            {
                // Re-enters this method on the label's UI thread, because the timer calls it from
                // a pool thread.
                TimeLabel.BeginInvoke(new MethodInvoker(() => { SetLabelText(aText); }));
                return;
            }

            // Switches between black and blue on every update, so a new result shows as a color
            // change even when the text repeats.
            if (TimeLabel.ForeColor == Color.Black)
            {
                TimeLabel.ForeColor = Color.Blue;
            }
            else
            {
                TimeLabel.ForeColor = Color.Black;
            }

            TimeLabel.Text = aText;
        }

        public void ShowText(ConsoleWriterData aText, Color aColor)
        {
            // Only appends; the grid shows the row after a later RefreshDataSource, such as the
            // one in ScrollToCaret.
            m_DataList.Add(aText);
        }

        public static string FormatTimeSpan(TimeSpan? aTimeSpan)
        {
            // Builds hours, minutes and seconds joined by colons, then a dot and milliseconds,
            // padding minutes and seconds to two digits and milliseconds to three. A null span
            // formats each part as empty text.
            return string.Format("{0:#0:;;\\}{1:00:;;\\}{2:00}.{3:000}", aTimeSpan?.Hours, aTimeSpan?.Minutes,
                aTimeSpan?.Seconds, aTimeSpan?.Milliseconds);
        }

        public void ScrollToCaret()
        {
            if (gridControl1?.Visible == true)
            {
                if (gridControl1.InvokeRequired)
                {
                    // Re-enters on the grid's UI thread, then refreshes the binding and moves to
                    // the newest row.
                    gridControl1.BeginInvoke(new MethodInvoker(ScrollToCaret));
                    return;
                }

                gridControl1.RefreshDataSource();
                gridView1.MoveLast();
            }
        }

        private void BeforeWriteEvent(object aSender, EventArgs aE)
        {
            // On the first write after a tick, a new burst begins: the start time resets and the
            // previous burst's rows are cleared.
            if (m_AutoDelete)
            {
                m_StartWriteBegin = DateTime.Now;
                m_DataList.Clear();
                gridControl1.RefreshDataSource();
            }
            else
            {
                // Within a burst, the first write fixes the start time and later writes keep it.
                if (m_StartWriteBegin == null)
                {
                    m_StartWriteBegin = DateTime.Now;
                }
            }
        }

        private void AfterWriteEvent(object aSender, EventArgs aE)
        {
            m_AutoDelete = false;
            m_StartWriteEnd = DateTime.Now;
            // Restarts the countdown after each write while auto-delete is checked; otherwise the
            // timer stays stopped.
            StartStopTimer();
        }

        private void SqlEvent(object aSender, EventArgs aE)
        {
            m_SqlCounter++;
        }

        private void filterTextbox_EditValueChanged(object aSender, EventArgs aE)
        {
            SetFilterText();
        }

        private void SetFilterText()
        {
            gridView1.ApplyFindFilter(filterTextbox.Text);
        }

        private void ConsoleOutputForm_Shown(object aSender, EventArgs aE)
        {
            ReadConfig();
        }

        private void copyButton_Click(object aSender, EventArgs aE)
        {
            var nothingSelected = false;
            // With no selection, all rows are selected for the copy and then deselected, so the
            // user's empty selection is kept.
            if (gridView1.SelectedRowsCount == 0)
            {
                nothingSelected = true;
                gridView1.SelectAll();
            }

            gridView1.CopyToClipboard();

            if (nothingSelected)
            {
                gridView1.ClearSelection();
            }
        }

        private void breakpointCheckbox_CheckedChanged(object aSender, EventArgs aE)
        {
            m_ConsoleWriter.HoldOnBreakpoint = breakpointCheckbox.Checked && breakpointCheckbox.Enabled;
        }

        private void breakPointTextbox_EditValueChanged(object aSender, EventArgs aE)
        {
            m_ConsoleWriter.BreakpointText = breakPointTextbox.Text;
        }

        private void topMostCheckBox_CheckedChanged(object aSender, EventArgs aE)
        {
            TopMost = topMostCheckBox.Checked;
        }

        private void repositoryCOpyButton_Click(object aSender, EventArgs aE)
        {
            // With nothing selected, FirstOrDefault yields 0, so row handle 0 is looked up; a
            // handle without a ConsoleWriterData row copies nothing.
            var index = gridView1.GetSelectedRows().FirstOrDefault();
            if (!(gridView1.GetRow(index) is ConsoleWriterData data))
            {
                return;
            }

            if (!data.IsSql)
            {
                Clipboard.SetText(data.Message);
            }
            else
            {
                // SQL rows are copied with their parameter values written into the statement, so
                // the text can be run directly.
                Clipboard.SetText(ReplaceSqlParameter(data.Message));
            }
        }

        private string ReplaceSqlParameter(string aSqlText)
        {
            if (string.IsNullOrEmpty(aSqlText))
            {
                return string.Empty;
            }

            try
            {
                // Position von ";@p0" in der SQL-Anweisung finden
                int parameterSeparator = aSqlText.IndexOf(";@p0", StringComparison.Ordinal);

                // Wenn kein Parameter gefunden wurde, gibt den originalen Text zurück
                if (parameterSeparator == -1)
                {
                    // Text without the ";@p0" marker is treated as plain SQL and returned
                    // unchanged.
                    return aSqlText;
                }

                // Teilt die SQL-Anweisung in zwei Teile: Query und Parametertext
                string query = aSqlText.Substring(0, parameterSeparator);
                // The +1 skips the semicolon. For "SELECT * FROM T WHERE A=@p0;@p0 = 5", the query
                // is "SELECT * FROM T WHERE A=@p0" and the parameter text is "@p0 = 5".
                string parameterText = aSqlText.Substring(parameterSeparator + 1);

                if (string.IsNullOrEmpty(parameterText))
                {
                    return query;
                }

                // Extrahiere die Parameterwerte
                var parameterValues = SqlParameterReplacerHelper.ExtractParameterValues(parameterText);

                // Ersetze die Parameter in der SQL-Anweisung
                return SqlParameterReplacerHelper.ReplaceParametersWithValues(query, parameterValues);
            }
            catch (Exception e)
            {
                // A failure while replacing parameters returns an error text instead of throwing,
                // so the clipboard receives that message.
                return "Fehler beim Austauschen der Parameter in der SQL-Anweisung: " + e.Message;
            }
        }
    }
}
