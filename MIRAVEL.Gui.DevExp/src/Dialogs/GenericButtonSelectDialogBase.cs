using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MIRAVEL.Common;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Facade.Interface.Dialogs;
using MIRAVEL.Common.Tools;
using MIRAVEL.Common.Collections;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Ein Dialog, in dem mittels einer großen Buttons eine Auswahl getroffen werden kann.
    /// </summary>
    public class GenericButtonSelectDialogBase : SynchronizedShowDialog, ISelectDialogBase, ISelectDialogNoOkAbortBase
    {
        /// <summary>
        /// Owner handed to ShowDialogSynchronized and preferred host for centering; stays null
        /// until SetParentWindow is called, in which case the application's SynchronizeControl is
        /// used for centering.
        /// </summary>
        Control m_ParentControl;

        public GenericButtonSelectDialogBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setzt das Parentfenster.
        /// </summary>
        /// <param name="aParentControl">Das Parentcontrol.</param>
        public void SetParentWindow (Control aParentControl)
        {
            m_ParentControl = aParentControl;
        }

        /// <summary>
        /// Öffnet ein Fenster mit einer evtl. auswählbaren Liste (je nach Liederung und Devicemodus) und verarbeitet das Ergebnis.
        /// </summary>
        /// <typeparam name="T">Der Typ der anzuzeigenden Liste.</typeparam>
        /// <param name="aCaption">Titlebar-Text des Fensters.</param>
        /// <param name="aText">Anzuzeigender Fenstertext.</param>
        /// <param name="aDialogIcon">Ein optionales Icon, welches in der linken oberen Ecke des Fensters dargestellt werden soll.</param>
        /// <param name="aList">Liste der auszuwählenden Einträge.</param>
        /// <param name="aIconList">Liste der Ressources der Bitmaps, aus denen das Icon gezogen werden soll. Jedes Bitmap bitte separat mit Namespace in Liste packen.</param>
        /// <param name="aForceShow">Zeigt das Fenster auch im Gerätemodus an, wenn die Liste nur das Ergebnis enthält.</param>
        /// <param name="aCaptionProperty">Spalte -> Prefetch -> factCaption</param>
        /// <returns>Das ausgewählte Element oder null.</returns>
        public T ShowModal<T> (string aCaption, string aText, EDlgIcons? aDialogIcon, IList<T> aList, StringList aIconList, bool aForceShow,
                               string aCaptionProperty)
        {
            Image dialogIcon = GetImageFromEDlgIcon<T> (aDialogIcon);

            return ShowModalInternal (aCaption, aText, dialogIcon, aList, aForceShow, aIconList,
                                      aCaptionProperty, false);
        }

        /// <summary>
        /// Öffnet ein Fenster mit einer evtl. auswählbaren Liste (je nach Liederung und Devicemodus) und verarbeitet das Ergebnis.
        /// </summary>
        /// <typeparam name="T">Der Typ der anzuzeigenden Liste.</typeparam>
        /// <param name="aCaption">Titlebar-Text des Fensters.</param>
        /// <param name="aText">Anzuzeigender Fenstertext.</param>
        /// <param name="aList">Liste der auszuwählenden Einträge.</param>
        /// <param name="aCaptionProperty">Spalte -> Prefetch -> factCaption</param>
        /// <returns>Das ausgewählte Element oder null.</returns>
        public T ShowModal<T> (string aCaption, string aText,
                               IList<T> aList,
                               string aCaptionProperty)
        {
            return ShowModalInternal (aCaption, aText, null, aList, false, null, aCaptionProperty, false);
        }

        /// <summary>
        /// Öffnet ein Fenster mit einer evtl. auswählbaren Liste (je nach Liederung und Devicemodus) und verarbeitet das Ergebnis.
        /// </summary>
        /// <typeparam name="T">Der Typ der anzuzeigenden Liste.</typeparam>
        /// <param name="aCaption">Titlebar-Text des Fensters.</param>
        /// <param name="aText">Anzuzeigender Fenstertext.</param>
        /// <param name="aList">Liste der auszuwählenden Einträge.</param>
        /// <param name="aForceShow">Zeigt das Fenster auch im Gerätemodus an, wenn die Liste nur das Ergebnis enthält.</param>
        /// <param name="aCaptionProperty">Spalte -> Prefetch -> factCaption</param>
		/// <returns>Das ausgewählte Element oder null.</returns>
        public T ShowModal<T> (string aCaption, string aText,
                               IList<T> aList, bool aForceShow,
                               string aCaptionProperty)
        {
            return ShowModalInternal (aCaption, aText, null, aList, aForceShow, null,
                                      aCaptionProperty, false);
        }

        /// <summary>
        /// Öffnet ein Fenster mit einer evtl. auswählbaren Liste (je nach Liederung und Devicemodus) und verarbeitet das Ergebnis.
        /// </summary>
        /// <typeparam name="T">Der Typ der anzuzeigenden Liste.</typeparam>
        /// <param name="aCaption">Titlebar-Text des Fensters.</param>
        /// <param name="aText">Anzuzeigender Fenstertext.</param>
        /// <param name="aDialogIcon">Ein optionales Icon, welches in der linken oberen Ecke des Fensters dargestellt werden soll.</param>
        /// <param name="aList">Liste der auszuwählenden Einträge.</param>
        /// <param name="aForceShow">Zeigt das Fenster auch im Gerätemodus an, wenn die Liste nur das Ergebnis enthält.</param>
        /// <param name="aCaptionProperty">Spalte -> Prefetch -> factCaption</param>
		/// <returns>Das ausgewählte Element oder null.</returns>
        public T ShowModal<T> (string aCaption, string aText, EDlgIcons? aDialogIcon,
                               IList<T> aList, bool aForceShow,
                               string aCaptionProperty)
        {
            Image dialogIcon = GetImageFromEDlgIcon<T> (aDialogIcon);
            return ShowModalInternal (aCaption, aText, dialogIcon, aList, aForceShow, null, aCaptionProperty, false);
        }

        /// <summary>
        /// Öffnet ein Modales Dialogfenster ohne Icons
        /// </summary>
        /// <typeparam name="T">The Type</typeparam>
        /// <param name="aCaption">Caption of the Dialog Title</param>
        /// <param name="aText">The displayed text in the Dialog</param>
        /// <param name="aList">The Options</param>
        /// <param name="aStartPosition">The start position</param>
        /// <returns>Das ausgewählte Element oder null.</returns>
        public T ShowModal<T>(string aCaption,
                              string aText,
                              IList<T> aList,
                              Point? aStartPosition = null)
        {
            return ShowModalInternal (aCaption,
                                      aText,
                                      null,
                                      aList,
                                      false,
                                      null,
                                      null,
                                      false,
                                      false,
                                      default(T),
                                      aStartPosition);
        }

        /// <summary>
        /// Rechnet den übergebenen EDlgIcons Wert in ein Image Objekt um.
        /// </summary>
        /// <param name="aDialogIcon">Ein optionales Icon, welches in der linken oberen Ecke des Fensters dargestellt werden soll.</param>
        /// <typeparam name="T">Der Typ der anzuzeigenden Liste.</typeparam>
        /// <returns>Das Bild des Icons oder null.</returns>
        static Image GetImageFromEDlgIcon<T> (EDlgIcons? aDialogIcon)
        {
            Image dialogIcon = null;

            if (aDialogIcon != null)
            {
                dialogIcon = MessageDialog.GetDialogIcon (aDialogIcon.Value)?.ToBitmap();
            }

            return dialogIcon;
        }

        public T ShowModalInternal<T>(string aCaption,
                                      string aText,
                                      Image aDialogIcon,
                                      IList<T> aList,
                                      bool aForceShow,
                                      StringList aIconList,
                                      string aCaptionProperty,
                                      bool aHasOkButton,
                                      bool aIsCancelButtonFocused = false,
                                      T aPreselectedButton = default(T),
                                      Point? aStartPosition = null)
        {
            // Order matters: a single entry is returned without showing anything unless aForceShow
            // is set, and only then is an empty list checked, which returns default(T) (null for
            // reference types). A null list throws here.
            if (aList.Count == 1 && !aForceShow)
            {
                return (aList[0]);
            }

            if (aList.Count < 1)
            {
                return (default(T));
            }

            // Headline is added before the buttons so it sits at the top of cgMain; both get Tag 1
            // so ClearDialog can remove them after the dialog closes.
            InitHeadLine (aText, aDialogIcon);
            InitRadioButtonList (aList, aIconList, aCaptionProperty, aHasOkButton, aPreselectedButton);
            Text = aCaption;
            if (aIsCancelButtonFocused)
            {
                // Only takes effect if a Cancel button was registered as CancelButton; with
                // aHasOkButton true no Cancel button is added, so this stays null.
                m_FocusButton = CancelButton as SimpleButton;
            }

            // A given start position turns off centering in the Shown handler, otherwise that
            // handler would overwrite Location. The flag is never set back to true here, so later
            // calls on the same instance also skip centering.
            if (aStartPosition.HasValue)
            {
                StartPosition = FormStartPosition.Manual;
                Location = aStartPosition.Value;
                m_FitDialogToWindowCenter = false;
            }

            // Title and controls must be set before this call because ShowDialogAndReturn blocks
            // until the dialog closes and then clears the dynamic controls.
            return ShowDialogAndReturn<T> ();
        }

        /// <summary>
        /// Öffnet ein Fenster mit einer evtl. auswählbaren Liste (je nach Liederung und Devicemodus) und verarbeitet das Ergebnis.
        /// </summary>
        /// <typeparam name="T">Der Typ der anzuzeigenden Liste.</typeparam>
        /// <param name="aCaption">Titlebar-Text des Fensters.</param>
        /// <param name="aText">Anzuzeigender Fenstertext.</param>
        /// <param name="aDialogIcon">Ein optionales Icon, welches in der linken oberen Ecke des Fensters dargestellt werden soll.</param>
        /// <param name="aList">Liste der auszuwählenden Einträge.</param>
        /// <param name="aIconList">Liste der Ressources der Bitmaps, aus denen das Icon gezogen werden soll. Jedes Bitmap bitte separat mit Namespace in Liste packen.</param>
        /// <param name="aCaptionProperty">Spalte -> Prefetch -> factCaption</param>
        /// <param name="aForceShow">Zeigt das Fenster auch im Gerätemodus an, wenn die Liste nur das Ergebnis enthält.</param>
        /// <returns>Das ausgewählte Element oder null.</returns>
        public T ShowModal<T>(string aCaption,
                              string aText,
                              EDlgIcons? aDialogIcon,
                              IList<T> aList,
                              StringList aIconList,
                              string aCaptionProperty,
                              bool aForceShow)
        {
            Image dialogIcon = GetImageFromEDlgIcon<T>(aDialogIcon);

            return ShowModalButtonListOnlyInternal(aCaption,
                                                   aText,
                                                   dialogIcon,
                                                   aList,
                                                   aIconList,
                                                   aCaptionProperty,
                                                   aForceShow);
        }

        /// <summary>
        /// Öffnet ein Fenster mit einer evtl. auswählbaren Liste (je nach Liederung und Devicemodus) und verarbeitet das Ergebnis.
        /// </summary>
        /// <typeparam name="T">Der Typ der anzuzeigenden Liste.</typeparam>
        /// <param name="aCaption">Der Titlebar-Text des Fensters.</param>
        /// <param name="aText">Der anzuzeigende Fenstertext.</param>
        /// <param name="aDialogIcon">Ein optionales Icon, welches in der linken oberen Ecke des Fensters dargestellt werden soll.</param>
        /// <param name="aList">Die Liste der auszuwählenden Einträge.</param>
        /// <param name="aIconList">Liste der Ressources der Bitmaps, aus denen das Icon gezogen werden soll. Jedes Bitmap bitte separat mit Namespace in Liste packen.</param>
        /// <param name="aCaptionProperty">Spalte -> Prefetch -> factCaption</param>
        /// <param name="aForceShow">Zeigt das Fenster auch im Gerätemodus an, wenn die Liste nur das Ergebnis enthält.</param>
        /// <param name="aIsCancelButtonFocused">Legt fest ob der Cancel Button initial fokussiert angezeigt wird.</param>
        /// <param name="aDefaultButton">Setzt das Deafultbutton.</param>
        /// <returns>Das ausgewählte Element oder null.</returns>
        public T ShowModalButtonListOnlyInternal<T>(string aCaption,
                                                    string aText,
                                                    Image aDialogIcon,
                                                    IList<T> aList,
                                                    StringList aIconList,
                                                    string aCaptionProperty,
                                                    bool aForceShow,
                                                    bool aIsCancelButtonFocused = false,
                                                    T aDefaultButton = default(T))
        {
            // Same shortcut rules as ShowModalInternal: one entry without aForceShow returns it
            // directly, an empty list returns default(T).
            if (aList.Count == 1 && !aForceShow)
            {
                return aList[0];
            }

            if (aList.Count < 1)
            {
                return default(T);
            }

            InitHeadLine(aText, aDialogIcon);
            // aShowOkAbortButton is false, so no spacer and no OK or Cancel button are added;
            // closing goes only through a button click or the window close box.
            InitCustomizedRadioButtonList(aList,
                                          aIconList,
                                          aCaptionProperty,
                                          false,
                                          false,
                                          aDefaultButton);

            Text = aCaption;
            if (aIsCancelButtonFocused)
            {
                m_FocusButton = CancelButton as SimpleButton;
            }

            return ShowDialogAndReturn<T>();
        }

        /// <summary>
        /// Zeigt Fenster an und wertet die Rückgabe aus.
        /// </summary>
        /// <typeparam name="T">Der Parametertyp.</typeparam>
        /// <returns>Das ausgewählte Objekt.</returns>
        T ShowDialogAndReturn<T> ()
        {
            // Any result other than OK (Cancel, close box) yields default(T), even if
            // m_ObjectChoice still holds an earlier value.
            T aObjectChoice = default(T);
            if (ShowDialogSynchronized(m_ParentControl) == DialogResult.OK)
            {
                // Cast is unchecked at compile time; m_ObjectChoice comes from
                // ButtonGridData.Value, which was built from the same IList<T>.
                aObjectChoice = (T) m_ObjectChoice;
            }

            // Runs after every show so the reused form starts empty next time; without it the
            // buttons from each call would pile up in cgMain.
            ClearDialog ();
            return aObjectChoice;
        }

        /// <summary>
        /// Setzt einen Headlinetext und Icon im Dialog.
        /// </summary>
        /// <param name="aText">Der HeadLine-Text.</param>
        /// <param name="aDialogIcon">Das Icon, welches im Dialog angezeigt werden soll.</param>
        void InitHeadLine (string aText, Image aDialogIcon)
        {
            LayoutControlItem headLine = cgMain.AddItem ();
            headLine.Text = " ";
            headLine.Padding = new DevExpress.XtraLayout.Utils.Padding (0, 6, 2, 2);
            headLine.TextVisible = false;
            // Tag 1 marks items created at runtime; ClearDialog removes exactly the items whose
            // Tag parses to 1.
            headLine.Tag = 1;

            LabelControl labelControl = new LabelControl ();
            labelControl.Text = aText;
            labelControl.ImageAlignToText = ImageAlignToText.LeftCenter;

            if (aDialogIcon != null)
            {
                labelControl.Appearance.Image = aDialogIcon;
            }
            else
            {
                // Without a given icon a fallback image is always shown, so the headline layout
                // keeps the same shape.
                labelControl.Appearance.Image = resDialogs.unknown;
            }

            headLine.Control = labelControl;
        }

        /// <summary>
        /// Ereignis welches aufgerufen wird, sobald das Fenster geladen wird.
        /// Überschriebt das Windows.Forms.Control.Load-Ereignis.
        /// </summary>
        /// <param name="sender">Absender des Ereignis.</param>
        /// <param name="e">Eventargs.</param>
        void GenericButtonSelectDialog_Load (object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Liefert das echte Executingassembly.
        /// </summary>
        /// <returns>Das ausgeführte Assembly</returns>
        public virtual Assembly GetTheRealExecutingAssembly ()
        {
            // Virtual so a subclass can return its own assembly; GetImageFromRessource loads icon
            // resources from the returned assembly.
            return Assembly.GetExecutingAssembly ();
        }

        /// <summary>
        /// Initialisiert das erstellt einen Button mit Ok und Cancel.
        /// </summary>
        /// <param name="aList">Die Objektliste.</param>
        /// <param name="aIconList">Die Iconliste.</param>
        /// <param name="aCaptionProperty">Spalte -> Prefetch -> factCaption</param>
        /// <param name="aHasOkButton">Wenn true (und das Gerät nicht im Gerätemodus ist wird ein Button angezeigt, welcher einzelnd bestätigt werden kann) sonst false wird direkt ohne OK-Schaltfläche bestätigt.</param>
        /// <param name="aShowOkAbortButton">Sind die OK- und Cancel-Buttons anzeigen?</param>
        /// <param name="aPreselectedButton">Der Default-Button.</param>
        void InitCustomizedRadioButtonList<T>(IList<T> aList,
                                              StringList aIconList,
                                              string aCaptionProperty,
                                              bool aHasOkButton,
                                              bool aShowOkAbortButton,
                                              T aPreselectedButton = default(T))
        {
            if (aShowOkAbortButton)
            {
                InitRadioButtonList(aList,
                                    aIconList,
                                    aCaptionProperty,
                                    aHasOkButton,
                                    aPreselectedButton);
            }
            else
            {
                InitRadioButtonListWithoutOkAbort(aList,
                                                  aIconList,
                                                  aCaptionProperty,
                                                  aPreselectedButton);
            }
        }

        /// <summary>
        /// Generates a button list without free space for OK and/or Cancel Button.
        /// </summary>
        /// <param name="aList">Die Objektliste.</param>
        /// <param name="aIconList">Die Iconliste.</param>
        /// <param name="aCaptionProperty">Spalte -> Prefetch -> factCaption</param>
        /// <param name="aPreselectedButton">Der Defaultbutton.</param>
        void InitRadioButtonListWithoutOkAbort<T>(IList<T> aList,
                                                  StringList aIconList,
                                                  string aCaptionProperty,
                                                  T aPreselectedButton = default(T))
        {
            // Resets any focus target left from an earlier call; ShowModalButtonListOnlyInternal
            // sets it again afterwards when Cancel should be focused.
            m_FocusButton = null;

            // BeginUpdate/EndUpdate batch the layout changes; the finally keeps cgMain from
            // staying locked if building the grid throws.
            cgMain.BeginUpdate();
            try
            {
                PrepareComboboxFromList(ConvertToButtonGridData(aList, aIconList, aCaptionProperty),
                                        aPreselectedButton);
            }
            finally
            {
                cgMain.EndUpdate();
            }
        }

        /// <summary>
        /// Gets the image from resources.
        /// </summary>
        /// <param name="aDictionaryEntry">The a dictionary entry.</param>
        /// <returns>Bitmap.</returns>
        Image GetImageFromRessource (System.Collections.DictionaryEntry aDictionaryEntry)
        {
            // Entry key is the resource base name (with namespace) and value is the bitmap name,
            // e.g. key "Ns.Res", value "Icon1". A missing resource or a non-Image object gives
            // null.
            string bitmapResourceName = aDictionaryEntry.Value.ToString();
            string resourceFileName = aDictionaryEntry.Key.ToString();

            return new ResourceManager (resourceFileName, GetTheRealExecutingAssembly ()).GetObject (bitmapResourceName) as
                Image;
        }

        /// <summary>
        /// Converts to button grid data.
        /// </summary>
        /// <param name="aList">A list.</param>
        /// <param name="aIconList">A icon list.</param>
        /// <param name="aCaptionProperty">Spalte -> Prefetch -> factCaption</param>
        /// <returns>System.Collections.Generic.IList{MIRAVEL.Gui.DevExp.Dialogs.ButtonGridData}.</returns>
        IList<ButtonGridData> ConvertToButtonGridData<T> (IList<T> aList,
                                                          StringList aIconList,
                                                          string aCaptionProperty)
        {
            IList<ButtonGridData> buttonGridData = new List<ButtonGridData>();

            for (int i = 0; i < aList.Count; i++)
            {
                // Caption comes from the named property when aCaptionProperty is set, otherwise
                // from ToString; a null entry gets a null caption. A non-empty icon list is
                // indexed in step with aList, so it must have at least as many entries as aList or
                // this throws.
                buttonGridData.Add(new ButtonGridData(!string.IsNullOrEmpty (aCaptionProperty) ? PropertyIndexer.GetValue(aList[i], aCaptionProperty) as string : aList[i]?.ToString(),
                                                      aList[i],
                                                      aIconList != null && aIconList.Count > 0 ? GetImageFromRessource (aIconList[i]) : null));
            }

            return buttonGridData;
        }

        /// <summary>
        /// Initialisiert das erstellt einen Button mit Ok und Cancel.
        /// </summary>
        /// <param name="aList">Die Objektliste.</param>
        /// <param name="aIconList">Die Iconliste.</param>
        /// <param name="aCaptionProperty">Spalte -> Prefetch -> factCaption</param>
        /// <param name="aHasOkButton">Wenn true (und das Gerät nicht im Gerätemodus ist wird ein Button angezeigt, welcher einzelnd bestätigt werden kann) sonst false wird direkt ohne OK-Schaltfläche bestätigt.</param>
        /// <param name="aPreselectedButton">Der Defaultbutton.</param>
        void InitRadioButtonList<T> (IList<T> aList, StringList aIconList, string aCaptionProperty, bool aHasOkButton, T aPreselectedButton = default(T) )
        {
            m_FocusButton = null;

            cgMain.BeginUpdate ();
            try
            {
                PrepareComboboxFromList(ConvertToButtonGridData(aList, aIconList, aCaptionProperty), aPreselectedButton);
                // Spacer row separates the choice buttons from the OK or Cancel button.
                AddSpacer ();

                if (aHasOkButton)
                {
                    m_ObjectChoice = aPreselectedButton;
                    AddOKButton ();
                }
                else
                {
                    AddCancelButton ();
                }
            }
            finally
            {
                cgMain.EndUpdate ();
            }
        }

        /// <summary>
        /// Prepares the combobox from list.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="aConvertToButtonGridData">A convert to button grid data.</param>
        /// <param name="aPreselectedButton">A preselected button.</param>
        void PrepareComboboxFromList<T>(IList<ButtonGridData> aConvertToButtonGridData,
                                        T aPreselectedButton = default(T))
        {
            ButtonGrid buttonGrid = new ButtonGrid();
            GetLayoutControlItem().Control = buttonGrid;
            // Data source is set before the preselected button is focused, so that button already
            // exists.
            buttonGrid.DataSource = aConvertToButtonGridData;
            buttonGrid.SetFocusToPreselectedButton(aPreselectedButton);

            buttonGrid.ButtonClick += (aSender, aButtonGridData) =>
                                      {
                                          // The choice is stored before DialogResult is set, since
                                          // setting DialogResult closes the modal dialog and
                                          // ShowDialogAndReturn reads m_ObjectChoice afterwards.
                                          m_ObjectChoice = aButtonGridData.Value;
                                          DialogResult = DialogResult.OK;

                                          // Unbinds the grid once a choice is made; the grid
                                          // itself is disposed later by ClearDialog.
                                          buttonGrid.DataSource = null;
                                      };
        }

        /// <summary>
        /// Liefert das LayoutControlItem für ein Control am LayoutControl.
        /// </summary>
        /// <returns>Das LayoutControlItem.</returns>
        LayoutControlItem GetLayoutControlItem ()
        {
            LayoutControlItem result;

            result = cgMain.AddItem();
            result.Text = " ";
            result.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 2, 2);
            result.TextVisible = false;
            // Same Tag marker as the headline; every item made here is removed by ClearDialog.
            result.Tag = 1;
            result.SizeConstraintsType = SizeConstraintsType.Default;

            return result;
        }

        /// <summary>
        /// Fügt den Spacer am LayoutControl hinzu.
        /// </summary>
        void AddSpacer ()
        {
            LabelControl l = new LabelControl
                                 {
                                     Font =
                                         new Font (new LabelControl().Font.FontFamily, 8f),
                                     Text = string.Empty
                                 };
            GetLayoutControlItem ().Control = l;
        }

        /// <summary>
        /// Fügt den Cancel-Button am LayoutControl hinzu.
        /// </summary>
        void AddCancelButton ()
        {
            SimpleButton cancelButton = new SimpleButton ();
            cancelButton.Text = resUserControl.Cancel;
            cancelButton.Image = resImagesBob.Cancel24;
            cancelButton.DialogResult = DialogResult.Cancel;
            // Registering as the form's CancelButton makes Escape close with Cancel and lets the
            // focus option find this button.
            CancelButton = cancelButton;

            GetLayoutControlItem ().Control = cancelButton;
        }

        /// <summary>
        /// Fügt den OK-Button am LayoutControl hinzu.
        /// </summary>
        void AddOKButton ()
        {
            SimpleButton okButton = new SimpleButton ();
            okButton.Text = resUserControl.OK;
            okButton.Image = resToolbox.OK24;
            // This button only closes with OK and does not set m_ObjectChoice itself; the returned
            // value is the preselected entry stored in InitRadioButtonList.
            okButton.DialogResult = DialogResult.OK;

            GetLayoutControlItem ().Control = okButton;
        }

        /// <summary>
        /// Entfernt alle dynamisch hinzugefügten Controls aus dem Dialog.
        /// </summary>
        void ClearDialog ()
        {
            // Runs through SynchronizeHelper so the layout is changed on the UI thread even when
            // ShowModal was called from another thread.
            SynchronizeHelper.Invoke (new MethodInvoker(() =>
		    	{
                    // Items are first collected, then removed, because removing while iterating
                    // cgMain.Items by index would skip entries.
                    List<BaseLayoutItem> itemsToRemove = new List<BaseLayoutItem>();

                    for (int i = 0; i < cgMain.Items.Count; i++)
                    {
                        BaseLayoutItem item = cgMain.Items[i];

                        // Any other non-null Tag must be an integer string, or int.Parse throws.
                        if (item.Tag != null && int.Parse(item.Tag.ToString()) == 1)
                        {
                            itemsToRemove.Add(item);
                        }
                    }

                    foreach (BaseLayoutItem removeItem in itemsToRemove)
                    {
                        int iIndex = cgMain.Items.IndexOf(removeItem);
                        cgMain.Items.RemoveAt(iIndex);
                        ((LayoutControlItem)removeItem).Control.Dispose();
                    }
		    	})
		    );
        }

        /// <summary>
        /// Ereignis welches aufgerufen wird, sobald das Fenster angezeigt wird.
        /// Überschriebt das Windows.Forms.Form.Shown-Ereignis.
        /// </summary>
        /// <param name="sender">Absender des Ereignis.</param>
        /// <param name="e">Eventargs.</param>
        void GenericButtonSelectDialog_Shown (object sender, EventArgs e)
        {
            // Skipped outside user mode, so no sizing or centering happens at design time.
            if (ExecutionMode.IsUserMode)
            {
                // Size is set before centering because the center calculation uses the final Width
                // and Height.
                SetDialogSize();
                SetDialogPositionToMainWindowCenter();

                if (m_FocusButton != null)
                {
                    m_FocusButton.Focus();
                    // Cleared after use so the focus target does not carry over to the next show.
                    m_FocusButton = null;
                }
            }
        }

        /// <summary>
        /// Sets the dialog position to main window center.
        /// </summary>
        void SetDialogPositionToMainWindowCenter()
        {
            if (!m_FitDialogToWindowCenter) return;

            Control hostControl = m_ParentControl ?? MIRAVEL.Common.Interface.MIRAVELApplication.Instance.SynchronizeControl;

            if (hostControl != null)
            {
                // Centering uses the host's Location, which is in its parent's coordinates; for a
                // child control this does not match screen coordinates. Example: host at (100,
                // 50), 800×600, dialog 400×300 gives (300, 200).
                Location = new Point (hostControl.Location.X + (hostControl.Width - Width)/2,
                                      hostControl.Location.Y + (hostControl.Height - Height)/2);
            }
        }

        /// <summary>
        /// Methode welche die Dialoggröße steuert.
        /// </summary>
        void SetDialogSize()
        {
            // First sets height to 90 % of the screen so the layout's preferred size is measured
            // against that bound, then shrinks to the preferred size.
            SetDialogHeightTo90PercentScreenMaximum();
            SetDialogSizeToOptimum();

            if (VScroll)
            {
                // Adds 10 px of width when a vertical scrollbar shows, so the scrollbar does not
                // cover the buttons.
                ClientSize = new Size(ClientSize.Width + 10, ClientSize.Height);
            }
        }

        /// <summary>
        /// Setzt die Dialoggröße auf den errechneten Optimum Wert.
        /// </summary>
        void SetDialogSizeToOptimum()
        {
            ClientSize = layoutControl1.GetPreferredSize (Size.Empty);

            // Preferred height is capped at the root group's MaxSize; both dimensions are then
            // taken from MaxSize.
            if (ClientSize.Height > layoutControl1.Root.MaxSize.Height)
            {
                ClientSize = layoutControl1.Root.MaxSize;
            }
        }

        /// <summary>
        /// Setzt die Dialog-Höhe auf 90% des Bildschirmes.
        /// </summary>
        void SetDialogHeightTo90PercentScreenMaximum()
        {
            Screen screen = Screen.FromControl (this);
            // Example: on a 1080 px high screen the client height becomes 972. Width 0 is replaced
            // by the preferred width in SetDialogSizeToOptimum.
            ClientSize = new Size (0, screen.Bounds.Height*90/100);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenericButtonSelectDialogBase));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cgMain = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.cgMain;
            // 
            // cgMain
            // 
            resources.ApplyResources(this.cgMain, "cgMain");
            this.cgMain.GroupBordersVisible = false;
            this.cgMain.Location = new System.Drawing.Point(0, 0);
            this.cgMain.Name = "cgMain";
            this.cgMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.cgMain.Size = new System.Drawing.Size(360, 370);
            this.cgMain.TextVisible = false;
            // 
            // GenericButtonSelectDialogBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GenericButtonSelectDialogBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.GenericButtonSelectDialog_Load);
            this.Shown += new System.EventHandler(this.GenericButtonSelectDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgMain)).EndInit();
            this.ResumeLayout(false);
        }

        object m_ObjectChoice;
        SimpleButton m_FocusButton;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup cgMain;

        protected bool m_FitDialogToWindowCenter = true;
    }
}
