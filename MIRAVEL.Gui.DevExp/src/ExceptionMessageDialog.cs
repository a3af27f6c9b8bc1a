/*
 * A modal DevExpress error dialog shows an exception, the chain of its inner exceptions with their
 * stack traces, and the entries in its Data dictionary, and offers buttons to close it, open a log
 * file or end the application. The constructor builds the controls from resources and, at runtime,
 * shrinks the form to MinimumSize. ShowError fills the text boxes, header, title and info text and
 * only then blocks in ShowDialog. The details button switches the form between MinimumSize and
 * MaximumSize, and m_IsExpanded records which size is current.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.DevExp.Dialogs;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.DevExp
{
	public class ExceptionMessageDialog : XtraForm, IExceptionMessageDialog
	{
		/// <summary>
		/// The form starts at MinimumSize in both design mode and at runtime, so the toggle starts
		/// from false.
		/// </summary>
		private bool m_IsExpanded;
		/// <summary>
		/// Held only for Dispose, which releases it when it is not null.
		/// </summary>
		private IContainer components;

		public ExceptionMessageDialog(string header)
			: this()
		{
			// Only an empty header keeps the resource default; a null header overwrites it with
			// null.
			if (header != string.Empty)
			{
				m_Header = header;
			}
		}

		/// <summary>
		/// These defaults come from the resource texts. Only m_Header can be replaced, and that
		/// happens in the header constructor after this() has run.
		/// </summary>
		private readonly string m_Header = resMessageText.ExceptionMessageDialogDefaultHeader;
		private readonly string m_Message = resMessageText.ExceptionMessageDialogDefaultMessage;
		private readonly string m_Titel = resMessageText.ExceptionMessageDialogDefaultTitel;

		public ExceptionMessageDialog()
		{
			InitializeComponent();

			// In the designer the dialog keeps its designed size, so collapsing to MinimumSize
			// runs only at runtime.
			if (ExecutionMode.IsDesignMode)
			{
				return;
			}
			
			InitializeDialog();
		}

		#region IExceptionMessageDialog Members

		/// <summary>
		/// aException is dereferenced at once, so a null argument throws before the dialog appears.
		/// The method returns whatever ShowDialog yields once the form is closed.
		/// </summary>
		public virtual DialogResult ShowError(Exception aException)
		{
            // The inner exceptions are appended to these texts afterwards, so they must be set
            // before BuildMessageStack runs.
            Txt_Message.Text = "-- " + aException.GetType()?.ToString() + " ----------" + Environment.NewLine + aException.Message;
            Txt_StackTrace.Text = "-- " + aException.GetType()?.ToString() + " ----------" + Environment.NewLine + aException.StackTrace;

			BuildMessageStack(aException);

			Lbl_Header.Text = m_Header;
			// The visible label shows only the outermost message, while Txt_Message also holds the
			// whole inner chain.
			Lbl_Message.Text = aException.Message;
			Text = m_Titel;

			// GetExecutingAssembly returns the assembly that contains this dialog class, so the
			// title shows that assembly's version.
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			// Application-Version in den Dialogtitel schreiben
			Text += string.Format(resMessageText.VersionX0, executingAssembly.GetName().Version);

			var infoBuilder = new StringBuilder();

			string lDateString = string.Format(resMessageText.DatumX0, DateTime.Now);
			infoBuilder.Append(lDateString + Environment.NewLine + Environment.NewLine);

			// Each Data entry is written as "key : value"; a null key or value is written as empty
			// text.
			foreach (DictionaryEntry item in aException.Data)
			{
				infoBuilder = infoBuilder.Append(item.Key?.ToString() + " : " + item.Value?.ToString() + Environment.NewLine);
			}

            Txt_AdditionalInfo.Text = infoBuilder.ToString();

			// Blocks until one of the close or exit handlers, or the window's close box, ends the
			// modal loop.
			return ShowDialog();
		}

		#endregion

		private void btn_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btn_ShowDetails_Click(object sender, EventArgs e)
		{
            if (!m_IsExpanded)
			{
				Point currentLocation = Location;
				// Moves the window up by half the height gained, so it grows evenly up and down;
				// the top is clamped at 0 so the title bar stays on screen.
				currentLocation = new Point(currentLocation.X, currentLocation.Y - (MaximumSize.Height - MinimumSize.Height) / 2);

				// With heights of 300 and 600 and a top edge at 100, the shift of 150 gives -50,
				// which is then set to 0.
				if (currentLocation.Y < 0)
				{
					currentLocation.Y = 0;
				}

				Location = currentLocation;

				// The position is set before the size, so the larger window already starts at its
				// shifted top.
				Size = MaximumSize;

				m_IsExpanded = true;
			}
			else
			{
				Point currentLocation = Location;
				// Collapsing moves the window down by the same half-height, so a clamped expansion
				// does not return exactly to the earlier position.
				currentLocation = new Point(currentLocation.X, currentLocation.Y + (MaximumSize.Height - MinimumSize.Height) / 2);

				Size = MinimumSize;
				Location = currentLocation;

				m_IsExpanded = false;
			}
		}

		private void btn_Terminate_Click(object sender, EventArgs e)
		{
			// This path does not kill the process, unlike exitButton_Click, so the process ends
			// only once Application.Exit lets the message loops finish.
			if (MessageBox.Show("Applikation beenden?", "Applikation beenden?", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				Application.Exit();
			}
		}

		/// <summary>
		/// Recurses once per nesting level, so the outermost exception comes first and the
		/// innermost comes last.
		/// </summary>
		private void BuildMessageStack(Exception exception)
		{
			// Recursion stops at the first exception without an inner one. Only InnerException is
			// followed, so an AggregateException adds just its first inner exception.
			if (exception.InnerException != null)
			{
                Txt_Message.Text += Environment.NewLine + Environment.NewLine + "-- INNER-EXCEPTION: " + exception.InnerException.GetType()?.ToString() +" ----------" + Environment.NewLine + exception.InnerException.Message;
                Txt_StackTrace.Text += Environment.NewLine + Environment.NewLine + "-- INNER-EXCEPTION: " + exception.InnerException.GetType()?.ToString() + " ----------" + Environment.NewLine + exception.InnerException.StackTrace;

				BuildMessageStack(exception.InnerException);
			}
		}

		private void InitializeDialog()
		{
			// MinimumSize and MaximumSize are loaded by ApplyResources in InitializeComponent, so
			// this must run after it.
			Size = MinimumSize;
			m_IsExpanded = false;
		}

        private void Btn_OpenLogfile_Click(object sender, EventArgs e)
		{
			try
			{
            	// The working path is tried first and the startup folder second; if neither holds
            	// log.txt, a warning is shown instead.
            	var logPath = Path.Combine(MIRAVELApplication.Instance.WorkingPath, "log.txt");
            	if (!File.Exists(logPath))
            	{
            		logPath = Path.Combine(Application.StartupPath, "log.txt");
            	}

            	if (File.Exists(logPath))
				{
					// Opens the file with its associated program; any failure there is caught and
					// reported as a warning.
					Process.Start(logPath);
				}
				else
				{
                    MIRAVEL.Gui.Interface.Dialogs.MessageDialog.Instance.ShowMessageBox(resMessageText.OpenLogFailedMessageFileNotFound, resMessageText.OpenLogFailedHeader, EMessageDialogType.Warning, false);
				}
			}
			catch (Exception)
			{
                MIRAVEL.Gui.Interface.Dialogs.MessageDialog.Instance.ShowMessageBox(resMessageText.OpenLogFailedMessage, resMessageText.OpenLogFailedHeader, EMessageDialogType.Warning, false);
			}
		}
        
        private void exitButton_Click(object sender, EventArgs e)
        {
            Close();

            // The exit is posted from a worker thread through SynchronizeHelper, so it runs after
            // this dialog has closed and its modal loop has returned.
            Task.Run(() =>
            {
                SynchronizeHelper.BeginInvoke(new MethodInvoker(ExitApplication));
            });
        }

        /// <summary>
        /// The call is static and touches no member of the closed dialog.
        /// </summary>
        private static void ExitApplication()
        {
            try
            {
                Application.Exit();
            }
            finally
            {
                // Runs even when Application.Exit returns normally, so the process is always
                // killed, including any foreground threads still running.
                Process.GetCurrentProcess().Kill();
            }
        }
    
        /// <summary>
        /// Releases components when disposing, then lets the XtraForm base dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs make the resource-applied
        /// properties take effect together. TopMost keeps the dialog above other windows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionMessageDialog));
            this.lbl_ErrorMessage = new System.Windows.Forms.Label();
            this.lbl_StackTrace = new System.Windows.Forms.Label();
            this.lbl_AdditionalInfo = new System.Windows.Forms.Label();
            this.Btn_ShowDetails = new DevExpress.XtraEditors.SimpleButton();
            this.ignoreButton = new DevExpress.XtraEditors.SimpleButton();
            this.Pnl_MessagePanel = new DevExpress.XtraEditors.PanelControl();
            this.Lbl_Message = new DevExpress.XtraEditors.MemoEdit();
            this.Lbl_Header = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Message = new DevExpress.XtraEditors.MemoEdit();
            this.Txt_StackTrace = new DevExpress.XtraEditors.MemoEdit();
            this.Txt_AdditionalInfo = new DevExpress.XtraEditors.MemoEdit();
            this.Btn_OpenLogfile = new DevExpress.XtraEditors.SimpleButton();
            this.exitButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Pnl_MessagePanel)).BeginInit();
            this.Pnl_MessagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_StackTrace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_AdditionalInfo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_ErrorMessage
            // 
            resources.ApplyResources(this.lbl_ErrorMessage, "lbl_ErrorMessage");
            this.lbl_ErrorMessage.Name = "lbl_ErrorMessage";
            // 
            // lbl_StackTrace
            // 
            resources.ApplyResources(this.lbl_StackTrace, "lbl_StackTrace");
            this.lbl_StackTrace.Name = "lbl_StackTrace";
            // 
            // lbl_AdditionalInfo
            // 
            resources.ApplyResources(this.lbl_AdditionalInfo, "lbl_AdditionalInfo");
            this.lbl_AdditionalInfo.Name = "lbl_AdditionalInfo";
            // 
            // Btn_ShowDetails
            // 
            resources.ApplyResources(this.Btn_ShowDetails, "Btn_ShowDetails");
            this.Btn_ShowDetails.Name = "Btn_ShowDetails";
            this.Btn_ShowDetails.Click += new System.EventHandler(this.btn_ShowDetails_Click);
            // 
            // ignoreButton
            // 
            resources.ApplyResources(this.ignoreButton, "ignoreButton");
            this.ignoreButton.Name = "ignoreButton";
            this.ignoreButton.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // Pnl_MessagePanel
            // 
            this.Pnl_MessagePanel.Controls.Add(this.Lbl_Message);
            this.Pnl_MessagePanel.Controls.Add(this.Lbl_Header);
            resources.ApplyResources(this.Pnl_MessagePanel, "Pnl_MessagePanel");
            this.Pnl_MessagePanel.Name = "Pnl_MessagePanel";
            // 
            // Lbl_Message
            // 
            resources.ApplyResources(this.Lbl_Message, "Lbl_Message");
            this.Lbl_Message.Name = "Lbl_Message";
            this.Lbl_Message.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Lbl_Message.Properties.ReadOnly = true;
            this.Lbl_Message.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // Lbl_Header
            // 
            this.Lbl_Header.Appearance.Font = (System.Drawing.Font)(resources.GetObject("Lbl_Header.Appearance.Font"));
            this.Lbl_Header.Appearance.Options.UseFont = true;
            this.Lbl_Header.Appearance.Options.UseTextOptions = true;
            this.Lbl_Header.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.Lbl_Header.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Lbl_Header.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.Lbl_Header, "Lbl_Header");
            this.Lbl_Header.Name = "Lbl_Header";
            // 
            // Txt_Message
            // 
            resources.ApplyResources(this.Txt_Message, "Txt_Message");
            this.Txt_Message.Name = "Txt_Message";
            // 
            // Txt_StackTrace
            // 
            resources.ApplyResources(this.Txt_StackTrace, "Txt_StackTrace");
            this.Txt_StackTrace.Name = "Txt_StackTrace";
            // 
            // Txt_AdditionalInfo
            // 
            resources.ApplyResources(this.Txt_AdditionalInfo, "Txt_AdditionalInfo");
            this.Txt_AdditionalInfo.Name = "Txt_AdditionalInfo";
            // 
            // Btn_OpenLogfile
            // 
            resources.ApplyResources(this.Btn_OpenLogfile, "Btn_OpenLogfile");
            this.Btn_OpenLogfile.Name = "Btn_OpenLogfile";
            this.Btn_OpenLogfile.Click += new System.EventHandler(this.Btn_OpenLogfile_Click);
            // 
            // exitButton
            // 
            resources.ApplyResources(this.exitButton, "exitButton");
            this.exitButton.Name = "exitButton";
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // ExceptionMessageDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.Btn_OpenLogfile);
            this.Controls.Add(this.Txt_AdditionalInfo);
            this.Controls.Add(this.Txt_StackTrace);
            this.Controls.Add(this.Txt_Message);
            this.Controls.Add(this.Pnl_MessagePanel);
            this.Controls.Add(this.ignoreButton);
            this.Controls.Add(this.Btn_ShowDetails);
            this.Controls.Add(this.lbl_AdditionalInfo);
            this.Controls.Add(this.lbl_StackTrace);
            this.Controls.Add(this.lbl_ErrorMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExceptionMessageDialog";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.Pnl_MessagePanel)).EndInit();
            this.Pnl_MessagePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_StackTrace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_AdditionalInfo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Label lbl_ErrorMessage;
        private Label lbl_StackTrace;
        private Label lbl_AdditionalInfo;
        private SimpleButton Btn_ShowDetails;
        private SimpleButton ignoreButton;
        private PanelControl Pnl_MessagePanel;
        private LabelControl Lbl_Header;
        private MemoEdit Txt_Message;
				/// <summary>
				/// Though named like a label, this is a read-only, borderless MemoEdit without
				/// scroll bars, set up in InitializeComponent.
				/// </summary>
				private MemoEdit Lbl_Message;
				private MemoEdit Txt_StackTrace;
		private MemoEdit Txt_AdditionalInfo;
        private SimpleButton Btn_OpenLogfile;
        private SimpleButton exitButton;
    }
}
