namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
    partial class RouteFinishedList
    {
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryWorkstation;
        private System.Windows.Forms.BindingSource bsWorkstation;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private System.Windows.Forms.BindingSource bsTransport;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryTransport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkstation;
        private DevExpress.XtraGrid.Columns.GridColumn colTransport;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraBars.BarEditItem txtDateFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem txtDateTo;
        private DevExpress.XtraBars.BarButtonItem btnApply;

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(RouteFinishedList));
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryWorkstation = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsWorkstation = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsTransport = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryTransport = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkstation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDateFrom = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.txtDateTo = new DevExpress.XtraBars.BarEditItem();
            this.btnApply = new DevExpress.XtraBars.BarButtonItem();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryWorkstation)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsWorkstation)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsTransport)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryTransport)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridList
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridList.Location = new global::System.Drawing.Point(0, 26);
            this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup,
            this.repositoryWorkstation,
            this.repositoryTransport});
            this.gridList.Size = new global::System.Drawing.Size(593, 429);
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(global::Renvolix.Monitoring.Core.b2b.Route);
            // 
            // gridViewList
            // 
            this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colStartDate,
            this.colFinishDate,
            this.colStatus,
            this.colGroup,
            this.colWorkstation,
            this.colTransport,
            this.colCategory});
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
            this.gridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            this.gridViewList.OptionsView.ShowIndicator = false;
            this.gridViewList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewList_CustomColumnDisplayText);
            // 
            // toolBar
            // 
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.txtDateFrom),
            new DevExpress.XtraBars.LinkPersistInfo(this.txtDateTo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnApply)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            this.toolBar.Visible = true;
            // 
            // barManager
            // 
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.txtDateFrom,
            this.txtDateTo,
            this.btnApply});
            this.barManager.MaxItemId = 7;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // colCode
            // 
            this.colCode.Caption = "Наименование";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Старт";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 2;
            // 
            // colFinishDate
            // 
            this.colFinishDate.Caption = "Финиш";
            this.colFinishDate.FieldName = "FinishDate";
            this.colFinishDate.Name = "colFinishDate";
            this.colFinishDate.Visible = true;
            this.colFinishDate.VisibleIndex = 3;
            // 
            // repositoryWorkstation
            // 
            this.repositoryWorkstation.AutoHeight = false;
            this.repositoryWorkstation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryWorkstation.DataSource = this.bsWorkstation;
            this.repositoryWorkstation.DisplayMember = "Name";
            this.repositoryWorkstation.Name = "repositoryWorkstation";
            this.repositoryWorkstation.NullText = "< не выбрано >";
            this.repositoryWorkstation.ValueMember = "Id";
            this.repositoryWorkstation.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colStatus
            // 
            this.colStatus.Caption = " ";
            this.colStatus.ColumnEdit = this.repositoryStatus;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            this.colStatus.Width = 22;
            // 
            // repositoryTransport
            // 
            this.repositoryTransport.AutoHeight = false;
            this.repositoryTransport.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryTransport.DataSource = this.bsTransport;
            this.repositoryTransport.DisplayMember = "Number";
            this.repositoryTransport.Name = "repositoryTransport";
            this.repositoryTransport.NullText = "< не выбрано >";
            this.repositoryTransport.ValueMember = "Id";
            this.repositoryTransport.View = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colGroup
            // 
            this.colGroup.Caption = "Группа";
            this.colGroup.FieldName = "Group";
            this.colGroup.Name = "colGroup";
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 4;
            // 
            // colWorkstation
            // 
            this.colWorkstation.Caption = "Рабочее место";
            this.colWorkstation.FieldName = "Workstation";
            this.colWorkstation.Name = "colWorkstation";
            this.colWorkstation.Visible = true;
            this.colWorkstation.VisibleIndex = 5;
            // 
            // colTransport
            // 
            this.colTransport.Caption = "ТС";
            this.colTransport.FieldName = "Transport";
            this.colTransport.Name = "colTransport";
            this.colTransport.Visible = true;
            this.colTransport.VisibleIndex = 6;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "Категория";
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 7;
            // 
            // txtDateFrom
            // 
            this.txtDateFrom.Caption = "с";
            this.txtDateFrom.Edit = this.repositoryItemDateEdit1;
            this.txtDateFrom.EditValue = new global::System.DateTime(2010, 1, 21, 16, 52, 11, 0);
            this.txtDateFrom.Id = 4;
            this.txtDateFrom.Name = "txtDateFrom";
            this.txtDateFrom.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.txtDateFrom.Width = 85;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemDateEdit1.MinValue = new global::System.DateTime(2009, 12, 1, 0, 0, 0, 0);
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // txtDateTo
            // 
            this.txtDateTo.Caption = "по";
            this.txtDateTo.Edit = this.repositoryItemDateEdit1;
            this.txtDateTo.Id = 5;
            this.txtDateTo.Name = "txtDateTo";
            this.txtDateTo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.txtDateTo.Width = 85;
            // 
            // btnApply
            // 
            this.btnApply.Caption = "Применить";
            this.btnApply.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.да;
            this.btnApply.Hint = "Применить";
            this.btnApply.Id = 6;
            this.btnApply.Name = "btnApply";
            this.btnApply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApply_ItemClick);
            // 
            // RouteFinishedList
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RouteFinishedList";
            ((global::System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryWorkstation)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsWorkstation)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsTransport)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryTransport)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
