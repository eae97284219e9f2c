using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace Renvolix.TELRILIX.Monitoring.Controls.Request
{
    public class RequestList : ListControl
    {
        #region SpecialCode

        public RequestList()
        {
            InitializeComponent();
            bsTransport.DataSource = Cache.Instance.GetTransports(true);
            partnerBindingSource.DataSource = Cache.Instance.GetPartners();
            driverBindingSource.DataSource = Cache.Instance.GetDrivers();
            repositoryRequestStatus.Items.AddRange(Utils.GetRequestStatus());
        }

        protected override void OnSetCommand(CommandEventArgs args)
        {
            listBindingSource.DataSource = Cache.Instance.GetRequests();
        }

        public override void SetFilter(CommandEventArgs args)
        {
            base.SetFilter(args);
        }

        protected override void OnSelected(object sender, System.EventArgs e)
        {
            OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
        }

        protected override void OnNew(object sender, System.EventArgs e)
        {
            ViewControl.Edit(RequestEdit.New());
        }

        public override void OnCopy(object sender, System.EventArgs e)
        {
            Renvolix.Monitoring.Core.b2b.Request newItem = new Renvolix.Monitoring.Core.b2b.Request();
            Cache.Instance.Copy(newItem, CurrentItem);
            newItem.Id = System.Guid.Empty;
            newItem.Name = string.Empty;
            newItem.RequestStatus = RequestStatus.Draft;
            System.DateTime now = System.DateTime.Now;
            now = now.AddMinutes(15d - now.Minute % 15).AddSeconds(-now.Second);
            newItem.StartDate = now.ToUniversalTime();
            newItem.FinishDate = now.AddMinutes(30d).ToUniversalTime();
            ViewControl.Edit(newItem);
        }

        protected override void CheckPopupMenu()
        {
            base.CheckPopupMenu();
        }

        private void gridViewList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value != null && e.Value is System.DateTime)
            {
                if (e.Column == colStartDate)
                    e.DisplayText = ((System.DateTime)e.Value).ToString("dd.MM.yyyy HH:mm");
                else if (e.Column == colFinishDate)
                    e.DisplayText = ((System.DateTime)e.Value).ToString("dd.MM.yyyy HH:mm");
            }
        }
        public override void Delete()
        {
            UserPermission userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Request);
            if (userPermission.CanEdit)
            {
                if (CurrentItem is Renvolix.Monitoring.Core.b2b.Request request && DeleteQuestion(Texts.DeleteQuestionRequest, request.Name))
                {
                    Cache.Instance.DeleteRequest(request.Id);
                }
            }
        }
        private void gridViewList_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            Renvolix.Monitoring.Core.b2b.Request request = (Renvolix.Monitoring.Core.b2b.Request)e.Row;
            if (e.Column == colDirectionId)
            {
                if (request.DirectionId.HasValue && Cache.Instance.GetDirections().GetByKey(request.DirectionId.Value) != null)
                {
                    Direction direction = Cache.Instance.GetDirections().GetByKey(request.DirectionId.Value);
                    e.Value = string.Format("{0} - {1}", direction.StartPoint, direction.FinishPoint);
                }
                else
                    e.Value = ("< не выбрано >");
            }
            else if (e.Column == colStartDate && request != null)
            {
                e.Value = request.StartDate.ToLocalTime();
            }
            else if (e.Column == colFinishDate && request != null)
            {
                e.Value = request.FinishDate.ToLocalTime();
            }
        }

        private void gridViewList_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void gridViewList_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (gridViewList.GetRow(e.RowHandle) is Renvolix.Monitoring.Core.b2b.Request request &&
                request.StartDate < System.DateTime.UtcNow && request.RequestStatus == RequestStatus.InProgress &&
                !(e.RowHandle == gridViewList.FocusedRowHandle))
                e.Appearance.BackColor = System.Drawing.Color.Yellow;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestList));
            this.bsTransport = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryTransport1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryRequestStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colTransportId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDriver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.partnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colDirectionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDriver = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.driverBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTransport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRequestStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridList.LevelTree
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            // 
            // gridList
            // 
            this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup,
            this.repositoryTransport1,
            this.repositoryRequestStatus,this.repositoryItemLookUpEdit1,this.repositoryDriver});
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Request);
            // 
            // gridViewList
            // 
            this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStartDate,
            this.colFinishDate,
            this.colName,
            this.colRequestStatus,
            this.colTransportId,
            this.colAmount,
            this.colDriver,
            this.colMemberId,
            this.colDirectionId});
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartDate, DevExpress.Data.ColumnSortOrder.Ascending)});

            this.gridViewList.RowCellStyle += gridViewList_RowCellStyle;
            this.gridViewList.RowStyle += gridViewList_RowStyle;
            this.gridViewList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewList_CustomUnboundColumnData);
            this.gridViewList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewList_CustomColumnDisplayText);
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
            this.imageStatus.Images.SetKeyName(5, "черновик.png");
            this.imageStatus.Images.SetKeyName(6, "ожидает подачи.png");
            this.imageStatus.Images.SetKeyName(7, "выполняется.png");
            this.imageStatus.Images.SetKeyName(8, "выполнена.png");
            this.imageStatus.Images.SetKeyName(9, "отложена.png");
            // 
            // bsTransport
            // 
            this.bsTransport.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Transport);
            // 
            // repositoryTransport1
            // 
            this.repositoryTransport1.AutoHeight = false;
            this.repositoryTransport1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryTransport1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number", "Гос.номер", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Позывной", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryTransport1.DataSource = this.bsTransport;
            this.repositoryTransport1.DisplayMember = "Number";
            this.repositoryTransport1.Name = "repositoryTransport1";
            this.repositoryTransport1.NullText = "< не выбрано >";
            this.repositoryTransport1.ValueMember = "Id";
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Время подачи";
            this.colStartDate.FieldName = "colStartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 2;
            this.colStartDate.Width = 106;
            // 
            // colFinishDate
            // 
            this.colFinishDate.Caption = "Время окончания";
            this.colFinishDate.FieldName = "colFinishDate";
            this.colFinishDate.Name = "colFinishDate";
            this.colFinishDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colFinishDate.Visible = true;
            this.colFinishDate.VisibleIndex = 3;
            this.colFinishDate.Width = 127;
            // 
            // colName
            // 
            this.colName.Caption = "Номер заявки";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 90;
            // 
            // colRequestStatus
            // 
            this.colRequestStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colRequestStatus.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colRequestStatus.Caption = " ";
            this.colRequestStatus.ColumnEdit = this.repositoryRequestStatus;
            this.colRequestStatus.FieldName = "RequestStatus";
            this.colRequestStatus.MinWidth = 22;
            this.colRequestStatus.Name = "colRequestStatus";
            this.colRequestStatus.Visible = true;
            this.colRequestStatus.VisibleIndex = 0;
            this.colRequestStatus.Width = 22;
            // 
            // repositoryRequestStatus
            // 
            this.repositoryRequestStatus.AutoHeight = false;
            this.repositoryRequestStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryRequestStatus.Name = "repositoryRequestStatus";
            this.repositoryRequestStatus.SmallImages = this.imageStatus;
            // 
            // colTransportId
            // 
            this.colTransportId.Caption = "Транспортное средство";
            this.colTransportId.ColumnEdit = this.repositoryTransport1;
            this.colTransportId.FieldName = "TransportId";
            this.colTransportId.Name = "colTransportId";
            this.colTransportId.Visible = true;
            this.colTransportId.VisibleIndex = 6;
            this.colTransportId.Width = 47;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Цена";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Width = 47;
            // 
            // colDriver
            // 
            this.colDriver.Caption = "Водитель";
            this.colDriver.ColumnEdit = this.repositoryDriver;
            this.colDriver.FieldName = "DriverId";
            this.colDriver.Name = "colDriver";
            this.colDriver.Width = 47;
            // 
            // colMemberId
            // 
            this.colMemberId.Caption = "Парнтер";
            this.colMemberId.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colMemberId.FieldName = "PartnerId";
            this.colMemberId.Name = "colMemberId";
            this.colMemberId.Visible = true;
            this.colMemberId.VisibleIndex = 5;
            this.colMemberId.Width = 47;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Название", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Phone", "Телефон", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.partnerBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "< не выбрано >";
            this.repositoryItemLookUpEdit1.ValueMember = "Id";
            // 
            // partnerBindingSource
            // 
            this.partnerBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Partner);
            // 
            // colDirectionId
            // 
            this.colDirectionId.Caption = "Направление";
            this.colDirectionId.FieldName = "colDirectionId";
            this.colDirectionId.Name = "colDirectionId";
            this.colDirectionId.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colDirectionId.Visible = true;
            this.colDirectionId.VisibleIndex = 4;
            this.colDirectionId.Width = 60;
            // 
            // repositoryDriver
            // 
            this.repositoryDriver.AutoHeight = false;
            this.repositoryDriver.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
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
            // RequestList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RequestList";
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTransport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRequestStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsTransport;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryTransport1;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishDate;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryRequestStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportId;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDriver;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberId;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionId;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource partnerBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryDriver;
        private System.Windows.Forms.BindingSource driverBindingSource;
    }
    #endregion
}
