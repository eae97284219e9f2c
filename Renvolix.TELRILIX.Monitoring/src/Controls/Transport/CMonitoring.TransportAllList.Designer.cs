using System;
using System.ComponentModel;
using System.Configuration.Assemblies;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.Serialization.Formatters;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Renvolix.TELRILIX.Monitoring.Properties;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    using Group = Renvolix.Monitoring.Core.b2b.Group;
    using TransportDevice = Renvolix.Monitoring.Core.b2b.TransportDevice;
	using Transport = Renvolix.Monitoring.Core.b2b.Transport;

	public class TransportAllList : ListControl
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

		private ImageList imageList1;

		private RepositoryItemLookUpEdit repositoryDriver;

		private BindingSource driverBindingSource;

		private GridColumn colDriverId;

		private GridColumn colAddress;

		private System.Windows.Forms.Timer refreshTimer;

		private GridColumn colMarkaModel;

		private RepositoryItemLookUpEdit repositoryAccount;

		private BindingSource accountBindingSource;

		private GridColumn colAccountId;

		private BarToggleSwitchItem btnHideBlockedAccounts;


		private GridColumn colLastVideoDate;

		private GridColumn calComment;
		private GridColumn colLastAlarmDate;
		private BarButtonItem btnPrintList;
		private GridColumn colCameraModel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public TransportAllList()
		{
			this.InitializeComponent();
			int selectDPI = Settings.Default.SelectDPI;
			bool flag = selectDPI != 192;
			if (flag)
			{
				this.btnPrintList.Glyph = ImageAllDPI.Print;
			}
			else
			{
				this.btnPrintList.Glyph = ImageAllDPI.Print_192DPI;
			}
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
				bool flag = this.btnEdit != null;
				if (flag)
				{
					this.btnEdit.Visibility = (value ? BarItemVisibility.Always : BarItemVisibility.Never);
				}
			}
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			Program.logger.Debug("Старт загрузки списка всех компаний и водителей");
			this.accountBindingSource.DataSource = Singleton<Cache>.Instance.GetAccounts();
			this.driverBindingSource.DataSource = Singleton<Cache>.Instance.GetDrivers();
			Program.logger.Debug("Загрузили спискок всех компаний и водителей");
			Program.logger.Debug("Старт загрузки списка всех ТС");
			CoreBindingList<Transport> allTransports = Singleton<Cache>.Instance.GetAllTransports(this.btnHideBlockedAccounts.Checked);
			Program.logger.DebugFormat("Загрузили список всех ТС (всего {0} штук)", allTransports.Count);
			Program.logger.Debug("Старт загрузки списка всех БК");
			CoreBindingList<TransportDevice> allTransportDevices = Singleton<Cache>.Instance.GetAllTransportDevices();
			Program.logger.DebugFormat("Загрузили список всех БК (всего {0} штук)", allTransportDevices.Count);
			Program.logger.Debug("Старт загрузки списка всех групп");
			base.repositoryGroup.Items.Clear();
			foreach (Group @group in Singleton<Cache>.Instance.GetAllGroups())
			{
				bool flag = @group.Status == EntityStatus.Archive;
				if (!flag)
				{
					base.repositoryGroup.Items.Add(new ImageComboBoxItem(@group.Name, @group.Id, @group.Color));
				}
			}
			Program.logger.DebugFormat("Загрузили список всех групп (всего {0} штук)", base.repositoryGroup.Items.Count);
			Program.logger.Debug("Отдаем список всех ТС гриду");
			this.listBindingSource.DataSource = allTransports;
			Program.logger.Debug("Грид переварил все отданные ему данные.");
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

		public override void Delete()
		{
			UserPermission userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Transport);
			bool canEdit = userPermission.CanEdit;
			if (canEdit)
			{
				Transport transport = this.CurrentItem as Transport;
				bool flag = transport != null && this.DeleteQuestion(Texts.DeleteQuestionTransport, new string[]
				{
				transport.Number
				});
				if (flag)
				{
					Singleton<Cache>.Instance.DeleteTransport(transport.Id);
				}
			}
		}


		private void gridViewList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			bool flag = e.Column == this.colCondition;
			if (flag)
			{
				Transport transport = (Transport)e.Row;
				bool flag2 = transport.CurrentLocation == null || DateTime.UtcNow.Subtract(transport.CurrentLocation.ActionDate).TotalMinutes >= 3.0;
				if (flag2)
				{
					bool flag3 = transport.LastLocation == null || DateTime.UtcNow.Subtract(transport.LastLocation.CreatedDate).TotalMinutes >= 3.0 || transport.LastLocation.IsValid;
					if (flag3)
					{
						e.Value = 0;
					}
					else
					{
						e.Value = 3;
					}
				}
				else
				{
					bool flag4 = transport.CurrentLocation.Speed == 0;
					if (flag4)
					{
						e.Value = 1;
					}
					else
					{
						e.Value = 2;
					}
				}
			}
			else
			{
				bool flag5 = e.Column == this.colTransportStatus;
				if (flag5)
				{
					Transport transport2 = (Transport)e.Row;
					bool flag6 = transport2.Status == EntityStatus.Inactive;
					if (flag6)
					{
						e.Value = 3;
					}
					else
					{
						bool hasValue = transport2.RouteId != null;
						if (hasValue || (transport2.CurrentLocation != null && (transport2.CurrentLocation.Sensors & 2097152) != 0))
						{
							e.Value = 2;
						}
						else
						{
							e.Value = 1;
						}
					}
				}
				else
				{
					bool flag7 = e.Column == this.colSignalLevel;
					if (flag7)
					{
						Transport transport3 = (Transport)e.Row;
						int num = 0;
						bool flag8 = transport3.CurrentLocation != null && transport3.CurrentLocation.GsmRssi != 99;
						if (flag8)
						{
							num = transport3.CurrentLocation.GsmRssi;
						}
						bool flag9 = (transport3.CurrentLocation == null && transport3.LastLocation != null && transport3.LastLocation.GsmRssi != 99) || (transport3.CurrentLocation != null && transport3.LastLocation != null && transport3.LastLocation.GsmRssi != 99 && transport3.CurrentLocation != null && transport3.LastLocation.ActionDate > transport3.CurrentLocation.ActionDate);
						if (flag9)
						{
							num = transport3.LastLocation.GsmRssi;
						}
						e.Value = string.Format("{0}%", num);
					}
					else
					{
						bool flag10 = e.Column == this.colAddress;
						if (flag10)
						{
							Transport transport4 = (Transport)e.Row;
							bool flag11 = transport4.CurrentLocation == null;
							if (flag11)
							{
								e.Value = "";
							}
							else
							{
								e.Value = string.Format("{0}", transport4.CurrentLocation.Address);
							}
						}
					}
				}
			}
		}

		private void refreshTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				for (int i = 0; i < base.GridView.RowCount; i++)
				{
					base.GridView.RefreshRowCell(i, this.colCondition);
				}
			}
			catch (Exception)
			{
			}
		}

		public override void RestoreUserSettings()
		{
			base.RestoreUserSettings();
			this.colNumber.SortMode = ColumnSortMode.Custom;
		}

		private void gridViewList_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			bool flag = e.Column == this.colNumber;
			if (flag)
			{
				int num2;
				int num = 0;
				bool flag2 = int.TryParse(e.Value1 as string, out num2) && int.TryParse(e.Value2 as string, out num);
				if (flag2)
				{
					e.Result = num2.CompareTo(num);
				}
				else
				{
					e.Result = string.Compare((string)e.Value1, (string)e.Value2);
				}
				e.Handled = true;
			}
		}

		private void gridViewList_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
		{
			bool flag = base.GridView.GetRowLevel(e.RowHandle) == 0;
			if (flag)
			{
				e.Appearance.ForeColor = Color.Black;
			}
		}

		private void btnHideBlockedAccounts_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			OnSetCommand(new CommandEventArgs("DataBind"));
		}


		private void repositoryAccount_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			bool isDebugDevelopMode = Program.IsDebugDevelopMode;
			if (!isDebugDevelopMode)
			{
			}
		}

		private void BtnPrintList_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.OnCommand(new CommandEventArgs("PrintList"));
		}

		private void AllTransportsListChanged(object sender, ListChangedEventArgs e)
		{
			this.listBindingSource.DataSource = Singleton<Cache>.Instance.GetAllTransports(this.btnHideBlockedAccounts.Checked);
			this.gridViewList.ExpandAllGroups();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransportAllList));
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
			this.colAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.accountBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.btnHideBlockedAccounts = new DevExpress.XtraBars.BarToggleSwitchItem();
			this.colLastVideoDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.calComment = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLastAlarmDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnPrintList = new DevExpress.XtraBars.BarButtonItem();
			this.colCameraModel = new DevExpress.XtraGrid.Columns.GridColumn();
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
			((System.ComponentModel.ISupportInitialize)(this.repositoryAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accountBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// gridList
			// 
			gridLevelNode1.RelationName = "Level1";
			this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.gridList.Location = new System.Drawing.Point(0, 33);
			this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup,
            this.repositoryCondition,
            this.repositoryTransportStatus,
            this.repositoryDriver,
            this.repositoryAccount});
            this.gridList.Size = new System.Drawing.Size(496, 428);
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Transport);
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
            this.colAccountId,
            this.colLastVideoDate,
            this.colLastAlarmDate,
            this.colCameraModel,
            this.calComment});
            this.gridViewList.GroupCount = 2;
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAccountId, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupId, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewList.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewList_CustomDrawGroupRow);
            this.gridViewList.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewList_CustomColumnSort);
            this.gridViewList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewList_CustomUnboundColumnData);
            // 
            // toolBar
            // 
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintList),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHideBlockedAccounts)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            this.toolBar.Visible = true;
            // 
            // barManager
            // 
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnHideBlockedAccounts,
            this.btnPrintList});
            this.barManager.MaxItemId = 10;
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
            this.colCode.Caption = "Позывной";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 2;
            this.colCode.Width = 57;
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
            this.colNumber.Width = 79;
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
            this.colGroupId.Visible = true;
            this.colGroupId.VisibleIndex = 7;
            this.colGroupId.Width = 273;
            // 
            // imageTransportStatus
            // 
            this.imageTransportStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageTransportStatus.ImageStream")));
            // 
            // imageCondition
            // 
            this.imageCondition.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCondition.ImageStream")));
            // 
            // colMarkaModel
            // 
            this.colMarkaModel.Caption = "Марка и модель";
            this.colMarkaModel.FieldName = "Mark";
            this.colMarkaModel.Name = "colMarkaModel";
            this.colMarkaModel.Visible = true;
            this.colMarkaModel.VisibleIndex = 3;
            this.colMarkaModel.Width = 43;
            // 
            // colCondition
            // 
            this.colCondition.Caption = "Состояние";
            this.colCondition.ColumnEdit = this.repositoryCondition;
            this.colCondition.FieldName = "colCondition";
            this.colCondition.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colCondition.ImageIndex = 2;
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Нет спутников", 3, 7)});
            this.repositoryCondition.Name = "repositoryCondition";
            this.repositoryCondition.SmallImages = this.imageCondition;
            // 
            // colTransportStatus
            // 
            this.colTransportStatus.Caption = "Статус";
            this.colTransportStatus.ColumnEdit = this.repositoryTransportStatus;
            this.colTransportStatus.FieldName = "colTransportStatus";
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
            this.colSignalLevel.Caption = "GSM-сигнал";
            this.colSignalLevel.FieldName = "colSignalLevel";
            this.colSignalLevel.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colSignalLevel.ImageIndex = 0;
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
            this.colDriverId.Width = 250;
            // 
            // repositoryDriver
            // 
            this.repositoryDriver.AutoHeight = false;
            this.repositoryDriver.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDriver.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "ФИО", 46, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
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
            // colAccountId
            // 
            this.colAccountId.Caption = "Компания";
            this.colAccountId.ColumnEdit = this.repositoryAccount;
            this.colAccountId.FieldName = "AccountId";
            this.colAccountId.Name = "colAccountId";
            this.colAccountId.Visible = true;
            this.colAccountId.VisibleIndex = 7;
            this.colAccountId.Width = 80;
            // 
            // repositoryAccount
            // 
            this.repositoryAccount.AutoHeight = false;
            this.repositoryAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryAccount.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Название")});
            this.repositoryAccount.DataSource = this.accountBindingSource;
            this.repositoryAccount.DisplayMember = "Name";
            this.repositoryAccount.Name = "repositoryAccount";
            this.repositoryAccount.ValueMember = "Id";
            this.repositoryAccount.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryAccount_CustomDisplayText);
            // 
            // accountBindingSource
            // 
            this.accountBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Account);
            // 
            // btnHideBlockedAccounts
            // 
            this.btnHideBlockedAccounts.Caption = "Скрывать заблокированные компании";
            this.btnHideBlockedAccounts.Checked = true;
            this.btnHideBlockedAccounts.Id = 7;
            this.btnHideBlockedAccounts.Name = "btnHideBlockedAccounts";
            this.btnHideBlockedAccounts.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHideBlockedAccounts_CheckedChanged);
            // 
            // colLastVideoDate
            // 
            this.colLastVideoDate.Caption = "Видео";
            this.colLastVideoDate.FieldName = "LastVideoDate";
            this.colLastVideoDate.Name = "colLastVideoDate";
            this.colLastVideoDate.Width = 80;
            // 
            // calComment
            // 
            this.calComment.Caption = "Примечание";
            this.calComment.FieldName = "Comment";
            this.calComment.Name = "calComment";
            this.calComment.Width = 100;
            // 
            // colLastAlarmDate
            // 
            this.colLastAlarmDate.Caption = "Тревога";
            this.colLastAlarmDate.DisplayFormat.FormatString = "d";
            this.colLastAlarmDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastAlarmDate.FieldName = "LastAlarmDate";
            this.colLastAlarmDate.Name = "colLastAlarmDate";
            this.colLastAlarmDate.Width = 80;
            // 
            // btnPrintList
            // 
            this.btnPrintList.Caption = "Печать списка";
            this.btnPrintList.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.Print;
            this.btnPrintList.Id = 8;
            this.btnPrintList.Name = "btnPrintList";
            this.btnPrintList.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.btnPrintList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPrintList_ItemClick);
            // 
            // colCameraModel
            // 
            this.colCameraModel.Caption = "Модель ВР";
            this.colCameraModel.FieldName = "CameraModel";
            this.colCameraModel.Name = "colCameraModel";
            this.colCameraModel.Width = 80;
            // 
            // TransportAllList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TransportAllList";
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountBindingSource)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
    }
}
