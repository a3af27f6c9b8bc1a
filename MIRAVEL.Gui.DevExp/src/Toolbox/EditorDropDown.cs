/*
 * A popup with copy, paste and delete buttons. One shared instance per thread attaches it to
 * whichever editor's drop-down button is currently in use. ShowButtons moves the popup and its
 * hover handlers from the previous button to the new one and records the editor. Hovering over or
 * pressing that button starts a 500 ms timer whose tick opens the popup, and ToLateToShowButtons
 * cancels that timer. Each button runs its operation on the recorded editor and then closes the
 * popup. Entering or moving over the popup shows the editor's keyboard button, and leaving hides
 * both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Toolbox
{
    /// <summary>
    /// Eine UserControl mit dem Buttons,
    /// mit denen man aus einem LookupEdit und einem TextEdit
    /// die Texte kopieren, löschen und einfügen kann.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class EditorDropDown : XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonPaste;
        private DevExpress.XtraEditors.SimpleButton buttonCopy;
        public DevExpress.XtraBars.PopupControlContainer popupControlContainer1;

        /// <summary>
        /// The Tick handler and the 500 ms interval are set only in Init.
        /// </summary>
        protected System.Windows.Forms.Timer aTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Erstellt eine neue Instanz der einzigen EditorDropDown dieses Threads.
        /// </summary>
        public EditorDropDown() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Die Instanz der EditorDropDown, die für diesen Thread zuständig ist.
        /// </summary>
        public static EditorDropDown SingletonEditorDropDown
        {
            get {
                // Keyed by managed thread id, so each UI thread gets its own instance, as WinForms
                // controls belong to the thread that created them. Entries are never removed from
                // the dictionary.
                int threadId = Thread.CurrentThread.ManagedThreadId;
                EditorDropDown editorDD=null;
                if (!m_ThreadEditorDropDown.TryGetValue(threadId, out editorDD))
                {
                    editorDD = new EditorDropDown();
                    // Init runs only for instances created here. Using the public constructor
                    // directly leaves MyBarManager null and the timer without a handler.
                    editorDD.Init();
                    m_ThreadEditorDropDown.Add(threadId, editorDD);
                }
                return editorDD;
            }
        }

        /// <summary>
        /// Der BarManager.
        /// </summary>
        protected BarManager MyBarManager { get; private set; }

        /// <summary>
        /// Instanziert und initialisiert die Membervariablen.
        /// </summary>
        protected void Init()
        {
            MyBarManager = new BarManager();
            // The BarManager is hosted on this control and later becomes the menu manager of each
            // drop-down button.
            MyBarManager.Form = this;
            aTimer.Stop();
            aTimer.Interval = 500;
            aTimer.Tick += new System.EventHandler(aTimer_Tick); 
        }

        void aTimer_Tick(object sender, System.EventArgs e)
        {
            aTimer.Stop();
            // ActAsDropDown is enabled just around ShowDropDown and reset right after. The timer
            // was stopped first, so the popup opens only once per start.
            DropDownButton.ActAsDropDown=true;
            DropDownButton.ShowDropDown();
            DropDownButton.ActAsDropDown = false;
          }
        
        /// <summary>
        /// Der Button aus dem das Dropdown und das PopupControl kommt. 
        /// </summary>
        protected DropDownButton DropDownButton { get; set; }
        /// <summary>
        /// Der Editor, dessen Texte kopiert, eingefügt und gelöscht werden sollen.
        /// </summary>
        protected DXEditorBaseBase Editor { get; set; }

        private void SetReadOnlyMode(bool readOnlyMode)
        {
            // Copy stays enabled in read-only mode because it does not change the editor's value.
            buttonCopy.Enabled = true;
            buttonDelete.Enabled = !readOnlyMode;
            buttonPaste.Enabled = !readOnlyMode;
        }

        /// <summary>
        /// Zeigt die Buttons. 
        /// </summary>
        /// <param name="aEditor">Der Editor, dessen Texte kopiert, eingefügt und gelöscht werden sollen.</param>
        /// <param name="aDropDownButton">Der Button aus dem das Dropdown und das PopupControl kommt. </param>
        public void ShowButtons(DXEditorBaseBase aEditor, DropDownButton aDropDownButton, bool readOnlyMode)
        {
            // When switching to another button, its popup is closed and its hover and press
            // handlers detached.
            if (DropDownButton != null && DropDownButton != aDropDownButton)
            {
                DropDownButton.HideDropDown();
                // Removing with new delegates works because delegate equality compares target and
                // method. The hover handler also serves MouseDown, so a press starts the same
                // delay.
                DropDownButton.MouseHover -= new EventHandler(DropDownButton_MouseHover);
                DropDownButton.MouseDown -= new MouseEventHandler(DropDownButton_MouseHover);
               
            }
            // Handlers are re-wired only when the button changes, so each stays attached once. The
            // timer is stopped so a pending delay for the old button cannot open the popup on the
            // new one.
            if (DropDownButton != aDropDownButton)
            {
                aTimer.Stop();
                DropDownButton = aDropDownButton;
                DropDownButton.MouseHover += new EventHandler(DropDownButton_MouseHover);
                DropDownButton.MouseDown += new MouseEventHandler(DropDownButton_MouseHover);
                DropDownButton.MenuManager = (IDXMenuManager)MyBarManager;
                DropDownButton.DropDownControl = (IDXDropDownControl)popupControlContainer1;
            }


            // The previous editor's keyboard button is hidden only when the editor changes.
            // Passing the same editor again leaves it shown.
            if (Editor != null && Editor != aEditor)
            {
                Editor.HideButtonVirtualKeyboard(this, null);
            }

            Editor = aEditor;
            // The read-only state is applied on every call, even when the button and editor are
            // unchanged.
            SetReadOnlyMode(readOnlyMode);
        }
        public void ToLateToShowButtons()
        {
            // If this runs within 500 ms of the last hover or press, the popup does not open.
            aTimer.Stop();
        }

        private void DropDownButton_MouseHover(object sender, EventArgs e)
        {
            aTimer.Start();
        }
        
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            if (Editor != null)
            {
                Editor.CopyCurrentValue();
            }
            HideAllButtons(sender, e);
        }

        private void HideAllButtons(object sender, EventArgs e)
        {
            // Relies on ShowButtons having set both DropDownButton and Editor.
            DropDownButton.HideDropDown();
            Editor.HideButtonVirtualKeyboard(sender, e);
        }
        
        private void buttonPaste_Click(object sender, System.EventArgs e)
        {
            if (Editor != null)
            {
                Editor.PasteCurrentValue();
            }

            HideAllButtons(sender, e);
        }

        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            if (Editor != null)
            {
                Editor.DeleteCurrentValue();
            }
            HideAllButtons(sender, e);
        }

        private void popupControlContainer1_MouseEnter(object sender, EventArgs e)
        {
            Editor.ShowButtonVirtualKeyboard(sender, e);
        }

        private void popupControlContainer1_MouseLeave(object sender, EventArgs e)
        {
            // Also wired to this control's own MouseLeave. Both the keyboard button and the popup
            // close when the pointer leaves.
            Editor.HideButtonVirtualKeyboard(sender, e);
            if (DropDownButton != null)
            {
                DropDownButton.HideDropDown();
            }
        }

        private void popupControlContainer1_MouseMove(object sender, MouseEventArgs e)
        {
            Editor.ShowButtonVirtualKeyboard(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditorDropDown));
            this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPaste = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCopy = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
            this.popupControlContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // popupControlContainer1
            // 
            resources.ApplyResources(this.popupControlContainer1, "popupControlContainer1");
            this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainer1.Controls.Add(this.buttonDelete);
            this.popupControlContainer1.Controls.Add(this.buttonPaste);
            this.popupControlContainer1.Controls.Add(this.buttonCopy);
            this.popupControlContainer1.FormMinimumSize = new System.Drawing.Size(0, 0);
            this.popupControlContainer1.Name = "popupControlContainer1";
            this.popupControlContainer1.MouseLeave += new System.EventHandler(this.popupControlContainer1_MouseLeave);
            this.popupControlContainer1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.popupControlContainer1_MouseMove);
            this.popupControlContainer1.MouseEnter += new System.EventHandler(this.popupControlContainer1_MouseEnter);
            // 
            // buttonDelete
            // 
            this.buttonDelete.AllowFocus = false;
            this.buttonDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Image = resToolbox.delete;
            this.buttonDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.MouseMove += new System.Windows.Forms.MouseEventHandler(this.popupControlContainer1_MouseMove);
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            this.buttonDelete.MouseEnter += new System.EventHandler(this.popupControlContainer1_MouseEnter);
            // 
            // buttonPaste
            // 
            this.buttonPaste.AllowFocus = false;
            this.buttonPaste.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            resources.ApplyResources(this.buttonPaste, "buttonPaste");
            this.buttonPaste.Image = resToolbox.paste;
            this.buttonPaste.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonPaste.Name = "buttonPaste";
            this.buttonPaste.MouseMove += new System.Windows.Forms.MouseEventHandler(this.popupControlContainer1_MouseMove);
            this.buttonPaste.Click += new System.EventHandler(this.buttonPaste_Click);
            this.buttonPaste.MouseEnter += new System.EventHandler(this.popupControlContainer1_MouseEnter);
            // 
            // buttonCopy
            // 
            this.buttonCopy.AllowFocus = false;
            this.buttonCopy.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            resources.ApplyResources(this.buttonCopy, "buttonCopy");
            this.buttonCopy.Image = resToolbox.copy;
            this.buttonCopy.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.MouseMove += new System.Windows.Forms.MouseEventHandler(this.popupControlContainer1_MouseMove);
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            this.buttonCopy.MouseEnter += new System.EventHandler(this.popupControlContainer1_MouseEnter);
            // 
            // EditorDropDown
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupControlContainer1);
            this.Name = "EditorDropDown";
            this.MouseLeave += new System.EventHandler(this.popupControlContainer1_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.popupControlContainer1_MouseMove);
            this.MouseEnter += new System.EventHandler(this.popupControlContainer1_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
            this.popupControlContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Static, so it is shared by all instances. It holds at most one EditorDropDown per
        /// managed thread id.
        /// </summary>
        private static IDictionary<int, EditorDropDown> m_ThreadEditorDropDown = new Dictionary<int, EditorDropDown>();
    }
}
