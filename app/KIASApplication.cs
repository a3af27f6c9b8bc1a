using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using log4net;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.Tools;

namespace MIRAVEL
{
    /// <summary>
    /// The program's application object, registered under "KIASApplication": its folders under the
    /// working folder (created when missing), its culture, its main window and its logger.
    /// </summary>
    public class KIASApplication : IIBAKApplication
    {
        public KIASApplication() : this(AppDomain.CurrentDomain.BaseDirectory)
        {
        }

        public KIASApplication(string aWorkingPath)
        {
            ApplicationPath = AppDomain.CurrentDomain.BaseDirectory;
            WorkingPath = aWorkingPath;
            CurrentCultureInfo = Thread.CurrentThread.CurrentUICulture;
            Logger = LogManager.GetLogger("MIRAVEL");
            StopWatch = StopwatchEx.StartNew("MIRAVEL");
            GDALPaths = new Dictionary<string, string>();
            // The views keep their layouts under WorkingPath\Temp.
            Directory.CreateDirectory(Path.Combine(WorkingPath, "Temp"));
        }

        private string Folder(params string[] aParts)
        {
            string path = Path.Combine(aParts);
            Directory.CreateDirectory(path);
            return path;
        }

        public string ApplicationPath { get; }
        public string WorkingPath { get; }
        public string DataPath => Folder(WorkingPath, "Data");
        public string TempPath => Folder(DataPath, "tmp");
        public string ConfigPath => Folder(WorkingPath, "Config");
        public string FilmPath => Folder(DataPath, "Film");
        public string PicturePath => Folder(DataPath, "Picture");
        public string HyphenationRulesPath => Folder(DataPath, "Hyphenation", "Rules");
        public string MeasurementPath => Folder(DataPath, "Measurement");
        public string PromotionPath => Folder(DataPath, "Promotion");
        public string PromotionStartfile => Path.Combine(PromotionPath, "Startfile", "MIRAVELLogo.png");
        public string PromotionStartfileEdge => PromotionStartfile;
        public IDictionary<string, string> GDALPaths { get; }
        public CultureInfo CurrentCultureInfo { get; }
        public string WebServiceExportPath => Folder(WebServicePath, "Export");
        public string WebServiceImportPath => Folder(WebServicePath, "Import");
        public string WebServiceFeedbackPath => Folder(WebServicePath, "Feedback");
        private string m_WebServicePath;
        public string WebServicePath
        {
            get => m_WebServicePath ?? Folder(DataPath, "WebService");
            set => m_WebServicePath = value;
        }
        private string m_WebServiceInstallPath;
        public string WebServiceInstallPath
        {
            get => m_WebServiceInstallPath ?? Folder(WorkingPath, "WebService");
            set => m_WebServiceInstallPath = value;
        }
        public Control SynchronizeControl { get; set; }
        public ISynchronizeInvoke SynchronizingObject => SynchronizeControl;
        public Control TopMostControl => MainWindow;
        public Form MainWindow { get; set; }
        public IWin32Window DefaultParentWindow { get; set; }
        public ILog Logger { get; }
        public IStopwatchEx StopWatch { get; }
        public string GISObjectListConfigPath => ConfigPath;
        public string StationListConfigPath => ConfigPath;

        /// <summary>
        /// Hands the main window to the dialogs and to the work that must run on the UI thread.
        /// </summary>
        public void SetMainWindow(Form aMainWindow)
        {
            MainWindow = aMainWindow;
            SynchronizeControl = aMainWindow;
            DefaultParentWindow = aMainWindow;
        }

        public bool ShutDown()
        {
            Logger.Info("ShutDown");
            Application.Exit();
            return true;
        }

        public bool Restart()
        {
            Logger.Info("Restart");
            Application.Restart();
            return true;
        }

        public void LogHardwareInformation()
        {
            Logger.Info($"OS: {Environment.OSVersion}, 64 bit: {Environment.Is64BitProcess}, processors: {Environment.ProcessorCount}, CLR: {Environment.Version}");
        }
    }
}
