/*
 * Builds the program's folder layout under a working folder and holds the shared application
 * state: culture, logger, stopwatch and main window. The constructor fixes each path once,
 * creating every folder on the way, and parents come before children (Data before tmp, Film and
 * the rest). The web service export, import and feedback folders are instead created anew on each
 * read. SynchronizingObject, TopMostControl and DefaultParentWindow stay null until SetMainWindow
 * is called with the window.
 */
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
        /// <summary>
        /// With no argument the working folder is the program's base folder, so WorkingPath equals
        /// ApplicationPath.
        /// </summary>
        public KIASApplication() : this(AppDomain.CurrentDomain.BaseDirectory)
        {
        }

        public KIASApplication(string aWorkingPath)
        {
            ApplicationPath = AppDomain.CurrentDomain.BaseDirectory;
            WorkingPath = aWorkingPath;
            // The UI culture of the constructing thread is captured once; later culture changes on
            // any thread are not reflected here.
            CurrentCultureInfo = Thread.CurrentThread.CurrentUICulture;
            Logger = LogManager.GetLogger("MIRAVEL");
            StopWatch = StopwatchEx.StartNew("MIRAVEL");
            GDALPaths = new Dictionary<string, string>();
            // The views keep their layouts under WorkingPath\Temp.
            Folder(WorkingPath, "Temp");
            // DataPath must be set before the folders built under it, since Path.Combine throws on
            // a null part.
            DataPath = Folder(WorkingPath, "Data");
            TempPath = Folder(DataPath, "tmp");
            ConfigPath = Folder(WorkingPath, "Config");
            FilmPath = Folder(DataPath, "Film");
            PicturePath = Folder(DataPath, "Picture");
            // For a working folder C:\W this gives C:\W\Data\Hyphenation\Rules.
            HyphenationRulesPath = Folder(DataPath, "Hyphenation", "Rules");
            MeasurementPath = Folder(DataPath, "Measurement");
            PromotionPath = Folder(DataPath, "Promotion");
            WebServicePath = Folder(DataPath, "WebService");
            WebServiceInstallPath = Folder(WorkingPath, "WebService");
        }

        /// <summary>
        /// Creates the folder when it is missing.
        /// </summary>
        private static string Folder(params string[] aParts)
        {
            string path = Path.Combine(aParts);
            // CreateDirectory does nothing for an existing folder and creates any missing parents;
            // an invalid path or denied access throws and fails the constructor.
            Directory.CreateDirectory(path);
            return path;
        }

        public string ApplicationPath { get; }
        public string WorkingPath { get; }
        public string DataPath { get; }
        public string TempPath { get; }
        public string ConfigPath { get; }
        public string FilmPath { get; }
        public string PicturePath { get; }
        public string HyphenationRulesPath { get; }
        public string MeasurementPath { get; }
        public string PromotionPath { get; }
        /// <summary>
        /// Only composes the path; neither the folder nor the file is created or checked.
        /// </summary>
        public string PromotionStartfile => Path.Combine(PromotionPath, "Startfile", "MIRAVELLogo.png");
        public string PromotionStartfileEdge => PromotionStartfile;
        public IDictionary<string, string> GDALPaths { get; }
        public CultureInfo CurrentCultureInfo { get; }
        /// <summary>
        /// Each read calls Folder, so the folder is recreated if it was deleted; a null
        /// WebServicePath makes the read throw.
        /// </summary>
        public string WebServiceExportPath => Folder(WebServicePath, "Export");
        public string WebServiceImportPath => Folder(WebServicePath, "Import");
        public string WebServiceFeedbackPath => Folder(WebServicePath, "Feedback");
        public string WebServicePath { get; set; }
        public string WebServiceInstallPath { get; set; }
        public Control SynchronizeControl { get; set; }
        /// <summary>
        /// The synchronizing object is the main window once SetMainWindow has run.
        /// </summary>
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
            // Application.Exit asks every message loop to close its forms; true is returned
            // whatever happens.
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
