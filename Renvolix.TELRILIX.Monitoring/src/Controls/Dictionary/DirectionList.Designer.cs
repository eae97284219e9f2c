namespace Renvolix.TELRILIX.Monitoring.Controls.Dictionary
{
    partial class DirectionList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectionList));
            this.repositoryColor = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colStartPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryColor)).BeginInit();
            this.SuspendLayout();
            // 
            // gridList
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup,
            this.repositoryColor});
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Direction);
            // 
            // gridViewList
            // 
            this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStartPoint,
            this.colFinishPoint});
            this.gridViewList.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewList.OptionsBehavior.Editable = false;
            this.gridViewList.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridViewList.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewList.OptionsMenu.EnableFooterMenu = false;
            this.gridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewList.OptionsSelection.MultiSelect = true;
            this.gridViewList.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewList.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            this.gridViewList.OptionsView.ShowIndicator = false;
            this.gridViewList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartPoint, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // toolBar
            // 
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // repositoryColor
            // 
            this.repositoryColor.AutoHeight = false;
            this.repositoryColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryColor.Name = "repositoryColor";
            // 
            // colStartPoint
            // 
            this.colStartPoint.Caption = "Начальный пункт";
            this.colStartPoint.FieldName = "StartPoint";
            this.colStartPoint.Name = "colStartPoint";
            this.colStartPoint.Visible = true;
            this.colStartPoint.VisibleIndex = 0;
            // 
            // colFinishPoint
            // 
            this.colFinishPoint.Caption = "Конечный пункт";
            this.colFinishPoint.FieldName = "FinishPoint";
            this.colFinishPoint.Name = "colFinishPoint";
            this.colFinishPoint.Visible = true;
            this.colFinishPoint.VisibleIndex = 1;
            // 
            // DirectionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DirectionList";
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryColor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
