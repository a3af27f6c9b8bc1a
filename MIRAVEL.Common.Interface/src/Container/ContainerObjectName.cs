/*
 * Holds the string keys used to look objects up by name, one public static field per object. The
 * fields are writable, so code that reassigns one changes the key that every later lookup through
 * it uses.
 */
namespace MIRAVEL.Common.Interface.Container
{
    /// <summary>
    /// Name der im Spring registrierten Objekte
    /// </summary>
	public static class ContainerObjectName
    {
        #region Fields

        public static string SelectionManager = "SelectionManager";
        public static string KIASServiceDelete = "KIASServiceDelete";
        public static string ProgressDialogView = "ProgressDialogView";
        public static string AngleFactory = "AngleFactory";
        public static string ProjectManager = "ProjectManager";
        /// <summary>
        /// The field name and its value differ: lookups through this field use the key
        /// "ControllerOverview", not "CoOverview".
        /// </summary>
        public static string CoOverview = "ControllerOverview";
        public static string ScrollablePageRegistry = "ScrollablePageRegistry";
        public static string UseCaseManager = "UseCaseManager";
        public static string CoNavigateToGisobject = "CoNavigateToGisobject";
        public static string SelectDialog = "SelectDialog";
        public static string MessageDialog = "MessageDialog";
        public static string GeodataEditService ="GeodataEditService";
        public static string EdgeFactoryFor3DViewer ="EdgeFactoryFor3DViewer";
        public static string TenderManager = "TenderManager";
        public static string SewerSystem = "SewerSystem";

        #endregion
    }
}
