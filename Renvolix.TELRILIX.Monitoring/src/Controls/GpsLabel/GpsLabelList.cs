/*
 * A WinForms list control shows GPS labels from the shared cache in a DevExpress grid, sorted by
 * name. Setting a command binds the grid to the cache's label list. Selection changes are passed
 * on as a SelectedChanged command. New and copy open a label in the view's editor, and delete
 * removes a label through the cache. Two grid columns have no backing property, and their values
 * are computed per row by the unbound-data handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.GpsLabel
{
    using GpsLabel = Renvolix.Monitoring.Core.b2b.GpsLabel;

    public class GpsLabelList : ListControl
    {
        #region Overrides
        public GpsLabelList()
        {
            InitializeComponent();
            // The transport status and message date columns are unbound, so their cell values come
            // only from this handler; without it they stay empty.
            gridViewList.CustomUnboundColumnData += gridViewList_CustomUnboundColumnData;
            gridViewList.RowStyle += gridViewList_RowStyle;
            gridViewList.RowCellStyle += gridViewList_RowCellStyle;
        }

        protected override void OnSetCommand(CommandEventArgs args)
        {
            // The DesignMode guard keeps the designer surface from querying the cache.
            if (!DesignMode)
                listBindingSource.DataSource = Singleton<Cache>.Instance.GetGpsLabels();
        }

        protected override void OnSelected(object sender, EventArgs e)
        {
            OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
        }

        protected override void OnNew(object sender, EventArgs e)
        {
            ViewControl.Edit(GpsLabelEdit.New());
        }

        public override void Delete()
        {
            // A user without edit permission gets no message; the call simply returns.
            UserPermission permissions = Utils.GetUserPermission(Program.CurrentUser, EntityType.GpsLabel);
            if (!permissions.CanEdit)
                return;
            GpsLabel gpsLabel = CurrentItem as GpsLabel;
            // No selection, a selected item that is not a GpsLabel, or a declined confirmation all
            // end with nothing deleted; the label's name fills the {0} placeholder.
            if (gpsLabel == null || !DeleteQuestion("Вы действительно хотите удалить GPS метку \"{0}\"?", new string[] { gpsLabel.Name }))
                return;
            Singleton<Cache>.Instance.DeleteGpsLabel(gpsLabel.Id);
        }

         public override void OnCopy(object sender, EventArgs e)
         {
             GpsLabel gpsLabel = new GpsLabel();
             GpsLabel currentGps = CurrentItem as GpsLabel;
             // The selected label's data is copied into the new one, then Id is reset to
             // Guid.Empty and SubscriberId to null, so the editor receives a copy without the
             // source's Id or subscriber.
             Singleton<Cache>.Instance.Copy(gpsLabel, CurrentItem);
             gpsLabel.Id = Guid.Empty;
             gpsLabel.Name = currentGps.Name;
             gpsLabel.SubscriberId = null;
             gpsLabel.Comment = currentGps.Comment;
             gpsLabel.CategoryId = currentGps.CategoryId;
             ViewControl.Edit(gpsLabel);
         }
        #endregion

        #region Events
        private void gridViewList_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (DesignMode)
                return;

            // The value is an index into the three image combo items: 0 alarm, 1 online, 2 no
            // data. With valid Info and ALARM set, the value is 0. Without an alarm, a last
            // location 30 hours old gives 2 and one 5 hours old gives 1. Missing Info or no
            // location also gives 2.
            if (e.Column == colTransportStatus)
            {
                GpsLabel label = e.Row as GpsLabel;
                if (label != null)
                {
                    try
                    {
                        SMSInfo info = label.Info;
                        if (info == null)
                        {
                            e.Value = 2;
                            return;
                        }
                        if (info.Valid && info.ALARM)
                            e.Value = 0;
                        else if (label.CurrentLocation == null || DateTime.UtcNow.Subtract(label.CurrentLocation.ActionDate).TotalHours >= 24)
                            e.Value = 2;
                        else
                            e.Value = 1;
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            else if (e.Column == colActionDate)
            {
                try
                {
                    // The value is converted to local time and then shown with the column's "g"
                    // short date and time format.
                    GpsLabel label = e.Row as GpsLabel;
                    if (label != null && label.CurrentLocation != null)
                        e.Value = label.CurrentLocation.ActionDate.ToLocalTime();
                }
                catch (Exception)
                {

                }
            }
        }

        private void gridViewList_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void gridViewList_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
        #endregion

        #region UI
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout hides the New, Delete and Create-as buttons, makes the grid read-only with
        /// multi-select, and registers the transport-status image combo on the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GpsLabelList));
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransportStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageTransportStatus = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryTransportStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageTransportStatus = new DevExpress.Utils.ImageCollection();
            this.colActionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTransportStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTransportStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTransportStatus)).BeginInit();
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
            this.repositoryTransportStatus});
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
            this.colName,
            this.colGroup,
            this.colState,
            this.colTransportStatus,
            this.colActionDate});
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // toolBar
            // 
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            this.btnNew.Enabled = false;
            this.btnNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDelete.Enabled = false;
            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnEdit.Enabled = false;
            this.btnCreateAs.Enabled = false;
            this.btnCreateAs.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 288;
            // 
            // colGroup
            // 
            this.colGroup.Caption = "Группа";
            this.colGroup.ColumnEdit = this.repositoryGroup;
            this.colGroup.FieldName = "GroupId";
            this.colGroup.Name = "colGroup";
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 3;
            this.colGroup.Width = 289;
            // 
            // colState
            // 
            this.colState.ColumnEdit = this.repositoryStatus;
            this.colState.FieldName = "Status";
            this.colState.MinWidth = 16;
            this.colState.Name = "colState";
            this.colState.OptionsColumn.FixedWidth = true;
            this.colState.OptionsFilter.AllowAutoFilter = false;
            this.colState.OptionsFilter.AllowFilter = false;
            this.colState.ToolTip = "Статус";
            this.colState.Visible = true;
            this.colState.VisibleIndex = 0;
            this.colState.Width = 16;
            // 
            // colTransportStatus
            // 
            this.colTransportStatus.Caption = " ";
            this.colTransportStatus.ColumnEdit = this.repositoryTransportStatus;
            this.colTransportStatus.FieldName = "colStatus";
            this.colTransportStatus.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colTransportStatus.ImageIndex = 3;
            this.colTransportStatus.MinWidth = 26;
            this.colTransportStatus.Name = "colTransportStatus";
            this.colTransportStatus.OptionsColumn.AllowSize = false;
            this.colTransportStatus.OptionsColumn.FixedWidth = true;
            this.colTransportStatus.OptionsFilter.AllowFilter = false;
            this.colTransportStatus.ToolTip = "Статус";
            this.colTransportStatus.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colTransportStatus.Visible = true;
            this.colTransportStatus.VisibleIndex = 6;
            this.colTransportStatus.Width = 26;
            // 
            // repositoryTransportStatus
            // 
            this.repositoryTransportStatus.AutoHeight = false;
            this.repositoryTransportStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryTransportStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Тревога", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("На связи", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Нет данных", 2, 2)});
            this.repositoryTransportStatus.Name = "repositoryTransportStatus";
            this.repositoryTransportStatus.SmallImages = this.imageTransportStatus;
            // 
            // imageTransportStatus
            // 
            this.imageTransportStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTransportStatus.ImageStream")));
            // 
            // colActionDate
            // 
            this.colActionDate.Caption = "Дата сообщения";
            this.colActionDate.DisplayFormat.FormatString = "g";
            this.colActionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colActionDate.FieldName = "colActionDate";
            this.colActionDate.Name = "colActionDate";
            this.colActionDate.ToolTip = "Дата сообщения";
            this.colActionDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colActionDate.Visible = true;
            this.colActionDate.VisibleIndex = 1;
            // 
            // GpsLabelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GpsLabelList";
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTransportStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTransportStatus)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// These columns and editors are added to the inherited grid view in InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colActionDate;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryTransportStatus;
        private DevExpress.Utils.ImageCollection imageTransportStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportStatus;
        #endregion
    }
}
