/*
 * Shows routes from every account in a read-only DevExpress grid, grouped by account and then by
 * group, with the newest start first inside each group. Routes come from the Cache singleton.
 * Transport, account and group lookups are filled once in the constructor. Workstation and
 * category lookups are loaded only while their columns are visible, which are hidden by default.
 * The hide-blocked toggle reloads the list through OnSetCommand. Turning editing off hides the
 * editing buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace Renvolix.TELRILIX.Monitoring.Controls.Route
{
    using RouteType = Renvolix.Monitoring.Core.b2b.RouteType;
    using Group = Renvolix.Monitoring.Core.b2b.Group;
    public class RouteListAllAccouts : ListControl
    {
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishDate;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkstationId;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private BindingSource bsWorkstation;
        private BindingSource bsTransport;
        private DevExpress.XtraGrid.Columns.GridColumn colTransport;
        private BindingSource bsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryWorkstation1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryCategory1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryTransport1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryAccounts;
        private BindingSource bsAccount;
        public GridColumn colGroupId;
        private GridColumn colAccount;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts checked, so blocked accounts are hidden on the first load. Its state is read on
        /// every reload.
        /// </summary>
        private DevExpress.XtraBars.BarToggleSwitchItem btnHideBlockedAccounts;

        public RouteListAllAccouts()
        {
            InitializeComponent();

            bsTransport.DataSource = Singleton<Cache>.Instance.GetAllTransports();
            bsAccount.DataSource = Singleton<Cache>.Instance.GetAccounts();

            // Rebuilds the group combo so the group column shows each group's name and color for
            // its id. Removed groups get no item.
            repositoryGroup.Items.Clear();
            foreach (Group g in Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetAllGroups())
            {
                if (g.Status == EntityStatus.Removed)
                    continue;

                repositoryGroup.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(g.Name, g.Id, g.Color));
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs the lazy lookup load once for the starting column layout. The handler ignores
            // its arguments, so nulls are fine.
            gridViewList_ColumnPositionChanged(null, null);
        }

        public override bool AllowEdit
        {
            get
            {
                return base.AllowEdit;
            }
            set
            {
                base.AllowEdit = value;

                // Skips the change while the buttons don't exist yet. Setting the value to true
                // does not make the hidden buttons visible again.
                if (this.btnCreateAs != null)
                {
                    if (!value)
                    {
                        btnCreateAs.Visibility = btnStatuses.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                        // Запрет всего остального
                        btnNew.Visibility = btnGroups.Visibility = btnEdit.Visibility = btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                }
            }
        }

        protected override void OnSetCommand(CommandEventArgs args)
        {
            // The command arguments are ignored. Every command reloads all routes, and the toggle
            // decides whether blocked accounts are left out.
            listBindingSource.DataSource = Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetRoutesInMonitoringAllAccounts(this.btnHideBlockedAccounts.Checked);
        }

        protected override void OnSelected(object sender, EventArgs e)
        {
            this.OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
        }

        protected override void CheckPopupMenu()
        {
            base.CheckPopupMenu();

            // Delete stays disabled when nothing is selected or the selection is not a route.
            var route = CurrentItem as global::Renvolix.Monitoring.Core.b2b.Route;
            // Удалить нельзя маршрутный лист статуса "Посещен"
            btnDelete.Enabled = route != null && route.Type != RouteType.Visit;
        }

        private void gridViewList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Maps the data-source index to a row handle to get the route that backs the cell
            // being formatted.
            Renvolix.Monitoring.Core.b2b.Route route = (Renvolix.Monitoring.Core.b2b.Route)gridViewList.GetRow(gridViewList.GetRowHandle(e.ListSourceRowIndex));
            if (route != null)
            {
                // ToLocalTime shifts the stored value into the machine's zone, so 09:00 UTC shows
                // as 12:00 in UTC+3. Other columns keep their default text.
                if (e.Column == colStartDate) e.DisplayText = route.StartDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm");
                if (e.Column == colFinishDate) e.DisplayText = route.FinishDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm");
            }
        }

        private void gridViewList_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Loads the lookups only for visible columns and skips the wait dialog when neither is
            // shown. A column that is later hidden keeps its loaded data.
            if (colWorkstationId.Visible || colCategoryId.Visible)
            {
                DevExpress.Utils.WaitDialogForm f = new DevExpress.Utils.WaitDialogForm("Идет загрузка данных...", Texts.Text_Waiting);
                try
                {
                    if (colWorkstationId.Visible) bsWorkstation.DataSource = Singleton<Cache>.Instance.GetWorkstationsAllAccounts();
                    if (colCategoryId.Visible) bsCategory.DataSource = Singleton<Cache>.Instance.GetCategoriesAllAccounts();
                }
                finally
                {
                    // Closing in finally keeps a failed cache call from leaving the dialog open.
                    f.Close();
                }
            }
        }

        private void gridViewList_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // Level 0 is the account grouping, because GroupCount = 2 groups by the first two sort
            // columns: account, then group. Those account rows are drawn in black.
            if (GridView.GetRowLevel(e.RowHandle) == 0) e.Appearance.ForeColor = System.Drawing.Color.Black;
        }

        private void barToggleSwitchItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads with the new toggle state.
            OnSetCommand(new CommandEventArgs("DataBind"));
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Sets up the grid columns, lookups and toolbar toggle. Binding sources start typed to the
        /// item class, and the constructor and loaders later replace them with real lists.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteListAllAccouts));
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkstationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryWorkstation1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsWorkstation = new System.Windows.Forms.BindingSource();
            this.colGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsTransport = new System.Windows.Forms.BindingSource();
            this.colTransport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTransport1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsCategory = new System.Windows.Forms.BindingSource();
            this.colCategoryId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCategory1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryAccounts = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsAccount = new System.Windows.Forms.BindingSource();
            this.btnHideBlockedAccounts = new DevExpress.XtraBars.BarToggleSwitchItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryWorkstation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkstation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTransport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCategory1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // gridList
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridList.Location = new System.Drawing.Point(0, 28);
            this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup,
            this.repositoryWorkstation1,
            this.repositoryCategory1,
            this.repositoryTransport1,
            this.repositoryAccounts});
            this.gridList.Size = new System.Drawing.Size(593, 427);
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Route);
            // 
            // gridViewList
            // 
            this.gridViewList.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridViewList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridViewList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewList.Appearance.SelectedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridViewList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colStartDate,
            this.colFinishDate,
            this.colGroupId,
            this.colWorkstationId,
            this.colTransport,
            this.colStatus,
            this.colCategoryId,
            this.colAccount});
            this.gridViewList.GroupCount = 2;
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAccount, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupId, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewList.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewList_CustomDrawGroupRow);
            this.gridViewList.ColumnPositionChanged += new System.EventHandler(this.gridViewList_ColumnPositionChanged);
            this.gridViewList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewList_CustomColumnDisplayText);
            // 
            // toolBar
            // 
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHideBlockedAccounts, true)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            this.toolBar.Visible = true;
            // 
            // barManager
            // 
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnHideBlockedAccounts});
            this.barManager.MaxItemId = 8;
            // 
            // btnNew
            // 
            this.btnNew.Enabled = false;
            this.btnNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            // 
            // btnCreateAs
            // 
            this.btnCreateAs.Enabled = false;
            this.btnCreateAs.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnStatuses
            // 
            this.btnStatuses.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            // colWorkstationId
            // 
            this.colWorkstationId.Caption = "Рабочее место";
            this.colWorkstationId.ColumnEdit = this.repositoryWorkstation1;
            this.colWorkstationId.FieldName = "WorkstationId";
            this.colWorkstationId.Name = "colWorkstationId";
            this.colWorkstationId.Width = 107;
            // 
            // repositoryWorkstation1
            // 
            this.repositoryWorkstation1.AutoHeight = false;
            this.repositoryWorkstation1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryWorkstation1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Название", 46, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.repositoryWorkstation1.DataSource = this.bsWorkstation;
            this.repositoryWorkstation1.DisplayMember = "Name";
            this.repositoryWorkstation1.Name = "repositoryWorkstation1";
            this.repositoryWorkstation1.NullText = "< не выбрано >";
            this.repositoryWorkstation1.ValueMember = "Id";
            // 
            // bsWorkstation
            // 
            this.bsWorkstation.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Workstation);
            // 
            // colGroupId
            // 
            this.colGroupId.Caption = "Группа";
            this.colGroupId.ColumnEdit = this.repositoryGroup;
            this.colGroupId.FieldName = "GroupId";
            this.colGroupId.Name = "colGroupId";
            this.colGroupId.Visible = true;
            this.colGroupId.VisibleIndex = 4;
            this.colGroupId.Width = 107;
            // 
            // colStatus
            // 
            this.colStatus.Caption = " ";
            this.colStatus.ColumnEdit = this.repositoryStatus;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            this.colStatus.Width = 41;
            // 
            // bsTransport
            // 
            this.bsTransport.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Transport);
            // 
            // colTransport
            // 
            this.colTransport.Caption = "ТС";
            this.colTransport.ColumnEdit = this.repositoryTransport1;
            this.colTransport.FieldName = "TransportId";
            this.colTransport.Name = "colTransport";
            this.colTransport.Visible = true;
            this.colTransport.VisibleIndex = 4;
            this.colTransport.Width = 89;
            // 
            // repositoryTransport1
            // 
            this.repositoryTransport1.AutoHeight = false;
            this.repositoryTransport1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryTransport1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number", "Гос.номер", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Позывной", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryTransport1.DataSource = this.bsTransport;
            this.repositoryTransport1.DisplayMember = "Number";
            this.repositoryTransport1.Name = "repositoryTransport1";
            this.repositoryTransport1.NullText = "< не выбрано >";
            this.repositoryTransport1.ValueMember = "Id";
            // 
            // bsCategory
            // 
            this.bsCategory.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Category);
            // 
            // colCategoryId
            // 
            this.colCategoryId.Caption = "Категория";
            this.colCategoryId.ColumnEdit = this.repositoryCategory1;
            this.colCategoryId.FieldName = "CategoryId";
            this.colCategoryId.Name = "colCategoryId";
            // 
            // repositoryCategory1
            // 
            this.repositoryCategory1.AutoHeight = false;
            this.repositoryCategory1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryCategory1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Название", 46, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.repositoryCategory1.DataSource = this.bsCategory;
            this.repositoryCategory1.DisplayMember = "Name";
            this.repositoryCategory1.Name = "repositoryCategory1";
            this.repositoryCategory1.NullText = "< не выбрано >";
            this.repositoryCategory1.ValueMember = "Id";
            // 
            // colAccount
            // 
            this.colAccount.Caption = "Компания";
            this.colAccount.ColumnEdit = this.repositoryAccounts;
            this.colAccount.FieldName = "AccountId";
            this.colAccount.Name = "colAccount";
            this.colAccount.Visible = true;
            this.colAccount.VisibleIndex = 8;
            // 
            // repositoryAccounts
            // 
            this.repositoryAccounts.AutoHeight = false;
            this.repositoryAccounts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryAccounts.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Название")});
            this.repositoryAccounts.DataSource = this.bsAccount;
            this.repositoryAccounts.DisplayMember = "Name";
            this.repositoryAccounts.Name = "repositoryAccounts";
            this.repositoryAccounts.ValueMember = "Id";
            // 
            // bsAccount
            // 
            this.bsAccount.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Account);
            // 
            // btnHideBlockedAccounts
            // 
            this.btnHideBlockedAccounts.Caption = "Скрывать заблокированные компании";
            this.btnHideBlockedAccounts.Checked = true;
            this.btnHideBlockedAccounts.Id = 7;
            this.btnHideBlockedAccounts.Name = "btnHideBlockedAccounts";
            this.btnHideBlockedAccounts.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItem1_CheckedChanged);
            // 
            // RouteListAllAccouts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RouteListAllAccouts";
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryWorkstation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkstation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTransport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCategory1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccount)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
