namespace Renvolix.TELRILIX.Monitoring.Controls.Log
{
    partial class ObjectLogList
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectLogList));
            this.bsObjectLog = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessageNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeviceInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeviceMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryChannel = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTomorow = new DevExpress.XtraEditors.SimpleButton();
            this.btnToday = new DevExpress.XtraEditors.SimpleButton();
            this.btnMorning = new DevExpress.XtraEditors.SimpleButton();
            this.btnDay = new DevExpress.XtraEditors.SimpleButton();
            this.btnEvning = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDateTo = new DevExpress.XtraEditors.DateEdit();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsObjectLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryChannel)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // bsObjectLog
            // 
            this.bsObjectLog.DataSource = typeof(Renvolix.Monitoring.Core.b2b.ObjectLog);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsObjectLog;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 26);
            this.gridControl1.MainView = this.gridViewLog;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryChannel});
            this.gridControl1.Size = new System.Drawing.Size(966, 423);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLog});
            // 
            // gridViewLog
            // 
            this.gridViewLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colObjectId,
            this.colCreatedDate,
            this.colActionDate,
            this.colType,
            this.colIcon,
            this.colInfo,
            this.colMessageNumber,
            this.colDeviceName,
            this.colDeviceInfo,
            this.colDeviceMessage});
            this.gridViewLog.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewLog.GridControl = this.gridControl1;
            this.gridViewLog.Name = "gridViewLog";
            this.gridViewLog.OptionsBehavior.Editable = false;
            this.gridViewLog.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewLog.OptionsLayout.Columns.StoreAppearance = true;
            this.gridViewLog.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLog.OptionsView.ColumnAutoWidth = false;
            this.gridViewLog.OptionsView.ShowGroupPanel = false;
            this.gridViewLog.OptionsView.ShowIndicator = false;
            this.gridViewLog.RowHeight = 24;
            this.gridViewLog.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCreatedDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewLog.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewLog_CustomDrawEmptyForeground);
            this.gridViewLog.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewLog_CustomUnboundColumnData);
            this.gridViewLog.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewLog_CustomColumnDisplayText);
            this.gridViewLog.Layout += new System.EventHandler(this.gridViewLog_Layout);
            // 
            // colObjectId
            // 
            this.colObjectId.Caption = "Объект";
            this.colObjectId.FieldName = "ObjectId";
            this.colObjectId.Name = "colObjectId";
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.Caption = "Дата ДЦ";
            this.colCreatedDate.DisplayFormat.FormatString = "dd.MM.yy HH:mm:ss";
            this.colCreatedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreatedDate.FieldName = "CreatedDate";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.OptionsFilter.AllowFilter = false;
            this.colCreatedDate.Visible = true;
            this.colCreatedDate.VisibleIndex = 0;
            this.colCreatedDate.Width = 100;
            // 
            // colActionDate
            // 
            this.colActionDate.Caption = "Дата объекта";
            this.colActionDate.DisplayFormat.FormatString = "dd.MM.yy HH:mm:ss";
            this.colActionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colActionDate.FieldName = "ActionDate";
            this.colActionDate.Name = "colActionDate";
            this.colActionDate.OptionsFilter.AllowFilter = false;
            this.colActionDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colActionDate.Visible = true;
            this.colActionDate.VisibleIndex = 1;
            this.colActionDate.Width = 100;
            // 
            // colType
            // 
            this.colType.AppearanceCell.Options.UseTextOptions = true;
            this.colType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colType.Caption = "Событие";
            this.colType.FieldName = "Type";
            this.colType.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colType.Name = "colType";
            this.colType.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            this.colType.Width = 80;
            // 
            // colIcon
            // 
            this.colIcon.Caption = " ";
            this.colIcon.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colIcon.FieldName = "colIcon";
            this.colIcon.MinWidth = 24;
            this.colIcon.Name = "colIcon";
            this.colIcon.OptionsColumn.FixedWidth = true;
            this.colIcon.OptionsFilter.AllowFilter = false;
            this.colIcon.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colIcon.Visible = true;
            this.colIcon.VisibleIndex = 3;
            this.colIcon.Width = 24;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // colInfo
            // 
            this.colInfo.Caption = "Детали";
            this.colInfo.FieldName = "Info";
            this.colInfo.Name = "colInfo";
            this.colInfo.Visible = true;
            this.colInfo.VisibleIndex = 4;
            this.colInfo.Width = 80;
            // 
            // colMessageNumber
            // 
            this.colMessageNumber.Caption = "Номер сообщения";
            this.colMessageNumber.FieldName = "MessageNumber";
            this.colMessageNumber.Name = "colMessageNumber";
            this.colMessageNumber.Visible = true;
            this.colMessageNumber.VisibleIndex = 5;
            // 
            // colDeviceName
            // 
            this.colDeviceName.Caption = "Имя";
            this.colDeviceName.FieldName = "DeviceName";
            this.colDeviceName.Name = "colDeviceName";
            this.colDeviceName.Visible = true;
            this.colDeviceName.VisibleIndex = 6;
            // 
            // colDeviceInfo
            // 
            this.colDeviceInfo.Caption = "Информация";
            this.colDeviceInfo.FieldName = "DeviceInfo";
            this.colDeviceInfo.Name = "colDeviceInfo";
            this.colDeviceInfo.Visible = true;
            this.colDeviceInfo.VisibleIndex = 7;
            // 
            // colDeviceMessage
            // 
            this.colDeviceMessage.Caption = "Сообщение";
            this.colDeviceMessage.FieldName = "DeviceMessage";
            this.colDeviceMessage.Name = "colDeviceMessage";
            this.colDeviceMessage.Visible = true;
            this.colDeviceMessage.VisibleIndex = 8;
            // 
            // repositoryChannel
            // 
            this.repositoryChannel.AutoHeight = false;
            this.repositoryChannel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryChannel.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sms", "sms", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("gprs", "gprs", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("lbs", "lbs", 2)});
            this.repositoryChannel.Name = "repositoryChannel";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnTomorow);
            this.flowLayoutPanel1.Controls.Add(this.btnToday);
            this.flowLayoutPanel1.Controls.Add(this.btnMorning);
            this.flowLayoutPanel1.Controls.Add(this.btnDay);
            this.flowLayoutPanel1.Controls.Add(this.btnEvning);
            this.flowLayoutPanel1.Controls.Add(this.labelControl1);
            this.flowLayoutPanel1.Controls.Add(this.txtDateFrom);
            this.flowLayoutPanel1.Controls.Add(this.labelControl2);
            this.flowLayoutPanel1.Controls.Add(this.txtDateTo);
            this.flowLayoutPanel1.Controls.Add(this.btnApply);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(966, 26);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // btnTomorow
            // 
            this.btnTomorow.Location = new System.Drawing.Point(3, 3);
            this.btnTomorow.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btnTomorow.Name = "btnTomorow";
            this.btnTomorow.Size = new System.Drawing.Size(50, 20);
            this.btnTomorow.TabIndex = 0;
            this.btnTomorow.Text = "Вчера";
            this.btnTomorow.Click += new System.EventHandler(this.btnTomorow_Click);
            // 
            // btnToday
            // 
            this.btnToday.Location = new System.Drawing.Point(55, 3);
            this.btnToday.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(50, 20);
            this.btnToday.TabIndex = 9;
            this.btnToday.Text = "Сегодня";
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnMorning
            // 
            this.btnMorning.Location = new System.Drawing.Point(109, 3);
            this.btnMorning.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btnMorning.Name = "btnMorning";
            this.btnMorning.Size = new System.Drawing.Size(50, 20);
            this.btnMorning.TabIndex = 1;
            this.btnMorning.Text = "Утро";
            this.btnMorning.Click += new System.EventHandler(this.btnMorning_Click);
            // 
            // btnDay
            // 
            this.btnDay.Location = new System.Drawing.Point(161, 3);
            this.btnDay.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnDay.Name = "btnDay";
            this.btnDay.Size = new System.Drawing.Size(50, 20);
            this.btnDay.TabIndex = 2;
            this.btnDay.Text = "День";
            this.btnDay.Click += new System.EventHandler(this.btnDay_Click);
            // 
            // btnEvning
            // 
            this.btnEvning.Location = new System.Drawing.Point(213, 3);
            this.btnEvning.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btnEvning.Name = "btnEvning";
            this.btnEvning.Size = new System.Drawing.Size(50, 20);
            this.btnEvning.TabIndex = 3;
            this.btnEvning.Text = "Вечер";
            this.btnEvning.Click += new System.EventHandler(this.btnEvning_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(269, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "с";
            // 
            // txtDateFrom
            // 
            this.txtDateFrom.EditValue = null;
            this.txtDateFrom.Location = new System.Drawing.Point(280, 3);
            this.txtDateFrom.Name = "txtDateFrom";
            this.txtDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateFrom.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.txtDateFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtDateFrom.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.txtDateFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtDateFrom.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            this.txtDateFrom.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtDateFrom_Properties_EditValueChanging);
            this.txtDateFrom.Size = new System.Drawing.Size(110, 20);
            this.txtDateFrom.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(396, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "по";
            // 
            // txtDateTo
            // 
            this.txtDateTo.EditValue = null;
            this.txtDateTo.Location = new System.Drawing.Point(414, 3);
            this.txtDateTo.Name = "txtDateTo";
            this.txtDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateTo.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.txtDateTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtDateTo.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.txtDateTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtDateTo.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            this.txtDateTo.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtDateFrom_Properties_EditValueChanging);
            this.txtDateTo.Size = new System.Drawing.Size(110, 20);
            this.txtDateTo.TabIndex = 7;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(530, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 20);
            this.btnApply.TabIndex = 8;
            this.btnApply.Text = "Применить";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // ObjectLogList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ObjectLogList";
            this.Size = new System.Drawing.Size(966, 449);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsObjectLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryChannel)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateTo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLog;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInfo;
        public System.Windows.Forms.BindingSource bsObjectLog;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colActionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryChannel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnTomorow;
        private DevExpress.XtraEditors.SimpleButton btnMorning;
        private DevExpress.XtraEditors.SimpleButton btnDay;
        private DevExpress.XtraEditors.SimpleButton btnEvning;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit txtDateFrom;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit txtDateTo;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnToday;
        private DevExpress.XtraGrid.Columns.GridColumn colObjectId;
        private DevExpress.XtraGrid.Columns.GridColumn colMessageNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDeviceName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeviceInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colDeviceMessage;
    }
}
