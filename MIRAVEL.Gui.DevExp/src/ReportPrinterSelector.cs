/*
 * Remembers the printer last used for reports in the configuration and preselects it for later
 * prints. The constructor hooks the printing system's StartPrint; that handler applies the stored
 * printer, if installed, to the print document and hooks its BeginPrint. BeginPrint then stores
 * the printer actually used and unhooks itself. ShowPrintDialog does the same around a Windows
 * Forms print dialog. Dispose detaches StartPrint.
 */
namespace MIRAVEL.Gui.DevExp
{
  using System;
  using System.Drawing.Printing;
  using System.Linq;

  using MIRAVEL.Common.Interface.Configuration;

  public class ReportPrinterSelector : IDisposable
  {
    #region fields

    /// <summary>
    /// Kept so Dispose can detach the same StartPrint handler that the constructor attached.
    /// </summary>
    private readonly DevExpress.XtraPrinting.PrintingSystemBase m_ReportPrintingSystem;

    #endregion

    #region properties

    /// <summary>
    /// Meldet Name an den Konfigurationsmanager und holt den zuletzt am Report gewählten Drucker ohne zu drucken.
    /// </summary>
    public static string LastSelectedPrinter {
      get { return (string)ConfigurationManager.Instance.GetValue(ConfigurationManager.Keys.Report.LastSelectedPrinter); }
      set { ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.Report.LastSelectedPrinter, value); }
    }
    #endregion

    #region constructor

    public ReportPrinterSelector(DevExpress.XtraReports.UI.XtraReport aReport)
      : this(aReport.PrintingSystem)
    {}

    public ReportPrinterSelector(DevExpress.XtraPrinting.PrintingSystemBase aReportPrintingSystem)
    {
      m_ReportPrintingSystem = aReportPrintingSystem;
      RegisterStartPrintEvent(aReportPrintingSystem);
    }

    public void Dispose()
    {
      m_ReportPrintingSystem.StartPrint -= PrintingSystem_StartPrint;
    }

    #endregion

    #region methods

    /// <summary>
    /// StartPrint: EventHandler der über den letzten Drucker-Wechsel informieren muss,
    /// um diese Information an den Konfigurationsmanager zu übergeben.
    /// </summary>
    private void PrintingSystem_StartPrint(object aSender, DevExpress.XtraPrinting.PrintDocumentEventArgs aE)
    {
      // Preselect first, then hook BeginPrint, so the printer finally used after any change
      // overwrites the stored value.
      SetLastSelectedPrinter(aE.PrintDocument.PrinterSettings);
      RegisterBeginPrintEvent(aE.PrintDocument);
    }

    private void RegisterStartPrintEvent(DevExpress.XtraPrinting.PrintingSystemBase aReportPrintingSystem)
    {
      // Removing before adding keeps the handler from being attached twice to the same printing
      // system.
      aReportPrintingSystem.StartPrint -= PrintingSystem_StartPrint;
      aReportPrintingSystem.StartPrint += PrintingSystem_StartPrint;
    }

    private void RegisterBeginPrintEvent(PrintDocument aPrintDocument)
    {
      // StartPrint can fire again for the same document, so the handler is removed first to avoid
      // double registration.
      aPrintDocument.BeginPrint -= PrintDocument_BeginPrint;
      aPrintDocument.BeginPrint += PrintDocument_BeginPrint;
    }

    private static void SetLastSelectedPrinter(PrinterSettings aPrinterSettings)
    {
      // An empty or uninstalled stored printer is ignored and the settings keep their current
      // printer.
      if (IsPrinterAvailable(LastSelectedPrinter))
      {
        aPrinterSettings.PrinterName = LastSelectedPrinter;
      }
    }

    public static bool IsPrinterAvailable(string aPrinterName)
    {
      // Exact, case-sensitive match against installed printer names; null or empty yields false.
      return string.IsNullOrEmpty(aPrinterName) == false 
        && PrinterSettings.InstalledPrinters.Cast<string>().Any( a => a == aPrinterName);
    }

    private void PrintDocument_BeginPrint(object aSender, PrintEventArgs aE)
    {
      PrintDocument lPrintDocument = aSender as PrintDocument;
      if (lPrintDocument != null)
      {
        LastSelectedPrinter = lPrintDocument.PrinterSettings.PrinterName;
        // Unhooking makes the handler run once per StartPrint registration.
        lPrintDocument.BeginPrint -= PrintDocument_BeginPrint;
      }
    }

    public static bool ShowPrintDialog(System.Windows.Forms.PrintDialog aPrintDialog)
    {
      SetLastSelectedPrinter(aPrintDialog.PrinterSettings);
      if (aPrintDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        // Only OK stores the choice; cancelling leaves the stored printer unchanged and returns
        // false.
        LastSelectedPrinter = aPrintDialog.PrinterSettings.PrinterName;
        return true;
      }
      return false;
    }
    #endregion

  }
}
