/*
 * Shows the transports from the shared cache in a DevExpress grid, grouped by group and sorted by
 * number. OnSetCommand loads the transport list and the driver lookup each time a command arrives.
 * The grid has five unbound columns (condition, transport status, signal, address and last
 * location date), and CustomUnboundColumnData computes their values per row. A timer recomputes
 * the condition cells so that their age-based state stays current. Rows with an active alarm are
 * painted red.
 */
namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    using DevExpress.XtraGrid.Columns;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Renvolix.Monitoring.Core;
    using Renvolix.Monitoring.Core.b2b;
    using Renvolix.TELRILIX.Monitoring.Properties;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.Utils;
    using DevExpress.Data;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraEditors;

    public class TransportList : Controls.ListControl
    {
        private GridColumn colCode;
        private GridColumn colNumber;
        private GridColumn colStatus;
        private GridColumn colGroupId;
        private ImageCollection imageTransportStatus;
        private ImageCollection imageCondition;
        private RepositoryItemImageComboBox repositoryCondition;
        private RepositoryItemImageComboBox repositoryTransportStatus;
        private GridColumn colCondition;
        private GridColumn colTransportStatus;
        private GridColumn colSignalLevel;
        private System.Windows.Forms.ImageList imageList1;
        private RepositoryItemLookUpEdit repositoryDriver;
        private BindingSource driverBindingSource;
        private GridColumn colDriverId;
        private GridColumn colAddress;
        /// <summary>
        /// Runs every 30 seconds, as set in InitializeComponent, and refreshes only colCondition.
        /// </summary>
        private Timer refreshTimer;
        private GridColumn colMarkaModel;
        private GridColumn colLastDate;
        private ImageCollection imageTest;
        private IContainer components = null;

        public TransportList()
        {
            this.InitializeComponent();
        }

        protected override void OnSetCommand(CommandEventArgs args)
        {
            // The full list (true) is loaded when the user has no default account or it equals
            // their own account. Otherwise the restricted list (false) needs Monitoring read
            // permission. Without that permission the data source is left as it was.
            if (!Program.CurrentUser.DefaultAccount.HasValue || Program.CurrentUser.DefaultAccount == ((BLEntity)Program.CurrentUser).AccountId)
            {
                this.listBindingSource.DataSource = Singleton<Cache>.Instance.GetTransports(true);
            }
            else if (Monitoring.Controls.Utils.GetUserPermission(Program.CurrentUser, EntityType.Monitoring).CanRead)
            {
                this.listBindingSource.DataSource = Singleton<Cache>.Instance.GetTransports(false);
            }

            // Drivers are loaded on every branch, because repositoryDriver resolves DriverId to a
            // driver Name through this source.
            this.driverBindingSource.DataSource = Singleton<Cache>.Instance.GetDrivers();
            // The view groups by colGroupId (GroupCount is 1), so groups are expanded after each
            // reload to keep the rows visible.
            this.gridViewList.ExpandAllGroups();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void OnSelected(object sender, EventArgs e)
        {
            this.OnCommand(CommandEventArgs.SelectedChanged(this.CurrentItem));
        }

        protected override void OnNew(object sender, EventArgs e)
        {
            ViewControl.Edit(TransportEdit.New());
        }

        /// <summary>
        /// Deletion needs edit permission on Transport and a confirmation that names the plate
        /// number. If either is missing, nothing happens.
        /// </summary>
        public override void Delete()
        {
            UserPermission userPermission = Monitoring.Controls.Utils.GetUserPermission(Program.CurrentUser, EntityType.Transport);

            if (userPermission.CanEdit)
            {
                Transport transport = this.CurrentItem as Transport;

                if (transport != null && this.DeleteQuestion(Texts.DeleteQuestionTransport, new string[] { transport.Number }))
                {
                    Singleton<Cache>.Instance.DeleteTransport(transport.Id);
                }
            }
        }

        /// <summary>
        /// Returns integer codes that match the Value of the image combo items. For condition, 0 is
        /// off, 1 standing, 2 moving, 3 no satellites and 4 active alarm. An alarm always wins.
        /// </summary>
        private void gridViewList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == this.colCondition)
            {
                Transport transport = (Transport)e.Row;

                if (transport.Alarm != null)
                    e.Value = 4;
                else if (transport.CurrentLocation == null || DateTime.UtcNow.Subtract(transport.CurrentLocation.ActionDate).TotalMinutes >= 3)
                {
                    // Reached when the current location is missing or at least 3 minutes old. Code
                    // 3 appears only if the last location is under 3 minutes old and invalid. For
                    // example, current 5 min old and last 1 min old but invalid gives 3.
                    if (transport.LastLocation == null || DateTime.UtcNow.Subtract(transport.LastLocation.CreatedDate).TotalMinutes >= 3 || transport.LastLocation.IsValid)
                        e.Value = 0;
                    else
                        e.Value = 3;
                }
                else if (transport.CurrentLocation.Speed == 0)
                    e.Value = 1;
                else
                    e.Value = 2;
            }
            else if (e.Column == this.colTransportStatus)
            {
                Transport transport = (Transport)e.Row;

                // Code 0 is never produced here. A route, or bit 2097152 in the current sensors,
                // marks the transport busy (2).
                if (((BLEntity)transport).Status == EntityStatus.Unaccessible)
                    e.Value = 3;
                else if (transport.RouteId != null || (transport.CurrentLocation != null && (transport.CurrentLocation.Sensors & 2097152) != 0))
                    e.Value = 2;
                else
                    e.Value = 1;
            }
            else if (e.Column == this.colSignalLevel)
            {
                Transport transport = (Transport)e.Row;
                // A GsmRssi of 99 is skipped. The last location overrides the current one when
                // there is no current location or the last one is newer.
                int level = 0;

                if (transport.CurrentLocation != null && transport.CurrentLocation.GsmRssi != 99)
                    level = transport.CurrentLocation.GsmRssi;

                if ((transport.CurrentLocation == null && transport.LastLocation != null && transport.LastLocation.GsmRssi != 99) ||
                    (transport.CurrentLocation != null && transport.LastLocation != null && transport.LastLocation.GsmRssi != 99 && transport.CurrentLocation != null && transport.LastLocation.ActionDate > transport.CurrentLocation.ActionDate))
                    level = transport.LastLocation.GsmRssi;

                // The raw GsmRssi is shown with a percent sign and is not scaled: 23 becomes
                // "23%". Because the column type is String, it sorts as text.
                e.Value = string.Format("{0}%", level);
            }
            else if (e.Column == this.colAddress)
            {
                Transport transport = (Transport)e.Row;

                if (transport.CurrentLocation == null)
                    e.Value = "";
                else
                    e.Value = string.Format("{0}", transport.CurrentLocation.Address);
            }
            else if (e.Column == this.colLastDate)
            {
                Transport transport = (Transport)e.Row;
                if (transport != null && transport.LastLocation != null)
                {
                    // Converts the stored time to local time. If there is no last location,
                    // e.Value is left unset.
                    e.Value = transport.LastLocation.ActionDate.ToLocalTime();
                }
            }
        }

        /// <summary>
        /// Age-based condition codes change with time even when the data does not, which is why the
        /// cells are recomputed. Exceptions are swallowed so that a row count change during the
        /// loop cannot break the timer.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this.GridView.RowCount; i++)
                    this.GridView.RefreshRowCell(i, this.colCondition);
            }
            catch (Exception)
            {
            }
        }

        public override void RestoreUserSettings()
        {
            base.RestoreUserSettings();
            // Set after the base restore so it is the final value. CustomColumnSort only runs for
            // colNumber when its SortMode is Custom.
            this.colNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        private void gridViewList_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == this.colNumber)
            {
                int slot1;
                int slot2;

                // Both values numeric compare as numbers, so "9" comes before "10". Otherwise a
                // culture-aware string comparison is used, so "10" versus "A12" compares as text.
                if (int.TryParse(e.Value1 as string, out slot1) && int.TryParse(e.Value2 as string, out slot2))
                    e.Result = slot1.CompareTo(slot2);
                else
                    e.Result = string.Compare((string)e.Value1, (string)e.Value2);

                e.Handled = true;
            }
        }

        private void gridViewList_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are group rows, which carry no Transport.
            if (e.RowHandle < 0)
                return;

            Transport transport = this.gridViewList.GetRow(e.RowHandle) as Transport;

            if (transport == null)
                return;

            if (transport.Alarm != null)
            {
                e.Appearance.BackColor = Color.Tomato;
                e.Appearance.BackColor2 = Color.Tomato;
                // HighPriority lets the red take precedence over the other row appearances.
                e.HighPriority = true;
            }
            else
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.BackColor2 = Color.White;
                e.HighPriority = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The grid groups by colGroupId and then sorts by colNumber. Condition
        /// image index 52 refers to the alarm_cancel image inserted here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransportList));
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageTransportStatus = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCondition = new DevExpress.Utils.ImageCollection(this.components);
            this.colMarkaModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCondition = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colTransportStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTransportStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSignalLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.colDriverId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDriver = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.driverBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.colLastDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageTest = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTransportStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTransportStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTest)).BeginInit();
            this.SuspendLayout();
            // 
            // gridList
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridList.Location = new System.Drawing.Point(0, 20);
            this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup,
            this.repositoryCondition,
            this.repositoryTransportStatus,
            this.repositoryDriver});
            this.gridList.Size = new System.Drawing.Size(496, 441);
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Transport);
            // 
            // gridViewList
            // 
            this.gridViewList.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridViewList.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gridViewList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewList.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridViewList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewList.Appearance.SelectedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.gridViewList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatus,
            this.colNumber,
            this.colCode,
            this.colMarkaModel,
            this.colGroupId,
            this.colCondition,
            this.colTransportStatus,
            this.colSignalLevel,
            this.colDriverId,
            this.colAddress,
            this.colLastDate});
            this.gridViewList.GroupCount = 1;
            this.gridViewList.Images = this.imageList1;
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupId, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewList_RowStyle);
            this.gridViewList.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewList_CustomColumnSort);
            this.gridViewList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewList_CustomUnboundColumnData);            
            // 
            // toolBar
            //             
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            // btnNew
            // 
            this.btnNew.Enabled = false;
            this.btnNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.ImageOptions.Image")));
            this.btnNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            // btnCreateAs
            // 
            this.btnCreateAs.Enabled = false;
            this.btnCreateAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateAs.ImageOptions.Image")));
            this.btnCreateAs.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // btnStatuses
            // 
            this.btnStatuses.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStatuses.ImageOptions.Image")));
            this.btnStatuses.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // btnGroups
            // 
            this.btnGroups.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGroups.ImageOptions.Image")));
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // colCode
            // 
            this.colCode.Caption = "Позывной";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 2;
            this.colCode.Width = 119;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Гос. Номер";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 1;
            this.colNumber.Width = 166;
            // 
            // colStatus
            // 
            this.colStatus.Caption = " ";
            this.colStatus.ColumnEdit = this.repositoryStatus;
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 16;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.FixedWidth = true;
            this.colStatus.OptionsFilter.AllowAutoFilter = false;
            this.colStatus.OptionsFilter.AllowFilter = false;
            this.colStatus.ToolTip = "Статус";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            this.colStatus.Width = 16;
            // 
            // colGroupId
            // 
            this.colGroupId.Caption = "Группа";
            this.colGroupId.ColumnEdit = this.repositoryGroup;
            this.colGroupId.FieldName = "GroupId";
            this.colGroupId.Name = "colGroupId";
            this.colGroupId.Width = 273;
            // 
            // imageTransportStatus
            // 
            this.imageTransportStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTransportStatus.ImageStream")));
            // 
            // imageCondition
            // 
            this.imageCondition.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCondition.ImageStream")));
            this.imageCondition.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI._1_0, "_1_0", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 51);
            this.imageCondition.Images.SetKeyName(51, "_1_0");
            this.imageCondition.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.alarm_cancel, "alarm_cancel", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 52);
            this.imageCondition.Images.SetKeyName(52, "alarm_cancel");
            // 
            // colMarkaModel
            // 
            this.colMarkaModel.Caption = "Марка и модель";
            this.colMarkaModel.FieldName = "Mark";
            this.colMarkaModel.Name = "colMarkaModel";
            this.colMarkaModel.Visible = true;
            this.colMarkaModel.VisibleIndex = 3;
            this.colMarkaModel.Width = 90;
            // 
            // colCondition
            // 
            this.colCondition.ColumnEdit = this.repositoryCondition;
            this.colCondition.FieldName = "colCondition";
            this.colCondition.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colCondition.ImageOptions.ImageIndex = 2;
            this.colCondition.MinWidth = 26;
            this.colCondition.Name = "colCondition";
            this.colCondition.OptionsColumn.AllowSize = false;
            this.colCondition.OptionsColumn.FixedWidth = true;
            this.colCondition.OptionsFilter.AllowFilter = false;
            this.colCondition.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colCondition.ToolTip = "Состояние";
            this.colCondition.UnboundType = DevExpress.Data.UnboundColumnType.Integer;            
            this.colCondition.Visible = true;
            this.colCondition.VisibleIndex = 4;
            this.colCondition.Width = 26;
            // 
            // repositoryCondition
            // 
            this.repositoryCondition.AutoHeight = false;
            this.repositoryCondition.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryCondition.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Выключен", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Стоит", 1, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Двигается", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Нет спутников", 3, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Активная тревога", 4, 52)});
            this.repositoryCondition.Name = "repositoryCondition";
            this.repositoryCondition.SmallImages = this.imageCondition;
            // 
            // colTransportStatus
            // 
            this.colTransportStatus.ColumnEdit = this.repositoryTransportStatus;
            this.colTransportStatus.FieldName = "colTransportStatus";
            this.colTransportStatus.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colTransportStatus.ImageOptions.ImageIndex = 3;
            this.colTransportStatus.MinWidth = 26;
            this.colTransportStatus.Name = "colTransportStatus";
            this.colTransportStatus.OptionsColumn.AllowSize = false;
            this.colTransportStatus.OptionsColumn.FixedWidth = true;
            this.colTransportStatus.OptionsFilter.AllowFilter = false;
            this.colTransportStatus.ToolTip = "Статус";
            this.colTransportStatus.UnboundType = DevExpress.Data.UnboundColumnType.Integer;            
            this.colTransportStatus.Visible = true;
            this.colTransportStatus.VisibleIndex = 5;
            this.colTransportStatus.Width = 26;
            // 
            // repositoryTransportStatus
            // 
            this.repositoryTransportStatus.AutoHeight = false;
            this.repositoryTransportStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryTransportStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Неактивен", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Свободен", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Занят", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Недоступен", 3, 0)});
            this.repositoryTransportStatus.Name = "repositoryTransportStatus";
            this.repositoryTransportStatus.SmallImages = this.imageTransportStatus;
            // 
            // colSignalLevel
            // 
            this.colSignalLevel.FieldName = "colSignalLevel";
            this.colSignalLevel.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colSignalLevel.ImageOptions.ImageIndex = 0;
            this.colSignalLevel.MinWidth = 26;
            this.colSignalLevel.Name = "colSignalLevel";
            this.colSignalLevel.OptionsColumn.AllowSize = false;
            this.colSignalLevel.OptionsColumn.FixedWidth = true;
            this.colSignalLevel.OptionsFilter.AllowFilter = false;
            this.colSignalLevel.ToolTip = "GSM-сигнал";
            this.colSignalLevel.UnboundType = DevExpress.Data.UnboundColumnType.String;            
            this.colSignalLevel.Visible = true;
            this.colSignalLevel.VisibleIndex = 6;
            this.colSignalLevel.Width = 32;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icon_signal2.gif");
            this.imageList1.Images.SetKeyName(1, "icon_drivers.gif");
            this.imageList1.Images.SetKeyName(2, "icon_car13go.gif");
            this.imageList1.Images.SetKeyName(3, "статус.png");
            // 
            // colDriverId
            // 
            this.colDriverId.Caption = "Водитель";
            this.colDriverId.ColumnEdit = this.repositoryDriver;
            this.colDriverId.FieldName = "DriverId";
            this.colDriverId.Name = "colDriverId";
            this.colDriverId.Width = 277;
            // 
            // repositoryDriver
            // 
            this.repositoryDriver.AutoHeight = false;
            this.repositoryDriver.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDriver.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "ФИО", 46, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near,  DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryDriver.DataSource = this.driverBindingSource;
            this.repositoryDriver.DisplayMember = "Name";
            this.repositoryDriver.Name = "repositoryDriver";
            this.repositoryDriver.NullText = "< не выбрано >";
            this.repositoryDriver.ValueMember = "Id";
            // 
            // driverBindingSource
            // 
            this.driverBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Driver);
            // 
            // colAddress
            // 
            this.colAddress.Caption = "Адрес";
            this.colAddress.FieldName = "colAddress";
            this.colAddress.Name = "colAddress";
            this.colAddress.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            this.refreshTimer.Interval = 30000;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // colLastDate
            // 
            this.colLastDate.Caption = "Последняя локация";
            this.colLastDate.DisplayFormat.FormatString = "dd.MM.yy HH:mm:ss";
            this.colLastDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastDate.FieldName = "LastLocation.ActionDate";
            this.colLastDate.Name = "colLastDate";
            this.colLastDate.OptionsFilter.AllowFilter = false;
            this.colLastDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // imageTest
            // 
            this.imageTest.ImageSize = new System.Drawing.Size(16, 16);
            this.imageTest.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTest.ImageStream")));
            this.imageTest.IsDpiAware = DevExpress.Utils.DefaultBoolean.True;
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.IconTest, "IconTest", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 0);
            this.imageTest.Images.SetKeyName(0, "IconTest");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.IconTest_120DPI, "IconTest_120DPI", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 1);
            this.imageTest.Images.SetKeyName(1, "IconTest_120DPI");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.IconTest_144DPI, "IconTest_144DPI", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 2);
            this.imageTest.Images.SetKeyName(2, "IconTest_144DPI");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.IconTest_192DPI, "IconTest_192DPI", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 3);
            this.imageTest.Images.SetKeyName(3, "IconTest_192DPI");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.Apply, "Apply", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 4);
            this.imageTest.Images.SetKeyName(4, "Apply");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.Apply_120DPI, "Apply_120DPI", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 5);
            this.imageTest.Images.SetKeyName(5, "Apply_120DPI");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.Apply_144DPI, "Apply_144DPI", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 6);
            this.imageTest.Images.SetKeyName(6, "Apply_144DPI");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.Apply_192DPI, "Apply_192DPI", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 7);
            this.imageTest.Images.SetKeyName(7, "Apply_192DPI");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.atm, "atm", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 8);
            this.imageTest.Images.SetKeyName(8, "atm");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.atm_120DPI, "atm_120DPI", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 9);
            this.imageTest.Images.SetKeyName(9, "atm_120DPI");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.atm_144DPI, "atm_144DPI", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 10);
            this.imageTest.Images.SetKeyName(10, "atm_144DPI");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.atm_192DPI, "atm_192DPI", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 11);
            this.imageTest.Images.SetKeyName(11, "atm_192DPI");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.Board_SmallImage, "Board_SmallImage", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 12);
            this.imageTest.Images.SetKeyName(12, "Board_SmallImage");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.Board_SmallImage_120DPI, "Board_SmallImage_120DPI", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 13);
            this.imageTest.Images.SetKeyName(13, "Board_SmallImage_120DPI");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.Board_SmallImage_144DPI, "Board_SmallImage_144DPI", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 14);
            this.imageTest.Images.SetKeyName(14, "Board_SmallImage_144DPI");
            this.imageTest.InsertImage(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI.Board_SmallImage_192DPI, "Board_SmallImage_192DPI", typeof(global::Renvolix.TELRILIX.Monitoring.ImageAllDPI), 15);
            this.imageTest.Images.SetKeyName(15, "Board_SmallImage_192DPI");
            // 
            // TransportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TransportList";
            this.Size = new System.Drawing.Size(496, 461);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTransportStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTransportStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageTest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
