/*
 * Collects string names for container registration, with control-related names reached through the
 * Controls property rather than as direct fields.
 */
using System;

namespace MIRAVEL.Common.Interface.Container
{
    // Die Controls Klassen
    // werden hier zur Registrierung im Container erst mal nicht benötigt
    public static class ContainerRegisterClassNames
    {
        static Ctrl m_Ctrl;
        public static Ctrl Controls
        {
            get
            {
                // Creates the Ctrl holder on first access and returns that same object afterwards;
                // its property holds no state, so every instance returns the same name.
                if (m_Ctrl == null)
                    m_Ctrl = new Ctrl();

                return m_Ctrl;
            }
        }

        public static string TgisEdgeChartViewer = "TgisEdgeChartViewer";
        public static string TgisEdgeChartBigViewer = "TgisEdgeChartBigViewer";
        public static string TgisEdgeChartLittleViewer = "TgisEdgeChartLittleViewer";
        public static string TgisEdgeChartReportViewer = "TgisEdgeChartReportViewer";
    }

    public class Ctrl
    {
        public string DevExprControlFactoryContainerName { get { return "DevExprControlFactory"; } }
    }
}
