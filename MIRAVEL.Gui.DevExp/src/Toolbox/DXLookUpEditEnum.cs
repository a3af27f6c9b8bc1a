/*
 * A DevExpress look-up editor set up to list EnumTextDescription items in two columns, text and
 * description, showing EnumText in the edit box and storing EnumValue as the edit value. The
 * constructor builds both columns only when ExecutionMode reports user mode. The caption
 * properties keep their text in fields and rename an existing column by its field name through
 * SetColumnCaption. The DataSource setter binds the list and sizes the popup to its item count.
 */
using System.Collections.Generic;

using MIRAVEL.Common;

namespace MIRAVEL.Gui.DevExp.Toolbox
{
    public class DXLookUpEditEnum : DevExpress.XtraEditors.LookUpEdit
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit m_Properties;

        public DXLookUpEditEnum()
            : base()
        {
            InitializeComponent();

            // Columns are added only at run time. In the designer the editor has no columns, so
            // the caption setters below store their text but find nothing to rename.
            if (MIRAVEL.Common.Tools.ExecutionMode.IsUserMode)
            {
                InitLookUpColumns();
            }
            
        }

        private void InitLookUpColumns()
        {
            // The captions come from the caption fields. Their initializers read resUserControl
            // before any constructor code runs, so the fields are already filled here.
            DevExpress.XtraEditors.Controls.LookUpColumnInfo u16CaptionColumn = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
            u16CaptionColumn.FieldName = "EnumText";
            u16CaptionColumn.Caption = CaptionColumnText;
            this.Properties.Columns.Add(u16CaptionColumn);

            u16CaptionColumn = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
            u16CaptionColumn.FieldName = "EnumDescription";
            u16CaptionColumn.Caption = CaptionColumnDescription;
            this.Properties.Columns.Add(u16CaptionColumn);

            // These field names must match the property names of the bound EnumTextDescription
            // items. EnumText is what the user sees, while EnumValue becomes EditValue.
            this.Properties.DisplayMember = "EnumText";
            this.Properties.ValueMember = "EnumValue";
            this.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // An empty NullText leaves the box blank when no value is selected.
            this.Properties.NullText = string.Empty;
        }

        private string m_CaptionColumnText = resUserControl.Name;
        /// <summary>
        /// Bearbeitet die Überschrift in der 1. Spalte im LookUp-Edit-Control.
        /// </summary>
        public string CaptionColumnText
        {
            get
            {
                return m_CaptionColumnText;
            }
            set
            {
                m_CaptionColumnText = value;
                // The field is updated even when no matching column exists yet, so a column built
                // later by InitLookUpColumns still gets this caption.
                SetColumnCaption("EnumText", value);
            }
        }

        private string m_CaptionColumnDescription = resUserControl.Description;
        /// <summary>
        /// Bearbeitet die Überschrift in der 2. Spalte im LookUp-Edit-Control.
        /// </summary>
        public string CaptionColumnDescription
        {
            get
            {
                return m_CaptionColumnDescription;
            }
            set
            {
                m_CaptionColumnDescription = value;
                SetColumnCaption("EnumDescription", value);
            }
        }

        /// <summary>
        /// Setzt die Überschrift im LookUp-Edit-Control.
        /// </summary>
        /// <param name="aColumnFieldName">Name der Spalte</param>
        /// <param name="aCaption">Die Überschrift</param>
        private void SetColumnCaption(string aColumnFieldName, string aCaption)
        {
            // A linear search by field name: only the first matching column is renamed, and an
            // unknown name changes nothing.
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in this.Properties.Columns)
            {
                if (item.FieldName == aColumnFieldName)
                {
                    item.Caption = aCaption;
                    break;
                }
            }
        }

        /// <summary>
        /// Holt oder setzt die Liste an Enum-ToDesignString
        /// </summary>
        public IList<MIRAVEL.Common.EnumHelper.EnumTextDescription> DataSource
        {
            // Returns null when nothing is bound.
            get { return (IList<MIRAVEL.Common.EnumHelper.EnumTextDescription>)this.Properties.DataSource; }
            set
            {
                this.Properties.DataSource = value;
                if (value != null)
                {
                    // One popup row per item, so every entry is visible at once; for example, a
                    // list of 5 enum entries gives 5 rows. A null list leaves the previous row
                    // count unchanged.
                    this.Properties.DropDownRows = value.Count;
                }
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXLookUpEditEnum));
            this.m_Properties = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_Properties
            // 
            this.m_Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("fProperties.Buttons"))))});
            this.m_Properties.Name = "m_Properties";
            ((System.ComponentModel.ISupportInitialize)(this.m_Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
