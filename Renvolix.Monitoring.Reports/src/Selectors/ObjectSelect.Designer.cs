namespace Renvolix.Monitoring.Reports.Selectors
{
    partial class ObjectSelect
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

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.repositoryGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControlObject = new DevExpress.XtraGrid.GridControl();
            this.gridViewObject = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryFuel = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewObject)).BeginInit();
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
            // gridControlObject
            // 
            this.gridControlObject.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlObject.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlObject.Location = new System.Drawing.Point(0, 0);
            this.gridControlObject.MainView = this.gridViewObject;
            this.gridControlObject.Name = "gridControlObject";
            this.gridControlObject.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryFuel});
            this.gridControlObject.Size = new System.Drawing.Size(342, 402);
            this.gridControlObject.TabIndex = 6;
            this.gridControlObject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewObject});
            // 
            // gridViewObject
            // 
            this.gridViewObject.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colGroup,
            this.colCode});
            this.gridViewObject.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewObject.GridControl = this.gridControlObject;
            this.gridViewObject.GroupCount = 1;
            this.gridViewObject.Name = "gridViewObject";
            this.gridViewObject.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewObject.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridViewObject.OptionsCustomization.AllowFilter = false;
            this.gridViewObject.OptionsMenu.EnableFooterMenu = false;
            this.gridViewObject.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewObject.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewObject.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewObject.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewObject.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewObject.OptionsView.ShowAutoFilterRow = true;
            this.gridViewObject.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewObject.OptionsView.ShowGroupPanel = false;
            this.gridViewObject.OptionsView.ShowIndicator = false;
            this.gridViewObject.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroup, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewObject.VertScrollTipFieldName = "Name";
            // 
            // colName
            // 
            this.colName.Caption = "Наименование";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 97;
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
            // colCode
            // 
            this.colCode.Caption = "Код";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            // 
            // ObjectSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlObject);
            this.Name = "ObjectSelect";
            this.Size = new System.Drawing.Size(342, 402);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFuel)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.GridControl gridControlObject;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewObject;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryFuel;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
    }
}
