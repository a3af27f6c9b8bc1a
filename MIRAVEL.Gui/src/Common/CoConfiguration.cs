/*
 * Controls the configuration dialog by pulling a view model, a configuration view and a dialog
 * from the Spring context and wiring them to each other and to itself. ShowConfigurationElements
 * is the entry point: it runs ViewCreating whenever m_ViewCreated is false, tells the view model
 * that data changed, then shows the dialog. The view model and dialog fields are only usable after
 * ViewCreating has run. SetConfigPath, available to derived classes, points the configuration
 * manager at an App.config beside the entry assembly or, failing that, under the user's local
 * application data.
 */
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Gui.Interface.Common;
using log4net;
using Spring.Context.Support;
using Spring.Objects.Factory;
using System;
using System.IO;
using System.Reflection;


namespace MIRAVEL.Gui.Common
{
    /// <summary>
    /// 
    /// </summary>
    public class CoConfiguration : ICoConfiguration
    {
        #region Members

        /// <summary>
        /// 
        /// </summary>
        protected IVmCoConfiguration m_VmConfiguration;


        /// <summary>
        /// 
        /// </summary>
        protected IConfigurationManager m_ConfigManager;
        #endregion


        #region private members
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
        #region internal members

        /// <summary>
        /// 
        /// </summary>
        protected IVmCoConfiguration m_ViewModel;

        /// <summary>
        /// 
        /// </summary>
        protected bool m_ViewCreated = false;

        /// <summary>
        /// 
        /// </summary>
        protected IViewConfigDialog m_ViewDialog;
        #endregion
        #region ctor/dtor

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aConfigManager"></param>
		public CoConfiguration( IConfigurationManager aConfigManager )
		{
			// The view model is left null here; ViewCreating assigns it before
			// ShowConfigurationElements first uses it.
			m_ConfigManager = aConfigManager;
        }

        /// <summary>
        /// 
        /// </summary>
        protected void SetConfigPath()
        {

            const string APPCONFIG = "App.config";
            string pathToApp;

            // The first place searched is the folder of the process's startup assembly, normally
            // the executable's directory.
            pathToApp = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

            if (APPCONFIG == null)
            {
                pathToApp = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }

            // The path is built by plain concatenation with a backslash, so a directory <dir>
            // gives <dir>\App.config.
            pathToApp = pathToApp + @"\" + APPCONFIG;

            // AppConfigPath is set only when a file actually exists; if neither location has one,
            // the manager keeps whatever path it already had.
            if (File.Exists(pathToApp))
            {
                m_ConfigManager.AppConfigPath = pathToApp;
            }
            else
            {
                var pathToApp2 = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                // Fallback location: the MIRAVEL folder under the user's local application data.
                pathToApp2 = pathToApp2 + @"\MIRAVEL\" + APPCONFIG;

                if (File.Exists(pathToApp2))
                {
                    m_ConfigManager.AppConfigPath = pathToApp2;
                }
            }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="aConfigManager"></param>
        /// <param name="aViewModel"></param>
        protected internal CoConfiguration( IConfigurationManager aConfigManager, IVmCoConfiguration aViewModel )
        {
            // This constructor lets a caller supply the view model directly, but ViewCreating
            // still replaces it with the one from the Spring context if it runs.
            m_ConfigManager = aConfigManager;
            m_ViewModel = aViewModel;
        }

        #endregion
        #region IViewInitializer Members

        /// <summary>
        /// 
        /// </summary>
		public void ViewCreating()
		{
            if( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Enter)" );
            }

            // All three objects are looked up by name in the Spring context; each cast throws
            // InvalidCastException if the registered object does not implement the expected
            // interface.
            m_ViewModel = (IVmCoConfiguration)ContextRegistry.GetContext().GetObject( "VmConfiguration" );
            IViConfiguration viView = (IViConfiguration)ContextRegistry.GetContext().GetObject( "ViConfiguration" );
            ((IVmViConfiguration)m_ViewModel).Controller = this;
            m_ViewModel.View = viView;
            viView.ViewModel = (IVmViConfiguration)m_ViewModel;
            m_ViewDialog = (IViewConfigDialog)ContextRegistry.GetContext().GetObject( "ViewDialog" );
            m_ViewDialog.ConfigurationView = viView;
            
            if( log.IsDebugEnabled )
            {
                log.Debug( MethodBase.GetCurrentMethod().Name + " (Leave)" );
            }
		}
        #endregion
        #region ICoConfiguration Members

        /// <summary>
        /// 
        /// </summary>
		public void ShowConfigurationElements()
		{
            // ViewCreating must run before the next two lines whenever the flag is false, because
            // it assigns both m_ViewModel and m_ViewDialog.
            if ( !m_ViewCreated )
            {
                ViewCreating();
            }

            // The view's data is refreshed before the dialog is shown, so it opens with current
            // values.
            m_ViewModel.DataChanged();
            m_ViewDialog.ShowView();
		}
        #endregion
    }
}
