namespace Renvolix.TELRILIX.Monitoring.Controls.Dictionary
{
    partial class PartnerDirectionList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartnerDirectionList));
            this.colStartPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnView = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // gridList
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup});
            this.gridList.Size = new System.Drawing.Size(556, 455);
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
            this.gridViewList.OptionsCustomization.AllowFilter = false;
            this.gridViewList.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewList.OptionsMenu.EnableFooterMenu = false;
            this.gridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewList.OptionsSelection.MultiSelect = true;
            this.gridViewList.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewList.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            this.gridViewList.OptionsView.ShowIndicator = false;
            this.gridViewList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartPoint, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewList_CustomColumnDisplayText);
            // 
            // toolBar
            // 
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnView, true)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            // 
            // barManager
            // 
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnView});
            // 
            // bandedGridViewList
            // 
            this.bandedGridViewList.OptionsBehavior.AutoPopulateColumns = false;
            this.bandedGridViewList.OptionsBehavior.Editable = false;
            this.bandedGridViewList.OptionsCustomization.AllowFilter = false;
            this.bandedGridViewList.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridViewList.OptionsMenu.EnableFooterMenu = false;
            this.bandedGridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridViewList.OptionsSelection.MultiSelect = true;
            this.bandedGridViewList.OptionsView.EnableAppearanceEvenRow = true;
            this.bandedGridViewList.OptionsView.EnableAppearanceOddRow = true;
            this.bandedGridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.bandedGridViewList.OptionsView.ShowGroupPanel = false;
            this.bandedGridViewList.OptionsView.ShowIndicator = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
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
            // btnView
            // 
            this.btnView.Caption = "Прайс-лист";
            this.btnView.Glyph = ImageAllDPI.eye;
            this.btnView.Hint = "Прайс-лист";
            this.btnView.Id = 9;
            this.btnView.Name = "btnView";
            this.btnView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnView_ItemClick);
            // 
            // PartnerDirectionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Direction);
            this.Name = "PartnerDirectionList";
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.Columns.GridColumn colStartPoint;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishPoint;
        private DevExpress.XtraBars.BarButtonItem btnView;
    }
}
