namespace Renvolix.Monitoring.Reports.Selectors
{
    partial class RouteSelect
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
            this.gridControlRoute = new DevExpress.XtraGrid.GridControl();
            this.gridViewRoute = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryFuel = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRoute)).BeginInit();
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
            // gridControlRoute
            // 
            this.gridControlRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlRoute.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlRoute.Location = new System.Drawing.Point(0, 0);
            this.gridControlRoute.MainView = this.gridViewRoute;
            this.gridControlRoute.Name = "gridControlRoute";
            this.gridControlRoute.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryFuel});
            this.gridControlRoute.Size = new System.Drawing.Size(342, 402);
            this.gridControlRoute.TabIndex = 6;
            this.gridControlRoute.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRoute});
            // 
            // gridViewRoute
            // 
            this.gridViewRoute.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colTransport});
            this.gridViewRoute.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewRoute.GridControl = this.gridControlRoute;
            this.gridViewRoute.Name = "gridViewRoute";
            this.gridViewRoute.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewRoute.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridViewRoute.OptionsCustomization.AllowFilter = false;
            this.gridViewRoute.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewRoute.OptionsMenu.EnableFooterMenu = false;
            this.gridViewRoute.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRoute.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewRoute.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewRoute.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewRoute.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewRoute.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRoute.OptionsView.ShowGroupPanel = false;
            this.gridViewRoute.OptionsView.ShowIndicator = false;
            this.gridViewRoute.VertScrollTipFieldName = "Name";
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
            this.colName.Width = 97;
            // 
            // colTransport
            // 
            this.colTransport.Caption = "Транспортное средство";
            this.colTransport.FieldName = "Transport";
            this.colTransport.Name = "colTransport";
            this.colTransport.OptionsColumn.AllowEdit = false;
            this.colTransport.Visible = true;
            this.colTransport.VisibleIndex = 1;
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
            // RouteSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlRoute);
            this.Name = "RouteSelect";
            this.Size = new System.Drawing.Size(342, 402);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFuel)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.GridControl gridControlRoute;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRoute;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryFuel;
        private DevExpress.XtraGrid.Columns.GridColumn colTransport;
    }
}
