/*
 * Builds the page layout for each scrollable-pages state. GetState takes an EScrollablePagesStates
 * value and returns a newly built IScrollablePagesState holding named page configurations, their
 * CanClose, Enabled, IsSingleton and group flags, and the name of the master page. States with a
 * single page are each described by one row in the static SCROLLABLE_PAGES_STATE_LIST table, which
 * GetScrollablePagesState turns into a state. States with several pages or sub-pages each have
 * their own private builder, chosen by a switch. The table is the only shared state, and the code
 * here only reads it. All page and state names are enum member names produced by ToString, so
 * renaming an enum member changes the strings stored in the configs.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Common.ScrollablePagesControl
{
   /// <summary>
   /// Diese Klasse stellt die <see cref="IScrollablePagesState"/>-Objekte bereit.
   /// </summary>
   public class ScrollablePagesConfigFactory : IScrollablePagesConfigFactory
   {
      #region Public Methods        
      /// <summary>
      /// Diese Methode übergibt das <see cref="IScrollablePagesState"/>-Objekt entsprechend dem als Parameter
      /// übergebenem Zustand.
      /// </summary>
      /// <param name="state">Übergebener <see cref="EScrollablePagesStates"/>Zustand.</param>
      /// <returns>Übergebenes <see cref="IScrollablePagesState"/>-Objekt</returns>      
      public IScrollablePagesState GetState(EScrollablePagesStates state)
      {
         // The table is checked before the switch, so a state listed in it always gets the
         // single-page layout, even if a case for it is added below. Example: DataCaptureState is
         // found here and yields one page named DataCapture that is a singleton, cannot be closed
         // and is disabled.
         if (SCROLLABLE_PAGES_STATE_LIST.ContainsKey(state))
         {
            // On a table hit the result is one page built from the row's flags, and no switch case
            // or multi-page builder is involved.
            return GetScrollablePagesState(state);
         }
         // Every builder below creates new state and page objects on each call, so two calls with
         // the same state never return the same state object.
         IScrollablePagesState scrollablePagesState;
         // States not in the table need a dedicated builder, and each case maps to exactly one
         // private method. Builder names do not always repeat the state name:
         // GetDigitaliseWorkOnGisGisObjectsState is built by GetDigitaliseWorkGisobjectState.
         switch (state)
         {
            case EScrollablePagesStates.WorkOnGisObjectsState:
               scrollablePagesState = WorkGisobjectState();
               break;
            case EScrollablePagesStates.HardwareConfiguration:
               scrollablePagesState = HardwareConfigurationState();
               break;
            case EScrollablePagesStates.EdeConfiguration:
               scrollablePagesState = EdeConfigurationState();
               break;
            case EScrollablePagesStates.ReportConfiguration:
               scrollablePagesState = ReportConfigurationState();
               break;
            case EScrollablePagesStates.GisLoadImageState:
               scrollablePagesState = GisLoadImageState();
               break;
            case EScrollablePagesStates.GisBackgroundImageManagementState:
               scrollablePagesState = GisBackgroundImageManagementState();
               break;
            case EScrollablePagesStates.GyroskopMeasurementState:
               scrollablePagesState = GyroskopMeasurementState();
               break;
            case EScrollablePagesStates.GyroskopMeasurementBackwardState:
               scrollablePagesState = GyroskopMeasurementBackwardState();
               break;
            case EScrollablePagesStates.HeadingDataConfigurationState:
               scrollablePagesState = HeadingDataConfigurationState();
               break;
            case EScrollablePagesStates.GisConfigurationState:
               scrollablePagesState = GisConfigurationState();
               break;
            case EScrollablePagesStates.GisConfigurationColorsState:
               scrollablePagesState = GisConfigurationColorsState();
               break;
            case EScrollablePagesStates.GisConfigurationFonts:
               scrollablePagesState = GisConfigurationFontsState();
               break;
            case EScrollablePagesStates.GisConfigurationSymbols:
               scrollablePagesState = GisConfigurationSymbolsState();
               break;
            case EScrollablePagesStates.GisConfigurationCommon:
               scrollablePagesState = GisConfigurationCommonState();
               break;
            case EScrollablePagesStates.ProfilerState:
               scrollablePagesState = ProfilerState();
               break;
            case EScrollablePagesStates.TwoLaserProfilerRecordingState:
               scrollablePagesState = TwoLaserProfilerRecordingState();
               break;
            case EScrollablePagesStates.TwoLaserProfilerMaskState:
               scrollablePagesState = TwoLaserProfilerMaskState();
               break;
            case EScrollablePagesStates.PanoramoImportState:
               scrollablePagesState = PanoramoImportState();
               break;
            case EScrollablePagesStates.MeasurementDamageSelectState:
               scrollablePagesState = MeasurementDamageSelectState();
               break;
            case EScrollablePagesStates.MeasurementDiameterSelectState:
               scrollablePagesState = MeasurementDiameterSelectState();
               break;
            case EScrollablePagesStates.ConfigurationTraktorState:
               scrollablePagesState = ConfigurationTraktorState();
               break;
            case EScrollablePagesStates.GetDigitaliseWorkOnGisGisObjectsState:
               scrollablePagesState = GetDigitaliseWorkGisobjectState();
               break;
            // Any value that is neither in the table nor handled by a case ends here. The
            // ArgumentException names the value and gives 'state' as the parameter name.
            default:
               throw new ArgumentException($"Es ist kein Zustand mit dem Bezeichner {state} definiert.", nameof(state));
         }
         // This line is reached only after a case has assigned scrollablePagesState, because the
         // default case throws.
         return scrollablePagesState;
      }
      #endregion

      #region Private Methods
      /// <summary>
      /// Builds the GIS object work layout. A group page, GroupGis, is the master and cannot be
      /// closed; two more top-level pages follow for background image management and image loading.
      /// The group page also receives two sub-pages, a background image management dummy and the
      /// GIS content page. These two are never passed to AddPage, so they reach the state only
      /// through the group page.
      /// </summary>
      private IScrollablePagesState WorkGisobjectState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.WorkOnGisObjectsState.ToString();
         IScrollablePageConfig gisGroupPage = new ScrollablePageConfig();
         gisGroupPage.Name = EScrollablePages.GroupGis.ToString();
         gisGroupPage.CanClose = false;
         gisGroupPage.Enabled = true;
         // IsGroupPage marks this entry as the page that receives the sub-pages added at the end
         // of this method.
         gisGroupPage.IsGroupPage = true;
         scrollablePagesState.AddPage(gisGroupPage);
         // The master is the page flagged as group page, not one of its sub-pages.
         scrollablePagesState.MasterPage = EScrollablePages.GroupGis.ToString();


         // This dummy and gisContentPage below are only configured here. They are attached as
         // sub-pages of gisGroupPage after the top-level pages have been added to the state.
         IScrollablePageConfig dummyBgImgManagementPage = new ScrollablePageConfig();
         dummyBgImgManagementPage.Name = EScrollablePages.GisBackgroundImageManagementDummy.ToString();
         dummyBgImgManagementPage.CanClose = true;
         dummyBgImgManagementPage.Enabled = true;
         dummyBgImgManagementPage.IsSingleton = false;

         IScrollablePageConfig gisContentPage = new ScrollablePageConfig();
         gisContentPage.Name = EScrollablePages.GisContent.ToString();
         // Only this page has a NaviMenuName, the fixed string GisTab. It is also the only page in
         // this method with IsSingleton set to true.
         gisContentPage.NaviMenuName = "GisTab";
         gisContentPage.IsSingleton = true;
         gisContentPage.CanClose = false;
         gisContentPage.Enabled = true;

         // This top-level page is separate from the dummy above: its name comes from the
         // GisBackgroundImageManagementState member of EScrollablePages, not from
         // GisBackgroundImageManagementDummy.
         IScrollablePageConfig bgImgManagementPage = new ScrollablePageConfig();
         bgImgManagementPage.Name = EScrollablePages.GisBackgroundImageManagementState.ToString();
         bgImgManagementPage.CanClose = true;
         bgImgManagementPage.Enabled = true;
         bgImgManagementPage.IsSingleton = false;
         scrollablePagesState.AddPage(bgImgManagementPage);

         // The loading page is enabled but cannot be closed. It is the third and last page added
         // to the state directly.
         IScrollablePageConfig loadBgImgPage = new ScrollablePageConfig();
         loadBgImgPage.Name = EScrollablePages.GisLoadImageState.ToString();
         loadBgImgPage.CanClose = false;
         loadBgImgPage.Enabled = true;
         loadBgImgPage.IsSingleton = false;
         scrollablePagesState.AddPage(loadBgImgPage);

         // Sub-pages are appended dummy first and GIS content second.
         // GetDigitaliseWorkGisobjectState adds its pair in the opposite order.
         gisGroupPage.AddSubPage(dummyBgImgManagementPage);
         gisGroupPage.AddSubPage(gisContentPage);
         return scrollablePagesState;
      }

      /// <summary>
      /// Builds the digitising variant of the GIS layout. The group page GroupDigitaliseGis is the
      /// master and, unlike GroupGis, can be closed. It holds two sub-pages: the digitising GIS
      /// content first and a disabled background image management dummy second. No other page is
      /// added to the state.
      /// </summary>
      private IScrollablePagesState GetDigitaliseWorkGisobjectState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.GetDigitaliseWorkOnGisGisObjectsState.ToString();
         IScrollablePageConfig gisGroupPage = new ScrollablePageConfig();
         gisGroupPage.Name = EScrollablePages.GroupDigitaliseGis.ToString();
         gisGroupPage.CanClose = true;
         gisGroupPage.Enabled = true;
         gisGroupPage.IsGroupPage = true;
         scrollablePagesState.AddPage(gisGroupPage);
         scrollablePagesState.MasterPage = EScrollablePages.GroupDigitaliseGis.ToString();


         IScrollablePageConfig bgImgManagementPage = new ScrollablePageConfig();
         bgImgManagementPage.Name = EScrollablePages.GisBackgroundImageManagementDummy.ToString();
         bgImgManagementPage.CanClose = true;
         // The dummy is disabled here, whereas the dummy with the same name is enabled in
         // WorkGisobjectState.
         bgImgManagementPage.Enabled = false;
         bgImgManagementPage.IsSingleton = false;

         IScrollablePageConfig gisContentPage = new ScrollablePageConfig();
         // This content page is closable and not a singleton, the reverse of GisContent in
         // WorkGisobjectState, and it has no NaviMenuName.
         gisContentPage.Name = EScrollablePages.GisContentDigitalise.ToString();
         gisContentPage.CanClose = true;
         gisContentPage.Enabled = true;
         gisContentPage.IsSingleton = false;

         // Sub-pages are attached only after both configs are complete; the group page was already
         // added to the state at the top.
         gisGroupPage.AddSubPage(gisContentPage);
         gisGroupPage.AddSubPage(bgImgManagementPage);
         return scrollablePagesState;
      }

      /// <summary>
      /// Builds the Ede configuration layout: three singleton pages in the order keyboard mapping
      /// list, report format selection, data capture configuration. Only the first page is enabled
      /// and closable, and it is named as master after all three pages have been added.
      /// </summary>
      private IScrollablePagesState EdeConfigurationState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.EdeConfiguration.ToString();

         IScrollablePageConfig keyboardMappingListControl = new ScrollablePageConfig();
         keyboardMappingListControl.Name = EScrollablePages.KeyboardMappingList.ToString();
         keyboardMappingListControl.IsSingleton = true;
         keyboardMappingListControl.CanClose = true;
         keyboardMappingListControl.Enabled = true;
         scrollablePagesState.AddPage(keyboardMappingListControl);

         // This page and the next start disabled and cannot be closed.
         IScrollablePageConfig reportFormatSelectionControl = new ScrollablePageConfig();
         reportFormatSelectionControl.Name = EScrollablePages.ReportFormatSelection.ToString();
         reportFormatSelectionControl.IsSingleton = true;
         reportFormatSelectionControl.CanClose = false;
         reportFormatSelectionControl.Enabled = false;
         scrollablePagesState.AddPage(reportFormatSelectionControl);

         IScrollablePageConfig dataCaptureConfigurationControl = new ScrollablePageConfig();
         dataCaptureConfigurationControl.Name = EScrollablePages.DataCaptureConfiguration.ToString();
         dataCaptureConfigurationControl.IsSingleton = true;
         dataCaptureConfigurationControl.CanClose = false;
         dataCaptureConfigurationControl.Enabled = false;
         scrollablePagesState.AddPage(dataCaptureConfigurationControl);

         // Here the master is set after the pages are added, whereas builders such as
         // ProfilerState set it in the object initializer before any page exists.
         scrollablePagesState.MasterPage = EScrollablePages.KeyboardMappingList.ToString();

         return scrollablePagesState;
      }

      /// <summary>
      /// Builds the image loading layout: the enabled GisLoadImage page as master, followed by a
      /// disabled GisImageLoaded page. Both pages are closable singletons.
      /// </summary>
      private static IScrollablePagesState GisLoadImageState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.GisLoadImageState.ToString();

         IScrollablePageConfig gisLoadImagePage = new ScrollablePageConfig();
         gisLoadImagePage.Name = EScrollablePages.GisLoadImage.ToString();
         gisLoadImagePage.IsSingleton = true;
         gisLoadImagePage.CanClose = true;
         gisLoadImagePage.Enabled = true;
         scrollablePagesState.AddPage(gisLoadImagePage);
         scrollablePagesState.MasterPage = EScrollablePages.GisLoadImage.ToString();

         // This page has the same name and flags as the second page of
         // GisBackgroundImageManagementState, so both states end with an identical disabled
         // GisImageLoaded entry.
         IScrollablePageConfig gisImageLoadedPage = new ScrollablePageConfig();
         gisImageLoadedPage.Name = EScrollablePages.GisImageLoaded.ToString();
         gisImageLoadedPage.IsSingleton = true;
         gisImageLoadedPage.CanClose = true;
         gisImageLoadedPage.Enabled = false;
         scrollablePagesState.AddPage(gisImageLoadedPage);

         return scrollablePagesState;
      }

      /// <summary>
      /// Same shape as GisLoadImageState, but the first page and master is
      /// GisBackgroundImageManagement. The variable imageListPage configures the same
      /// GisImageLoaded page despite its different name.
      /// </summary>
      private static IScrollablePagesState GisBackgroundImageManagementState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.GisBackgroundImageManagementState.ToString();

         IScrollablePageConfig bgImageManagementPage = new ScrollablePageConfig();
         bgImageManagementPage.Name = EScrollablePages.GisBackgroundImageManagement.ToString();
         bgImageManagementPage.IsSingleton = true;
         bgImageManagementPage.CanClose = true;
         bgImageManagementPage.Enabled = true;
         scrollablePagesState.AddPage(bgImageManagementPage);
         scrollablePagesState.MasterPage = EScrollablePages.GisBackgroundImageManagement.ToString();

         IScrollablePageConfig imageListPage = new ScrollablePageConfig();
         imageListPage.Name = EScrollablePages.GisImageLoaded.ToString();
         imageListPage.IsSingleton = true;
         imageListPage.CanClose = true;
         imageListPage.Enabled = false;
         scrollablePagesState.AddPage(imageListPage);

         return scrollablePagesState;
      }

      /// <summary>
      /// Turns one SCROLLABLE_PAGES_STATE_LIST row into a state with exactly one page, which is
      /// also the master. The table is read with the indexer, which throws KeyNotFoundException for
      /// a missing key, so this method relies on GetState having checked ContainsKey first.
      /// Example: AboutState yields a state named AboutState with one page named About that is an
      /// enabled singleton and cannot be closed.
      /// </summary>
      private static IScrollablePagesState GetScrollablePagesState(EScrollablePagesStates aScrollablePagesStates)
      {
         var scrollablePagesState = new ScrollablePagesState();
         // The state is named after the requested state value, while the page and master are named
         // after the mapped EScrollablePages value. The two names differ for rows such as
         // SelectList, whose page is SubSelectionListView.
         scrollablePagesState.Name = aScrollablePagesStates.ToString();
         IScrollablePageConfig scrollablePageConfig = new ScrollablePageConfig();
         // Each of these assignments indexes the dictionary again with the same key, and all four
         // reads return the same row.
         scrollablePageConfig.Name = SCROLLABLE_PAGES_STATE_LIST[aScrollablePagesStates].ScrollablePages.ToString();
         scrollablePageConfig.IsSingleton = SCROLLABLE_PAGES_STATE_LIST[aScrollablePagesStates].IsSingleton;
         scrollablePageConfig.CanClose = SCROLLABLE_PAGES_STATE_LIST[aScrollablePagesStates].CanClose;
         scrollablePageConfig.Enabled = SCROLLABLE_PAGES_STATE_LIST[aScrollablePagesStates].Enabled;
         scrollablePagesState.AddPage(scrollablePageConfig);
         // The master name equals the name of the only page, so the master always refers to a page
         // added to this state.
         scrollablePagesState.MasterPage =
             SCROLLABLE_PAGES_STATE_LIST[aScrollablePagesStates].ScrollablePages.ToString();

         return scrollablePagesState;
      }

      /// <summary>
      /// Builds the hardware configuration layout: an enabled, closable root page as master and a
      /// calibration measurement page that starts disabled. Both are singletons.
      /// </summary>
      private static IScrollablePagesState HardwareConfigurationState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.HardwareConfiguration.ToString();

         IScrollablePageConfig hardwareConfigurationRootControl = new ScrollablePageConfig();
         hardwareConfigurationRootControl.Name = EScrollablePages.HardwareConfigurationRoot.ToString();
         hardwareConfigurationRootControl.IsSingleton = true;
         hardwareConfigurationRootControl.CanClose = true;
         hardwareConfigurationRootControl.Enabled = true;
         scrollablePagesState.AddPage(hardwareConfigurationRootControl);
         scrollablePagesState.MasterPage = EScrollablePages.HardwareConfigurationRoot.ToString();

         IScrollablePageConfig calibrationMeasureControl = new ScrollablePageConfig();
         calibrationMeasureControl.Name = EScrollablePages.CalibrationMeasure.ToString();
         calibrationMeasureControl.IsSingleton = true;
         calibrationMeasureControl.CanClose = true;
         calibrationMeasureControl.Enabled = false;
         scrollablePagesState.AddPage(calibrationMeasureControl);

         return scrollablePagesState;
      }

      /// <summary>
      /// Builds the report configuration layout: the enabled ReportConfiguration page as master and
      /// a selection list preset page that starts disabled and cannot be closed.
      /// </summary>
      private static IScrollablePagesState ReportConfigurationState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.ReportConfiguration.ToString();

         IScrollablePageConfig reportConfigurationControl = new ScrollablePageConfig();
         reportConfigurationControl.Name = EScrollablePages.ReportConfiguration.ToString();
         reportConfigurationControl.IsSingleton = true;
         reportConfigurationControl.CanClose = true;
         reportConfigurationControl.Enabled = true;
         scrollablePagesState.AddPage(reportConfigurationControl);
         scrollablePagesState.MasterPage = EScrollablePages.ReportConfiguration.ToString();

         IScrollablePageConfig selectionListPresetPageControl = new ScrollablePageConfig();
         selectionListPresetPageControl.Name = EScrollablePages.SelectionListPresetPage.ToString();
         selectionListPresetPageControl.IsSingleton = true;
         selectionListPresetPageControl.CanClose = false;
         selectionListPresetPageControl.Enabled = false;
         scrollablePagesState.AddPage(selectionListPresetPageControl);
         return scrollablePagesState;
      }

      /// <summary>
      /// Builds the gyroscope measurement layout. Both pages are configured first and then added,
      /// measurement page before distance page. The distance page is the only page here that is not
      /// a singleton, and it starts disabled.
      /// </summary>
      private static IScrollablePagesState GyroskopMeasurementState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.GyroskopMeasurementState.ToString();

         IScrollablePageConfig gyroskopMeasurementPage = new ScrollablePageConfig();
         gyroskopMeasurementPage.Name = EScrollablePages.GyroscopeMeasurement.ToString();
         gyroskopMeasurementPage.IsSingleton = true;
         gyroskopMeasurementPage.CanClose = true;
         gyroskopMeasurementPage.Enabled = true;

         // The GyroscopeDistance name also backs the single-page GyroscopeDistanceState in the
         // table, but there the page is an enabled singleton.
         IScrollablePageConfig dummyMeasurementDistancePage = new ScrollablePageConfig();
         dummyMeasurementDistancePage.Name = EScrollablePages.GyroscopeDistance.ToString();
         dummyMeasurementDistancePage.IsSingleton = false;
         dummyMeasurementDistancePage.CanClose = true;
         dummyMeasurementDistancePage.Enabled = false;

         scrollablePagesState.AddPage(gyroskopMeasurementPage);
         scrollablePagesState.AddPage(dummyMeasurementDistancePage);

         scrollablePagesState.MasterPage = EScrollablePages.GyroscopeMeasurement.ToString();

         return scrollablePagesState;
      }

      /// <summary>
      /// Backward variant of the gyroscope layout. It matches GyroskopMeasurementState except that
      /// the first page and master is GyroscopeChartPanelControl instead of GyroscopeMeasurement.
      /// </summary>
      private static IScrollablePagesState GyroskopMeasurementBackwardState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.GyroskopMeasurementBackwardState.ToString();

         IScrollablePageConfig gyroskopMeasurementPage = new ScrollablePageConfig();
         gyroskopMeasurementPage.Name = EScrollablePages.GyroscopeChartPanelControl.ToString();
         gyroskopMeasurementPage.IsSingleton = true;
         gyroskopMeasurementPage.CanClose = true;
         gyroskopMeasurementPage.Enabled = true;

         IScrollablePageConfig dummyMeasurementDistancePage = new ScrollablePageConfig();
         dummyMeasurementDistancePage.Name = EScrollablePages.GyroscopeDistance.ToString();
         dummyMeasurementDistancePage.IsSingleton = false;
         dummyMeasurementDistancePage.CanClose = true;
         dummyMeasurementDistancePage.Enabled = false;

         scrollablePagesState.AddPage(gyroskopMeasurementPage);
         scrollablePagesState.AddPage(dummyMeasurementDistancePage);

         scrollablePagesState.MasterPage = EScrollablePages.GyroscopeChartPanelControl.ToString();

         return scrollablePagesState;
      }

      /// <summary>
      /// Builds the heading data configuration layout: a source selection page as master, followed
      /// by the configuration view. Both pages are enabled, closable singletons, unlike the second
      /// page in HardwareConfigurationState, which starts disabled.
      /// </summary>
      private static IScrollablePagesState HeadingDataConfigurationState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.HeadingDataConfigurationState.ToString();

         IScrollablePageConfig selectHeadingDataSourcePage = new ScrollablePageConfig();
         selectHeadingDataSourcePage.Name = EScrollablePages.SelectHeadingDataSourcePage.ToString();
         selectHeadingDataSourcePage.IsSingleton = true;
         selectHeadingDataSourcePage.CanClose = true;
         selectHeadingDataSourcePage.Enabled = true;
         scrollablePagesState.AddPage(selectHeadingDataSourcePage);
         scrollablePagesState.MasterPage = EScrollablePages.SelectHeadingDataSourcePage.ToString();

         IScrollablePageConfig headingDataConfigurationViewControl = new ScrollablePageConfig();
         headingDataConfigurationViewControl.Name = EScrollablePages.HeadingDataConfigurationView.ToString();
         headingDataConfigurationViewControl.IsSingleton = true;
         headingDataConfigurationViewControl.CanClose = true;
         headingDataConfigurationViewControl.Enabled = true;
         scrollablePagesState.AddPage(headingDataConfigurationViewControl);

         return scrollablePagesState;
      }

      /// <summary>
      /// Each of the four wrappers starting here passes one page and state pair to
      /// CreateGisConfigurationState and adds nothing else.
      /// </summary>
      private IScrollablePagesState GisConfigurationColorsState()
      {
         return CreateGisConfigurationState(EScrollablePages.GisConfigurationColors, EScrollablePagesStates.GisConfigurationColorsState);
      }

      private IScrollablePagesState GisConfigurationFontsState()
      {
         return CreateGisConfigurationState(EScrollablePages.GisConfigurationFonts, EScrollablePagesStates.GisConfigurationFonts);
      }

      private IScrollablePagesState GisConfigurationSymbolsState()
      {
         return CreateGisConfigurationState(EScrollablePages.GisConfigurationSymbols, EScrollablePagesStates.GisConfigurationSymbols);
      }

      private IScrollablePagesState GisConfigurationCommonState()
      {
         // The Common state is built around the GisConfigurationSymbols2 page. The
         // GisConfigurationCommon page appears only inside GisConfigurationState.
         return CreateGisConfigurationState(EScrollablePages.GisConfigurationSymbols2, EScrollablePagesStates.GisConfigurationCommon);
      }

      /// <summary>
      /// Builds a state with one page that is also its master, using the given page name and state
      /// name. The page is a singleton that starts disabled and cannot be closed, so every state
      /// produced here has a disabled master page. Example: GisConfigurationFontsState yields a
      /// state named GisConfigurationFonts whose only page and master are both
      /// GisConfigurationFonts.
      /// </summary>
      private IScrollablePagesState CreateGisConfigurationState(EScrollablePages aScrollablePage, EScrollablePagesStates aScrollablePagesState)
      {
         IScrollablePageConfig gisConfigurationControl = new ScrollablePageConfig { Name = aScrollablePage.ToString(), IsSingleton = true, CanClose = false, Enabled = false };
         // The flags are fixed in the initializer above rather than taken from
         // SCROLLABLE_PAGES_STATE_LIST, and none of the four states that use this method has an
         // entry in that table.
         var scrollablePagesState = new ScrollablePagesState { Name = aScrollablePagesState.ToString(), MasterPage = aScrollablePage.ToString() };
         scrollablePagesState.AddPage(gisConfigurationControl);

         return scrollablePagesState;
      }
      /// <summary>
      /// Builds the full GIS configuration layout with five closable singleton pages: common
      /// settings, colors, fonts, symbols and a second symbols page. The common page is the master
      /// and the only one enabled; the other four start disabled. Each of those four is also the
      /// single page of a state built by CreateGisConfigurationState, where it cannot be closed.
      /// </summary>
      private IScrollablePagesState GisConfigurationState()
      {
         // MasterPage is assigned in the initializer, before the GisConfigurationCommon page is
         // added below.
         var scrollablePagesState = new ScrollablePagesState { Name = EScrollablePagesStates.GisConfigurationState.ToString(), MasterPage = EScrollablePages.GisConfigurationCommon.ToString() };

         // Dialog mit den allgemeinen Einstellungen
         IScrollablePageConfig gisConfigurationCommonControl = new ScrollablePageConfig();
         gisConfigurationCommonControl.Name = EScrollablePages.GisConfigurationCommon.ToString();
         gisConfigurationCommonControl.IsSingleton = true;
         gisConfigurationCommonControl.CanClose = true;
         gisConfigurationCommonControl.Enabled = true;
         scrollablePagesState.AddPage(gisConfigurationCommonControl);

         // Dialog mit den Farb-Einstellungen
         IScrollablePageConfig gisConfigurationColorsControls = new ScrollablePageConfig();
         gisConfigurationColorsControls.Name = EScrollablePages.GisConfigurationColors.ToString();
         gisConfigurationColorsControls.IsSingleton = true;
         gisConfigurationColorsControls.CanClose = true;
         gisConfigurationColorsControls.Enabled = false;
         scrollablePagesState.AddPage(gisConfigurationColorsControls);

         // Dialog mit den Font-Einstellungen
         IScrollablePageConfig gisConfigurationFontsControls = new ScrollablePageConfig();
         gisConfigurationFontsControls.Name = EScrollablePages.GisConfigurationFonts.ToString();
         gisConfigurationFontsControls.IsSingleton = true;
         gisConfigurationFontsControls.CanClose = true;
         gisConfigurationFontsControls.Enabled = false;
         scrollablePagesState.AddPage(gisConfigurationFontsControls);

         // Dialog mit den neuen Symbol-Einstellungen
         IScrollablePageConfig gisConfigurationSymbolsControls = new ScrollablePageConfig();
         gisConfigurationSymbolsControls.Name = EScrollablePages.GisConfigurationSymbols.ToString();
         gisConfigurationSymbolsControls.IsSingleton = true;
         gisConfigurationSymbolsControls.CanClose = true;
         gisConfigurationSymbolsControls.Enabled = false;
         scrollablePagesState.AddPage(gisConfigurationSymbolsControls);

         // Dialog mit den neuen Symbol-Einstellungen
         IScrollablePageConfig gisConfigurationSymbolsControl2 = new ScrollablePageConfig();
         // The second symbols page is the page that GisConfigurationCommonState shows on its own.
         gisConfigurationSymbolsControl2.Name = EScrollablePages.GisConfigurationSymbols2.ToString();
         gisConfigurationSymbolsControl2.IsSingleton = true;
         gisConfigurationSymbolsControl2.CanClose = true;
         gisConfigurationSymbolsControl2.Enabled = false;
         scrollablePagesState.AddPage(gisConfigurationSymbolsControl2);


         return scrollablePagesState;
      }

      /// <summary>
      /// Builds the profiler layout: the profile chart panel as the enabled master, and a
      /// MeasurementDistance page that is not a singleton and starts disabled.
      /// </summary>
      private IScrollablePagesState ProfilerState()
      {
         var scrollablePagesState = new ScrollablePagesState { Name = EScrollablePagesStates.ProfilerState.ToString(), MasterPage = EScrollablePages.ProfileChartPanelCtrl.ToString() };

         IScrollablePageConfig profileChartPanelCtrlPage = new ScrollablePageConfig();
         profileChartPanelCtrlPage.Name = EScrollablePages.ProfileChartPanelCtrl.ToString();
         profileChartPanelCtrlPage.IsSingleton = true;
         profileChartPanelCtrlPage.CanClose = true;
         profileChartPanelCtrlPage.Enabled = true;
         scrollablePagesState.AddPage(profileChartPanelCtrlPage);

         // TwoLaserProfilerRecordingState adds a MeasurementDistance page with these same flags as
         // its second page.
         IScrollablePageConfig measurementDistancePage = new ScrollablePageConfig();
         measurementDistancePage.Name = EScrollablePages.MeasurementDistance.ToString();
         measurementDistancePage.IsSingleton = false;
         measurementDistancePage.CanClose = true;
         measurementDistancePage.Enabled = false;
         scrollablePagesState.AddPage(measurementDistancePage);

         return scrollablePagesState;
      }

      /// <summary>
      /// Same two-page pattern as ProfilerState, with the two-laser recording control as the first
      /// page and master.
      /// </summary>
      private IScrollablePagesState TwoLaserProfilerRecordingState()
      {
         var scrollablePagesState = new ScrollablePagesState { Name = EScrollablePagesStates.TwoLaserProfilerRecordingState.ToString(), MasterPage = EScrollablePages.TwoLaserProfilerRecordingCtrl.ToString() };

         IScrollablePageConfig twoLaserRecoringCtrlPage = new ScrollablePageConfig();
         twoLaserRecoringCtrlPage.Name = EScrollablePages.TwoLaserProfilerRecordingCtrl.ToString();
         twoLaserRecoringCtrlPage.IsSingleton = true;
         twoLaserRecoringCtrlPage.CanClose = true;
         twoLaserRecoringCtrlPage.Enabled = true;
         scrollablePagesState.AddPage(twoLaserRecoringCtrlPage);

         IScrollablePageConfig measurementDistancePage = new ScrollablePageConfig();
         measurementDistancePage.Name = EScrollablePages.MeasurementDistance.ToString();
         measurementDistancePage.IsSingleton = false;
         measurementDistancePage.CanClose = true;
         measurementDistancePage.Enabled = false;
         scrollablePagesState.AddPage(measurementDistancePage);

         return scrollablePagesState;
      }
      /// <summary>
      /// Builds the two-laser mask layout from two pages made by helpers. The manual mask page
      /// comes first, is the master and starts enabled; the automatic mask page follows, starts
      /// disabled and cannot be closed.
      /// </summary>
      private IScrollablePagesState TwoLaserProfilerMaskState()
      {
         var scrollablePagesState = new ScrollablePagesState
         {
            Name = EScrollablePagesStates.TwoLaserProfilerMaskState.ToString(),
            MasterPage = EScrollablePages.TwoLaserProfilerMaskManualPage.ToString()
         };
         // The helper returns a new config on each call, so no page object is shared between calls
         // to this builder.
         IScrollablePageConfig twoLaserMaskPage = InitialiseProfileAnalysisMaskPage();

         scrollablePagesState.AddPage(twoLaserMaskPage);

         IScrollablePageConfig twoLaserMaskAutomaticPage = InitialiseProfileAnalysisAutomatedMaskPage();

         scrollablePagesState.AddPage(twoLaserMaskAutomaticPage);
         return scrollablePagesState;
      }
      /// <summary>
      /// Returns a new enabled, closable singleton config for the manual mask page. Its name
      /// matches the MasterPage set in TwoLaserProfilerMaskState.
      /// </summary>
      private static IScrollablePageConfig InitialiseProfileAnalysisMaskPage()
      {
         IScrollablePageConfig twoLaserMaskPage = new ScrollablePageConfig
         {
            Name = EScrollablePages.TwoLaserProfilerMaskManualPage.ToString(),
            IsSingleton = true,
            CanClose = true,
            Enabled = true
         };
         return twoLaserMaskPage;
      }

      /// <summary>
      /// Returns a new config for the automatic mask page: a singleton that is created disabled and
      /// cannot be closed.
      /// </summary>
      private static IScrollablePageConfig InitialiseProfileAnalysisAutomatedMaskPage()
      {
         IScrollablePageConfig twoLaserMaskAutomaticPage = new ScrollablePageConfig
         {
            Name = EScrollablePages.TwoLaserProfilerMaskAutomaticPage.ToString(),
            IsSingleton = true,
            CanClose = false,
            Enabled = false
         };
         return twoLaserMaskAutomaticPage;
      }

      /// <summary>
      /// Builds the Panoramo import layout: the import control as the enabled master, then the
      /// image control, which starts disabled. Both are closable singletons.
      /// </summary>
      private IScrollablePagesState PanoramoImportState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.PanoramoImportState.ToString();
         scrollablePagesState.MasterPage = EScrollablePages.PanoramoImportCtrl.ToString();

         IScrollablePageConfig panoramoImportPage = new ScrollablePageConfig();
         panoramoImportPage.Name = EScrollablePages.PanoramoImportCtrl.ToString();
         panoramoImportPage.IsSingleton = true;
         panoramoImportPage.CanClose = true;
         panoramoImportPage.Enabled = true;
         scrollablePagesState.AddPage(panoramoImportPage);

         IScrollablePageConfig panoramoImagePage = new ScrollablePageConfig();
         panoramoImagePage.Name = EScrollablePages.PanoramoImageCtrl.ToString();
         panoramoImagePage.IsSingleton = true;
         panoramoImagePage.CanClose = true;
         panoramoImagePage.Enabled = false;
         scrollablePagesState.AddPage(panoramoImagePage);

         return scrollablePagesState;
      }
      /// <summary>
      /// Builds the damage selection layout from five enabled, closable singleton pages: color
      /// panel, damage type panel, the two data list views and inspection configuration. The color
      /// panel is the master.
      /// </summary>
      private IScrollablePagesState MeasurementDamageSelectState()
      {
         var scrollablePagesState = new ScrollablePagesState
         {
            Name = EScrollablePagesStates.MeasurementDamageSelectState.ToString(),
            MasterPage = EScrollablePages.SelectColorPanelCtrl.ToString()
         };

         IScrollablePageConfig selectColorPanelCtrlPage = new ScrollablePageConfig();
         selectColorPanelCtrlPage.Name = EScrollablePages.SelectColorPanelCtrl.ToString();
         selectColorPanelCtrlPage.IsSingleton = true;
         selectColorPanelCtrlPage.CanClose = true;
         selectColorPanelCtrlPage.Enabled = true;
         scrollablePagesState.AddPage(selectColorPanelCtrlPage);

         IScrollablePageConfig selectDamageTypePanelCtrlPage = new ScrollablePageConfig();
         selectDamageTypePanelCtrlPage.Name = EScrollablePages.SelectDamageTypePanelCtrl.ToString();
         selectDamageTypePanelCtrlPage.IsSingleton = true;
         selectDamageTypePanelCtrlPage.CanClose = true;
         selectDamageTypePanelCtrlPage.Enabled = true;
         scrollablePagesState.AddPage(selectDamageTypePanelCtrlPage);


         // DataListView, DataListView2, InspectionConfiguration and SelectDamageTypePanelCtrl also
         // each back a single-page state in the table with the same three flags.
         IScrollablePageConfig dataListSubPage = new ScrollablePageConfig();
         dataListSubPage.Name = EScrollablePages.DataListView.ToString();
         dataListSubPage.IsSingleton = true;
         dataListSubPage.CanClose = true;
         dataListSubPage.Enabled = true;
         scrollablePagesState.AddPage(dataListSubPage);

         IScrollablePageConfig dataListView2 = new ScrollablePageConfig();
         dataListView2.Name = EScrollablePages.DataListView2.ToString();
         dataListView2.IsSingleton = true;
         dataListView2.CanClose = true;
         dataListView2.Enabled = true;
         scrollablePagesState.AddPage(dataListView2);

         IScrollablePageConfig inspectionConfigurationPage = new ScrollablePageConfig();
         inspectionConfigurationPage.Name = EScrollablePages.InspectionConfiguration.ToString();
         inspectionConfigurationPage.IsSingleton = true;
         inspectionConfigurationPage.CanClose = true;
         inspectionConfigurationPage.Enabled = true;
         scrollablePagesState.AddPage(inspectionConfigurationPage);

         // This reassigns the master name already set in the object initializer, so the result
         // does not change.
         scrollablePagesState.MasterPage = EScrollablePages.SelectColorPanelCtrl.ToString();

         return scrollablePagesState;
      }

      /// <summary>
      /// Builds the diameter selection layout: the pipe diameter color panel as master, followed by
      /// the ELLYBodySelect and ELLYSizeSelect pages. All three are enabled, closable singletons.
      /// </summary>
      private IScrollablePagesState MeasurementDiameterSelectState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.MeasurementDiameterSelectState.ToString();
         scrollablePagesState.MasterPage = EScrollablePages.SelectColorPanelPipeDiameterCtrl.ToString();

         IScrollablePageConfig selectColorPanelPipeDiameterCtrlPage = new ScrollablePageConfig();
         selectColorPanelPipeDiameterCtrlPage.Name = EScrollablePages.SelectColorPanelPipeDiameterCtrl.ToString();
         selectColorPanelPipeDiameterCtrlPage.IsSingleton = true;
         selectColorPanelPipeDiameterCtrlPage.CanClose = true;
         selectColorPanelPipeDiameterCtrlPage.Enabled = true;
         scrollablePagesState.AddPage(selectColorPanelPipeDiameterCtrlPage);

         IScrollablePageConfig pipeDiameterSelectCrossSectionPage = new ScrollablePageConfig();
         // ELLYBodySelect and ELLYSizeSelect each also form a single-page state through the table
         // entries ELLYBodySelectState and ELLYSizeSelectState.
         pipeDiameterSelectCrossSectionPage.Name = EScrollablePages.ELLYBodySelect.ToString();
         pipeDiameterSelectCrossSectionPage.IsSingleton = true;
         pipeDiameterSelectCrossSectionPage.CanClose = true;
         pipeDiameterSelectCrossSectionPage.Enabled = true;
         scrollablePagesState.AddPage(pipeDiameterSelectCrossSectionPage);

         IScrollablePageConfig pipeDiameterSelectListPage = new ScrollablePageConfig();
         pipeDiameterSelectListPage.Name = EScrollablePages.ELLYSizeSelect.ToString();
         pipeDiameterSelectListPage.IsSingleton = true;
         pipeDiameterSelectListPage.CanClose = true;
         pipeDiameterSelectListPage.Enabled = true;
         scrollablePagesState.AddPage(pipeDiameterSelectListPage);

         // Repeats the MasterPage value already assigned near the top of this method.
         scrollablePagesState.MasterPage = EScrollablePages.SelectColorPanelPipeDiameterCtrl.ToString();

         return scrollablePagesState;
      }
      /// <summary>
      /// Builds the tractor configuration layout: the ConfigurationTraktor page as the enabled
      /// master, then a calibration page that starts disabled. Both are closable singletons.
      /// </summary>
      private IScrollablePagesState ConfigurationTraktorState()
      {
         var scrollablePagesState = new ScrollablePagesState();
         scrollablePagesState.Name = EScrollablePagesStates.ConfigurationTraktorState.ToString();
         scrollablePagesState.MasterPage = EScrollablePages.ConfigurationTraktor.ToString();

         IScrollablePageConfig panoramoConfigurationPage = new ScrollablePageConfig();
         panoramoConfigurationPage.Name = EScrollablePages.ConfigurationTraktor.ToString();
         panoramoConfigurationPage.IsSingleton = true;
         panoramoConfigurationPage.CanClose = true;
         panoramoConfigurationPage.Enabled = true;
         scrollablePagesState.AddPage(panoramoConfigurationPage);

         IScrollablePageConfig dummyTraktorCalibrationMessageBox = new ScrollablePageConfig();
         dummyTraktorCalibrationMessageBox.Name = EScrollablePages.ConfigurationTraktorCalibrate.ToString();
         dummyTraktorCalibrationMessageBox.IsSingleton = true;
         dummyTraktorCalibrationMessageBox.CanClose = true;
         dummyTraktorCalibrationMessageBox.Enabled = false;
         scrollablePagesState.AddPage(dummyTraktorCalibrationMessageBox);


         return scrollablePagesState;
      }


      #endregion
      #region Inner Classes 
      /// <summary>
      /// Immutable row of SCROLLABLE_PAGES_STATE_LIST: the page a single-page state shows, plus the
      /// three flags that GetScrollablePagesState copies onto that page.
      /// </summary>
      internal class ScrollablePagesStateMapping
      {
         /// <summary>
         /// Arguments are positional: page, then IsSingleton, CanClose and Enabled. A row written
         /// as (X, true, false, false) therefore means a singleton page with CanClose and Enabled
         /// both false.
         /// </summary>
         public ScrollablePagesStateMapping(EScrollablePages aScrollablePages, bool aIsSingleton, bool aCanClose, bool aEnabled)
         {
            ScrollablePages = aScrollablePages;
            IsSingleton = aIsSingleton;
            CanClose = aCanClose;
            Enabled = aEnabled;
         }
         /// <summary>
         /// Get-only and set once in the constructor. GetScrollablePagesState reads it to name both
         /// the page and the master.
         /// </summary>
         internal EScrollablePages ScrollablePages { get; }

         /// <summary>
         /// Copied onto the page's IsSingleton by GetScrollablePagesState.
         /// </summary>
         internal bool IsSingleton { get; }

         /// <summary>
         /// Copied onto the page's CanClose by GetScrollablePagesState.
         /// </summary>
         internal bool CanClose { get; }

         /// <summary>
         /// Copied onto the page's Enabled by GetScrollablePagesState.
         /// </summary>
         internal bool Enabled { get; }
      }
      #endregion

      #region Members 
      /// <summary>
      /// Static table shared by all factory instances and built once when the type is initialised.
      /// Each key may appear only once: the collection initializer calls Add, and a repeated key
      /// would throw during type initialisation. Every row sets IsSingleton to true, and most also
      /// set CanClose and Enabled. The exceptions include DataCaptureState, ReportState, the
      /// Casado, meter counter and profiler message box entries with both flags false; AboutState,
      /// which is enabled but cannot be closed; and GisContentDigitaliseState, which is closable
      /// but disabled.
      /// </summary>
      private static readonly IDictionary<EScrollablePagesStates, ScrollablePagesStateMapping> SCROLLABLE_PAGES_STATE_LIST =
         new Dictionary<EScrollablePagesStates, ScrollablePagesStateMapping>
         {
            {EScrollablePagesStates.DataCaptureState, new ScrollablePagesStateMapping(EScrollablePages.DataCapture, true, false, false)},
            {EScrollablePagesStates.DistanceMeasurementState, new ScrollablePagesStateMapping(EScrollablePages.Measurement, true, true, true)},
            {EScrollablePagesStates.GisContentDigitaliseState, new ScrollablePagesStateMapping(EScrollablePages.GisContentDigitalise, true, true, false)},
            {EScrollablePagesStates.ReportState, new ScrollablePagesStateMapping(EScrollablePages.Report, true, false, false)},

            {EScrollablePagesStates.GyroscopeDistanceState, new ScrollablePagesStateMapping(EScrollablePages.GyroscopeDistance, true, true, true)},
            {EScrollablePagesStates.DataListViewState, new ScrollablePagesStateMapping(EScrollablePages.DataListView, true, true, true)},
            {EScrollablePagesStates.DataListView2State, new ScrollablePagesStateMapping(EScrollablePages.DataListView2, true, true, true)},
            {EScrollablePagesStates.CreateReport, new ScrollablePagesStateMapping(EScrollablePages.CreateReport, true, true, true)},
            {EScrollablePagesStates.SelectList, new ScrollablePagesStateMapping(EScrollablePages.SubSelectionListView, true, true, true)},
            {EScrollablePagesStates.SelectListPreset, new ScrollablePagesStateMapping(EScrollablePages.SelectionListPresetView, true, true, true)},
            {EScrollablePagesStates.EditList, new ScrollablePagesStateMapping(EScrollablePages.EditListView, true, true, true)},
            {EScrollablePagesStates.Measurement, new ScrollablePagesStateMapping(EScrollablePages.UserInteractionView, true, true, true)},
            {EScrollablePagesStates.InspectionConfiguration, new ScrollablePagesStateMapping(EScrollablePages.InspectionConfiguration, true, true, true)},
            {EScrollablePagesStates.SelectString, new ScrollablePagesStateMapping(EScrollablePages.SelectString, true, true, true)},
            {EScrollablePagesStates.Select, new ScrollablePagesStateMapping(EScrollablePages.InspectionListView, true, true, true)},
            {EScrollablePagesStates.SelectMultiSelectListPreset, new ScrollablePagesStateMapping(EScrollablePages.MultiSelectListPresetPage, true, true, true)},
            {EScrollablePagesStates.SelectMultiSelectList, new ScrollablePagesStateMapping(EScrollablePages.MultiSelectList, true, true, true)},
            {EScrollablePagesStates.InputFormular, new ScrollablePagesStateMapping(EScrollablePages.InputFormular, true, true, true)},
            {EScrollablePagesStates.InputMeterCounter, new ScrollablePagesStateMapping(EScrollablePages.InputMeterCounter, true, true, true)},             
            {EScrollablePagesStates.MeasurementDistanceState, new ScrollablePagesStateMapping(EScrollablePages.MeasurementDistance, true, true, true)},
            {EScrollablePagesStates.Information, new ScrollablePagesStateMapping(EScrollablePages.Information, true, true, true)},
            {EScrollablePagesStates.Error, new ScrollablePagesStateMapping(EScrollablePages.Error, true, true, true)},
            {EScrollablePagesStates.AboutState,  new ScrollablePagesStateMapping(EScrollablePages.About,true, false, true)},
            {EScrollablePagesStates.InputText, new ScrollablePagesStateMapping(EScrollablePages.InputText, true, true, true)},
            {EScrollablePagesStates.InformationBox, new ScrollablePagesStateMapping(EScrollablePages.InformationBox, true, true, true)},
            {EScrollablePagesStates.ReportArchive, new ScrollablePagesStateMapping(EScrollablePages.ReportArchive, true, true, true)},
            {EScrollablePagesStates.Backup, new ScrollablePagesStateMapping(EScrollablePages.Backup, true, true, true)},

            {EScrollablePagesStates.GisObjectImageViewState, new ScrollablePagesStateMapping(EScrollablePages.GisObjectImageView, true, true, true)},
            {EScrollablePagesStates.GisSettingsListState, new ScrollablePagesStateMapping(EScrollablePages.GisSettingsListView, true, true, true)},
            {EScrollablePagesStates.GisContentState, new ScrollablePagesStateMapping(EScrollablePages.GisContentState, true, true, true)},
            {EScrollablePagesStates.SoftwareUpdateState, new ScrollablePagesStateMapping(EScrollablePages.SoftwareUpdate, true, true, true)},
            {EScrollablePagesStates.DataAdministrationState, new ScrollablePagesStateMapping(EScrollablePages.DataAdministration, true, true, true)},
            {EScrollablePagesStates.DataExchangeState, new ScrollablePagesStateMapping(EScrollablePages.DataExchange, true, true, true)},
            {EScrollablePagesStates.StandardConfigurationState, new ScrollablePagesStateMapping(EScrollablePages.StandardConfiguration, true, true, true)},
            {EScrollablePagesStates.ConfigurationState,  new ScrollablePagesStateMapping(EScrollablePages.ConfigurationRootListState, true, true, true)},
            {EScrollablePagesStates.SystemLanguageState, new ScrollablePagesStateMapping(EScrollablePages.SystemLanguageState, true, true, true)},
            {EScrollablePagesStates.SystemDateAndTimeState, new ScrollablePagesStateMapping(EScrollablePages.SystemDateAndTimeState, true, true, true)},
            {EScrollablePagesStates.UnitsOfMeasurementState, new ScrollablePagesStateMapping(EScrollablePages.UnitsOfMeasurementState, true, true, true)},
            {EScrollablePagesStates.EnableExtensionsState,  new ScrollablePagesStateMapping(EScrollablePages.EnableExtensionsState,true, true, true)},
            {EScrollablePagesStates.HeadingDataState,  new ScrollablePagesStateMapping(EScrollablePages.HeadingDataState,true, true, true)},
            {EScrollablePagesStates.HeadingDataViewState,  new ScrollablePagesStateMapping(EScrollablePages.HeadingDataView,true, true, true)},

            {EScrollablePagesStates.WorkOnGisSectionObjectState, new ScrollablePagesStateMapping(EScrollablePages.WorkOnGisSectionObject, true, true, true)},
            {EScrollablePagesStates.WorkOnGisPointState, new ScrollablePagesStateMapping(EScrollablePages.WorkOnGisPoint, true, true, true)},
            {EScrollablePagesStates.WorkOnGisGisConfigState, new ScrollablePagesStateMapping(EScrollablePages.WorkOnGisGisConfig, true, true, true)},
            {EScrollablePagesStates.WorkOnGisDeleteState,  new ScrollablePagesStateMapping(EScrollablePages.WorkOnGisCopyOrDelete,true, true, true)},

            {EScrollablePagesStates.MeasurementClassificationState, new ScrollablePagesStateMapping(EScrollablePages.Classification, true, true, true)},
            {EScrollablePagesStates.ExtendedMeasurementClassificationState, new ScrollablePagesStateMapping(EScrollablePages.InspectionViewExMeasurementClassification, true, true, true)},
            {EScrollablePagesStates.SplittedMeasurementClassificationState, new ScrollablePagesStateMapping(EScrollablePages.InspectionViewSplittedMeasurementClassification, true, true, true)},

            {EScrollablePagesStates.DefectGallerySlideShowState, new ScrollablePagesStateMapping(EScrollablePages.DefectGallerySlideShow, true, true, true)},
            {EScrollablePagesStates.DemoModeState, new ScrollablePagesStateMapping(EScrollablePages.DemoMode, true, true, true)},
            {EScrollablePagesStates.DemoModeScenarioSelectionState, new ScrollablePagesStateMapping(EScrollablePages.DemoModeScenarioSelection, true, true, true)},
            {EScrollablePagesStates.ForeignLanguage,  new ScrollablePagesStateMapping(EScrollablePages.ForeignLanguage, true, true, true)},
            {EScrollablePagesStates.DefectGalleryControlState, new ScrollablePagesStateMapping(EScrollablePages.DefectGalleryControl, true, true, true)},

            {EScrollablePagesStates.SelectDamageTypeState, new ScrollablePagesStateMapping(EScrollablePages.SelectDamageTypePanelCtrl, true, true, true)},
            {EScrollablePagesStates.ELLYBodySelectState, new ScrollablePagesStateMapping(EScrollablePages.ELLYBodySelect, true, true, true)},
            {EScrollablePagesStates.ELLYSizeSelectState, new ScrollablePagesStateMapping(EScrollablePages.ELLYSizeSelect, true, true, true)},
            {EScrollablePagesStates.MeasurementDamageSelectGalleryViewState, new ScrollablePagesStateMapping(EScrollablePages.SelectColorPanelGalleryViewCtrl, true, true, true)},
            {EScrollablePagesStates.MeasurementDiameterSelectGalleryViewState, new ScrollablePagesStateMapping(EScrollablePages.SelectColorPanelPipeDiameterGalleryViewCtrl, true, true, true)},
            {EScrollablePagesStates.ImageExportSettingsState, new ScrollablePagesStateMapping(EScrollablePages.ImageExportSettingsCtrl, true, true, true)},

            {EScrollablePagesStates.FindRoadSegmentState, new ScrollablePagesStateMapping(EScrollablePages.FindRoadSegmentCtrl, true, true, true)},
            {EScrollablePagesStates.DistanceDeterminationState, new ScrollablePagesStateMapping(EScrollablePages.DistanceDeterminationCtrl, true, true, true)},
            {EScrollablePagesStates.MeterCounterUnloadState,  new ScrollablePagesStateMapping(EScrollablePages.MeterCounterUnload, true, false, false)},
            {EScrollablePagesStates.ExportCasadoScreenshotAndXmlState, new ScrollablePagesStateMapping(EScrollablePages.ExportCasadoScreenshotAndXml, true, false, false)},
            {EScrollablePagesStates.UpdateCasadoScreenshotAndXmlState, new ScrollablePagesStateMapping(EScrollablePages.UpdateCasado, true, false, false)},
            {EScrollablePagesStates.TwoLaserProfilerMessageBoxState, new ScrollablePagesStateMapping(EScrollablePages.ProfileMessageBoxPnlCtrl, true, false, false)},
            {EScrollablePagesStates.NotSupportedOtherDeviceState, new ScrollablePagesStateMapping(EScrollablePages.NotSupportedOtherDeviceCtrl, true, true, true)},
            {EScrollablePagesStates.GisWorkOnState,  new ScrollablePagesStateMapping(EScrollablePages.GisWorkOn,true, true, true)},
            {EScrollablePagesStates.GenerateBackgroundImageState,  new ScrollablePagesStateMapping(EScrollablePages.GenerateBackgroundImage,true, true, true)},
            {EScrollablePagesStates.WorkOnGisUuidListState,  new ScrollablePagesStateMapping(EScrollablePages.WorkOnGisUuidList,true, true, true)}
         };
      #endregion
   }
}
