namespace Renvolix.Monitoring.Reports.Selectors
{
    partial class GpsLabelSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.repositoryGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControlGpsLabel = new DevExpress.XtraGrid.GridControl();
            this.gridViewGpsLabel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryFuel = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGpsLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGpsLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFuel)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryGroup
            // 
            this.repositoryGroup.AutoHeight = false;
            this.repositoryGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryGroup.DisplayMember = "Name";
            this.repositoryGroup.Name = "repositoryGroup";
            this.repositoryGroup.NullText = "< группа не указана >";
            this.repositoryGroup.ValueMember = "Id";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "< группа не указана >";
            this.repositoryItemLookUpEdit1.ValueMember = "Id";
            // 
            // gridControlGpsLabel
            // 
            this.gridControlGpsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlGpsLabel.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlGpsLabel.Location = new System.Drawing.Point(0, 0);
            this.gridControlGpsLabel.MainView = this.gridViewGpsLabel;
            this.gridControlGpsLabel.Name = "gridControlGpsLabel";
            this.gridControlGpsLabel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryFuel});
            this.gridControlGpsLabel.Size = new System.Drawing.Size(342, 402);
            this.gridControlGpsLabel.TabIndex = 6;
            this.gridControlGpsLabel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGpsLabel});
            // 
            // gridViewGpsLabel
            // 
            this.gridViewGpsLabel.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridViewGpsLabel.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewGpsLabel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colNumber,
            this.colGroup});
            this.gridViewGpsLabel.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewGpsLabel.GridControl = this.gridControlGpsLabel;
            this.gridViewGpsLabel.GroupCount = 1;
            this.gridViewGpsLabel.Name = "gridViewGpsLabel";
            this.gridViewGpsLabel.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewGpsLabel.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridViewGpsLabel.OptionsCustomization.AllowFilter = false;
            this.gridViewGpsLabel.OptionsMenu.EnableFooterMenu = false;
            this.gridViewGpsLabel.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewGpsLabel.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewGpsLabel.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewGpsLabel.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewGpsLabel.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewGpsLabel.OptionsView.ShowAutoFilterRow = true;
            this.gridViewGpsLabel.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewGpsLabel.OptionsView.ShowGroupPanel = false;
            this.gridViewGpsLabel.OptionsView.ShowIndicator = false;
            this.gridViewGpsLabel.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroup, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewGpsLabel.VertScrollTipFieldName = "Name";
            this.gridViewGpsLabel.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewGpsLabel_RowCellStyle);
            this.gridViewGpsLabel.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewGpsLabel_SelectionChanged);
            this.gridViewGpsLabel.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewGpsLabel_FocusedRowChanged);
            // 
            // colName
            // 
            this.colName.Caption = "Название";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 228;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Идентификатор";
            this.colNumber.FieldName = "Id";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colNumber.Width = 164;
            // 
            // colGroup
            // 
            this.colGroup.Caption = "Группа";
            this.colGroup.FieldName = "Group";
            this.colGroup.Name = "colGroup";
            this.colGroup.OptionsColumn.AllowEdit = false;
            // 
            // repositoryFuel
            // 
            this.repositoryFuel.AutoHeight = false;
            this.repositoryFuel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryFuel.DisplayFormat.FormatString = "0.0";
            this.repositoryFuel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryFuel.EditFormat.FormatString = "0.0";
            this.repositoryFuel.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryFuel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repositoryFuel.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.repositoryFuel.Name = "repositoryFuel";
            // 
            // GpsLabelSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlGpsLabel);
            this.Name = "GpsLabelSelect";
            this.Size = new System.Drawing.Size(342, 402);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGpsLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGpsLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFuel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.GridControl gridControlGpsLabel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGpsLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryFuel;
    }
}
