using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using log4net;
using MIRAVEL.Common.Interface.Tools;


namespace MIRAVEL.Common.Interface
{
  /// <summary>
  /// Interface for Application globals
  /// Stopwatch, Logfiles, ...
  /// </summary>
  public interface
    IIBAKApplication
  {
    /// <summary>
    /// Path to the directory where "this application" running in
    /// </summary>
    string ApplicationPath { get; }

    /// <summary>
    /// Path to the directory where "this application" doing its work
    /// </summary>
    string WorkingPath { get; }

    /// <summary>
    /// TmpPath = ApplicationPath\\data\\tmp
    /// </summary>
    string TempPath { get; }

    /// <summary>
    /// DataPath = ApplicationPath\\data
    /// </summary>
    string DataPath { get; }

    /// <summary>
    /// ConfigurationPath = ApplicationPath\\Config
    /// </summary>
    string ConfigPath { get; }

    /// <summary>
    /// FilmPath = DataPath\\Film
    /// </summary>
    string FilmPath { get; }

    /// <summary>
    /// ImagePath = DataPath\\Picture
    /// </summary>
    string PicturePath { get; }

    /// <summary>
    /// HyphenRulesPath = DataPath\\Hyphenation\\Rules
    /// </summary>
    string HyphenationRulesPath { get; }

    /// <summary>
    /// MeasurementPath = dataPath/Measurement
    /// </summary>
    string MeasurementPath { get; }

    /// <summary>
    /// PromotionPath = application-path/Promotion
    /// </summary>
    string PromotionPath { get; }
    /// <summary>
    /// ApplicationPath\\Data\\Promotion\\Startfile\\MIRAVELLogo.png
    /// </summary>
    string PromotionStartfile { get; }

    /// <summary>
    /// Only Display in Browser the given file otherwise do none else
    /// </summary>
    string PromotionStartfileEdge { get; }

    /// <summary>
    /// GDAL path settings stored by name.
    /// </summary>
    IDictionary< string, string > GDALPaths { get; }

    /// <summary>
    /// culture and language code
    /// </summary>
    CultureInfo CurrentCultureInfo { get; }

    string WebServiceExportPath { get; }

    string WebServiceImportPath { get; }

    string WebServiceFeedbackPath { get; }

    /// <summary>
    /// directory where ml.files of web-service are located
    /// </summary>
    string WebServicePath { get; set; }

    /// <summary>
    /// directory for web-service installation
    /// </summary>
    string WebServiceInstallPath { get; set; }

    /// <summary>
    /// The synchronising control and object are for switching work onto the UI thread.
    /// </summary>
    Control SynchronizeControl { get; set; }

    /// <summary>
    /// every control has one as well
    /// </summary>   
    ISynchronizeInvoke SynchronizingObject { get; }

    /// <summary>
    /// TopMostControl, MainWindow and DefaultParentWindow give the windows that dialogs are placed
    /// over.
    /// </summary>
    Control TopMostControl { get; }

    Form MainWindow { set; get; }

    /// <summary>
    /// Shared log4net logger for the application.
    /// </summary>
    ILog Logger { get; }

    IStopwatchEx StopWatch { get; }

    string GISObjectListConfigPath { get; }

    string StationListConfigPath { get; }

    /// <summary>
    /// Ends application.
    /// </summary>
    bool ShutDown();

    /// <summary>
    /// Ends and restarts application the same way it was started before (autmatically from configured settings).
    /// </summary>
    bool Restart();

    IWin32Window DefaultParentWindow { set; get; }

    /// <summary>
    /// Writes hardware information to the log.
    /// </summary>
    void LogHardwareInformation();
  }
}
