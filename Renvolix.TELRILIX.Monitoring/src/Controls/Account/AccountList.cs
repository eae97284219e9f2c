/*
 * Shows accounts in a read-only, multi-select grid that is sorted by name and filtered by
 * substring. Rows are reloaded from the shared cache whenever a command is set. Selecting a row
 * forwards it as a selection-changed command, creating opens an empty account editor, and deleting
 * asks for confirmation before removing the account from the cache by id. Grid event handlers work
 * out each row's colour and the blocked-date text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring.Controls.Account
{
    /// <summary>
    /// Список аккаунтов
    /// </summary>
    public class AccountList : ListControl
    {
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colJurName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDateBlocked;
        private System.ComponentModel.IContainer components = null;

        public AccountList()
        {
            InitializeComponent();
        }

        protected override void OnSetCommand(CommandEventArgs args)
        {
            // The list is replaced wholesale from the cache, whatever command is passed.
            listBindingSource.DataSource = Singleton<Cache>.Instance.GetAccounts();
        }
        protected override void OnSelected(object sender, EventArgs e)
        {
            OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
        }
        protected override void OnNew(object sender, EventArgs e)
        {
            ViewControl.Edit(AccountEdit.New());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        public override void Delete()
        {
            // If there is no current row, or it is not an account, the cast gives null and nothing
            // is asked or deleted.
            Renvolix.Monitoring.Core.b2b.Account item = CurrentItem as Renvolix.Monitoring.Core.b2b.Account;

            if (item != null && DeleteQuestion(Texts.DeleteQuestionAccount, item.Name))
            {
                Singleton<Cache>.Instance.DeleteAccount(item.Id);
            }
        }

        private void gridViewList_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            Renvolix.Monitoring.Core.b2b.Account acc = gridViewList.GetRow(e.RowHandle) as Renvolix.Monitoring.Core.b2b.Account;
            // A blocked date takes priority, so an account that is both blocked and disabled is
            // painted yellow, not gray; HighPriority lets these colours override the even/odd row
            // styles.
            if (acc != null && acc.DateBlocked != null)
            {
                e.Appearance.BackColor = Color.Yellow;
                e.Appearance.BackColor2 = Color.Yellow;
                e.HighPriority = true;
            }
            else if (acc != null && acc.Status == Renvolix.Monitoring.Core.b2b.EntityStatus.Disabled)
            {
                e.Appearance.BackColor = Color.Gray;
                e.Appearance.BackColor2 = Color.LightGray;
                e.HighPriority = true;
            }
        }

        private void gridViewList_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        private void gridViewList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colDateBlocked && e.Value is DateTime)
            {
                // The value is shifted to local time before formatting, so 14:30 UTC shows as
                // 17:30 on a UTC+3 machine; a null date is not a DateTime and keeps the default
                // text.
                e.DisplayText = ((DateTime)e.Value).ToLocalTime().ToString("dd.MM.yyyy HH:mm");
            }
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountList));
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colJurName = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colDateBlocked = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)gridList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageStatus).BeginInit();
            this.SuspendLayout();
            // 
            // gridList
            // 
            this.gridList.Cursor = System.Windows.Forms.Cursors.Default;
            gridLevelNode1.RelationName = "Level1";
            this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridList.Location = new System.Drawing.Point(0, 24);
            this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup});
            this.gridList.Size = new System.Drawing.Size(593, 431);
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Account);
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
            colName,
            colJurName,
            colStatus,
            colDateBlocked});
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewList.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewList_RowCellStyle);
            this.gridViewList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewList_RowStyle);
            this.gridViewList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewList_CustomColumnDisplayText);
            // 
            // toolBar
            // 
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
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
            // colName
            // 
            this.colName.Caption = "Название";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colJurName
            // 
            this.colJurName.Caption = "Юридическое название";
            this.colJurName.FieldName = "JurName";
            this.colJurName.Name = "colJurName";
            this.colJurName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colJurName.Visible = true;
            this.colJurName.VisibleIndex = 2;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Статус";
            this.colStatus.ColumnEdit = this.repositoryStatus;
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 16;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.FixedWidth = true;
            this.colStatus.ToolTip = "Статус";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            this.colStatus.Width = 16;
            // 
            // colDateBlocked
            // 
            this.colDateBlocked.Caption = "Дата блокировки";
            this.colDateBlocked.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.colDateBlocked.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDateBlocked.FieldName = "DateBlocked";
            this.colDateBlocked.Name = "colDateBlocked";
            this.colDateBlocked.Visible = true;
            this.colDateBlocked.VisibleIndex = 3;
            // 
            // AccountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AccountList";
            ((System.ComponentModel.ISupportInitialize)gridList).EndInit();
            ((System.ComponentModel.ISupportInitialize)listBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewList).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupList).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageStatus).EndInit();
            this.ResumeLayout(false);

        }
    }
}
