/*
 * Adds remembered printer and page settings to a GridViewEx print preview. Before previewing, it
 * hooks the view's PrintInitialize event. While no preview form is open, that handler creates a
 * ReportPrinterSelector and loads the last page settings from an XML file, or else from stored
 * paper kind and orientation. After the preview call, it finds the first open PrintPreviewFormEx.
 * When that form closes, its page settings are written back to the file and the selector is
 * disposed.
 */
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Gui.DevExp.Grid
{
    public class GridViewExportHelper
    {
        private readonly GridViewEx m_GridViewEx;
        private ReportPrinterSelector m_ReportPrinterSelector;
        /// <summary>
        /// Set once a preview form is hooked. While it is set, PrintInitialize neither creates a
        /// new selector nor reloads settings.
        /// </summary>
        private bool m_PrintPreviewFormIsShowing;

        private static string PrinterSettingsObjectListFileName
        {
            get { return Path.Combine(MIRAVELApplication.Instance.GISObjectListConfigPath, "PrinterSettingsObjectList.config"); }
        }

        public GridViewExportHelper(GridViewEx aGridViewEx)
        {
            m_GridViewEx = aGridViewEx;
        }

        public void ShowPrintPreview()
        {
            // The handler is registered before the preview is opened so it is in place when
            // printing initializes.
            RegisterPrintInitializeEvent();

            m_GridViewEx.ShowPrintPreview();

            RegisterPrintPreviewFormClosedEvent();
        }

        private void RegisterPrintPreviewFormClosedEvent()
        {
            var lPrintPreviewFormEx = System.Windows.Forms.Application.OpenForms
                                            .OfType<PrintPreviewFormEx>()
                                            .FirstOrDefault();
            if (lPrintPreviewFormEx != null)
            {
                // Removing the handler before adding it keeps a form that is found again from
                // getting the handler twice.
                lPrintPreviewFormEx.FormClosed -= PrintPreviewFormEx_FormClosed;
                lPrintPreviewFormEx.FormClosed += PrintPreviewFormEx_FormClosed;
                m_PrintPreviewFormIsShowing = true;
            }
        }

        private void RegisterPrintInitializeEvent()
        {
            m_GridViewEx.PrintInitialize -= GridView_PrintInitialize;
            m_GridViewEx.PrintInitialize += GridView_PrintInitialize;
        }

        private void PrintPreviewFormEx_FormClosed(object aSender, System.Windows.Forms.FormClosedEventArgs aE)
        {
            if (aSender is PrintPreviewFormEx lPpf)
            {
                // Writing the settings on close is what lets the next preview load them from the
                // file.
                SavePageSettings(lPpf.PrintingSystem.PageSettings);
                lPpf.FormClosed -= PrintPreviewFormEx_FormClosed;
                m_PrintPreviewFormIsShowing = false;
            }

            // The selector is disposed even if the sender is not a PrintPreviewFormEx.
            m_ReportPrinterSelector?.Dispose();
            m_ReportPrinterSelector = null;
        }

        private static void SavePageSettings(XtraPageSettingsBase aPrintingSystemPageSettings)
        {
            aPrintingSystemPageSettings.SaveToXml(PrinterSettingsObjectListFileName);
        }

        private void GridView_PrintInitialize(object aSender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs aE)
        {
            if (!m_PrintPreviewFormIsShowing)
            {
                if (aE.PrintingSystem is PrintingSystemBase lPrintingSystem)
                {
                    m_ReportPrinterSelector = new ReportPrinterSelector(lPrintingSystem);
                    RestoreLastPrinterSettings(lPrintingSystem);
                }
            }
        }


        private static void RestoreLastPrinterSettings(PrintingSystemBase aPrintingSystemBase)
        {
            // A new PrinterSettings starts with the system defaults. The last chosen printer
            // replaces its name only if that printer is still available.
            var lPrinterSettings = DefaultPrinterSettings;
            RestoreLastPrinter(lPrinterSettings);
            // The default page settings come from the printer chosen above and are used only as a
            // fallback.
            RestoreLastPageSettings(aPrintingSystemBase.PageSettings, lPrinterSettings.DefaultPageSettings);
        }

        private static PrinterSettings DefaultPrinterSettings => new PrinterSettings();

        private static void RestoreLastPrinter(PrinterSettings aPrinterSettings)
        {
            if (ReportPrinterSelector.IsPrinterAvailable(ReportPrinterSelector.LastSelectedPrinter))
            {
                aPrinterSettings.PrinterName = ReportPrinterSelector.LastSelectedPrinter;
            }
        }

        private static void RestoreLastPageSettings(XtraPageSettingsBase aPageSettings, PageSettings aDefaultPageSettings)
        {
            // The saved XML file takes priority. Otherwise each stored value falls back on its own
            // to the printer default. Example: a stored paper kind with no stored orientation
            // keeps that paper kind and the printer's orientation.
            if (File.Exists(PrinterSettingsObjectListFileName))
            {
                aPageSettings.RestoreFromXml(PrinterSettingsObjectListFileName);
            }
            else
            {
                aPageSettings.PaperKind = LastSelectedPaperKind ?? aDefaultPageSettings.PaperSize.Kind;
                aPageSettings.Landscape = LastSelectedLandscape ?? aDefaultPageSettings.Landscape;
            }
        }

        /// <summary>
        /// Last printed PaperKind. It is stored with ConfigurationManager.
        /// </summary>
        public static PaperKind? LastSelectedPaperKind
        {
            // The stored value is read as a nullable int and cast to PaperKind, so a missing value
            // gives null.
            get { return (PaperKind?)(int?)ConfigurationManager.Instance.GetValue(ConfigurationManager.Keys.Gui.ObjectList.Export.LastSelectedPaperKind); }
            set { ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.Gui.ObjectList.Export.LastSelectedPaperKind, value); }
        }

        /// <summary>
        /// Last printed orientation of the paper. It is stored with ConfigurationManager.
        /// </summary>
        public static bool? LastSelectedLandscape
        {
            get { return (bool?)ConfigurationManager.Instance.GetValue(ConfigurationManager.Keys.Gui.ObjectList.Export.LastSelectedLandscape); }
            set { ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.Gui.ObjectList.Export.LastSelectedLandscape, value); }
        }
    }
}
