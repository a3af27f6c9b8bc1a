namespace MIRAVEL.Gui.DevExp.Common
{
    partial class ucConfiguration3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.repDataTypeLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.MIRAVELConfigurationGrid = new DevExpress.XtraGrid.GridControl();
            this.ConfigurationGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpropertyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefaultValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcurrentValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collastValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchangingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repDataTypeLookUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MIRAVELConfigurationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigurationGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // repDataTypeLookUp
            // 
            this.repDataTypeLookUp.AutoHeight = false;
            this.repDataTypeLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDataTypeLookUp.Name = "repDataTypeLookUp";
            // 
            // MIRAVELConfigurationGrid
            // 
            this.MIRAVELConfigurationGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MIRAVELConfigurationGrid.Location = new System.Drawing.Point(0, 0);
            this.MIRAVELConfigurationGrid.MainView = this.ConfigurationGrid;
            this.MIRAVELConfigurationGrid.Name = "MIRAVELConfigurationGrid";
            this.MIRAVELConfigurationGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDataTypeLookUp});
            this.MIRAVELConfigurationGrid.Size = new System.Drawing.Size(503, 290);
            this.MIRAVELConfigurationGrid.TabIndex = 0;
            this.MIRAVELConfigurationGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ConfigurationGrid});
            // 
            // ConfigurationGrid
            // 
            this.ConfigurationGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpropertyName,
            this.coldataType,
            this.coldefaultValue,
            this.colcurrentValue,
            this.collastValue,
            this.colchangingDate});
            this.ConfigurationGrid.GridControl = this.MIRAVELConfigurationGrid;
            this.ConfigurationGrid.Name = "ConfigurationGrid";
            this.ConfigurationGrid.NewItemRowText = "Hier klicken, um einen neuen Konfigurationsparameter hinzuzufügen";
            this.ConfigurationGrid.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.ConfigurationGrid.ViewCaption = "Konfigurationsparameter";
            // 
            // colpropertyName
            // 
            this.colpropertyName.AppearanceCell.Options.UseForeColor = true;
            this.colpropertyName.Caption = resMIRAVELConfiguration.ColumnPropertyNameHeadline;
            this.colpropertyName.FieldName = "PropertyName";
            this.colpropertyName.Name = "colpropertyName";
            this.colpropertyName.Visible = true;
            this.colpropertyName.VisibleIndex = 0;
            // 
            // coldataType
            // 
            this.coldataType.AppearanceCell.Options.UseForeColor = true;
            this.coldataType.Caption = resMIRAVELConfiguration.ColumnDataTypeHeadline;
            this.coldataType.ColumnEdit = this.repDataTypeLookUp;
            this.coldataType.FieldName = "DataType";
            this.coldataType.Name = "coldataType";
            this.coldataType.Visible = true;
            this.coldataType.VisibleIndex = 1;
            // 
            // coldefaultValue
            // 
            this.coldefaultValue.AppearanceCell.Options.UseForeColor = true;
            this.coldefaultValue.Caption = resMIRAVELConfiguration.ColumnDefaultValueHeadline;
            this.coldefaultValue.FieldName = "DefaultValue";
            this.coldefaultValue.Name = "coldefaultValue";
            this.coldefaultValue.Visible = true;
            this.coldefaultValue.VisibleIndex = 2;
            // 
            // colcurrentValue
            // 
            this.colcurrentValue.Caption = resMIRAVELConfiguration.ColumnCurrentValueHeadline;
            this.colcurrentValue.FieldName = "CurrentValue";
            this.colcurrentValue.Name = "colcurrentValue";
            this.colcurrentValue.Visible = true;
            this.colcurrentValue.VisibleIndex = 3;
            // 
            // collastValue
            // 
            this.collastValue.AppearanceCell.Options.UseForeColor = true;
            this.collastValue.Caption = resMIRAVELConfiguration.ColumnLastValueHeadline;
            this.collastValue.FieldName = "LastValue";
            this.collastValue.Name = "collastValue";
            this.collastValue.Visible = true;
            this.collastValue.VisibleIndex = 4;
            // 
            // colchangingDate
            // 
            this.colchangingDate.AppearanceCell.Options.UseForeColor = true;
            this.colchangingDate.Caption = resMIRAVELConfiguration.ColumnChangingDateHeadline;
            this.colchangingDate.FieldName = "ChangingDate";
            this.colchangingDate.Name = "colchangingDate";
            this.colchangingDate.Visible = true;
            this.colchangingDate.VisibleIndex = 5;
            this.colchangingDate.DisplayFormat.FormatString = "G";
            // 
            // ucConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MIRAVELConfigurationGrid);
            this.Name = "ucConfiguration";
            this.Size = new System.Drawing.Size(503, 290);
            ((System.ComponentModel.ISupportInitialize)(this.repDataTypeLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MIRAVELConfigurationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigurationGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDataTypeLookUp;
        public DevExpress.XtraGrid.GridControl MIRAVELConfigurationGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ConfigurationGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colpropertyName;
        private DevExpress.XtraGrid.Columns.GridColumn coldataType;
        private DevExpress.XtraGrid.Columns.GridColumn coldefaultValue;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrentValue;
        private DevExpress.XtraGrid.Columns.GridColumn collastValue;
        private DevExpress.XtraGrid.Columns.GridColumn colchangingDate;
    }
}
