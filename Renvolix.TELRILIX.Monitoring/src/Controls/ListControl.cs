/*
 * Shows a grid of entities bound through a BindingSource, with a toolbar and popup menu for new,
 * edit, delete and copy. Grid focus, grid selection and binding-source events all feed the
 * CurrentItem setter. That setter calls OnSelected only when the item reference changes, and it
 * always calls CheckPopupMenu, which sets button states from the current user's permission for the
 * concrete subclass. On load the control fills the group combo from the shared cache, subscribes
 * to the cache's group list, and restores the last selected row. The grid layout is saved to the
 * cache as text under the control's type name.
 */
namespace Renvolix.TELRILIX.Monitoring.Controls
{
	#region Using Directives

	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using DevExpress.Utils;
	using DevExpress.Data.Filtering;
	using DevExpress.XtraBars;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;

	using Renvolix.Monitoring.Core;
	using Renvolix.Monitoring.Core.b2b;
	using Renvolix.Monitoring.Reports;

	#endregion

	/// <summary>
	/// Subclasses supply OnNew and OnSelected, and may override OnEdit, OnCopy, SetFilter,
	/// OnListChanged and CheckPopupMenu.
	/// </summary>
	public class ListControl : BaseControl
	{
		#region Controls

		protected DevExpress.XtraGrid.GridControl gridList;
		protected BindingSource listBindingSource;
		protected DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
		protected RepositoryItemImageComboBox repositoryStatus;
		protected Bar toolBar;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		protected BarManager barManager;
		protected PopupMenu popupList;
		protected DevExpress.XtraBars.BarButtonItem btnNew;
		protected DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryGroup;
		protected DevExpress.XtraBars.BarButtonItem btnDelete;
		protected DevExpress.XtraBars.BarButtonItem btnEdit;
		protected DevExpress.XtraBars.BarButtonItem btnCreateAs;
		protected DevExpress.XtraBars.BarEditItem btnStatuses;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
		protected DevExpress.XtraBars.BarEditItem btnGroups;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;

		private System.ComponentModel.IContainer components = null;

		#endregion

		public ListControl()
		{
			InitializeComponent();

			// The status combo is filled once here; the group combo's images are set here, but its
			// items are added in OnLoad.
			repositoryStatus.Items.AddRange(Utils.GetEntityStatus(true, true));
			repositoryGroup.SmallImages = Utils.GetGroupImages();

		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The designer skips the cache, the settings and the row restore.
			if(!DesignMode)
			{
				foreach (Renvolix.Monitoring.Core.b2b.Group group in Singleton<Cache>.Instance.GetGroups())
				{
					// Groups with Deleted status are left out of the combo when it is first
					// filled.
					if (group.Status != EntityStatus.Deleted)
					repositoryGroup.Items.Add(new ImageComboBoxItem(group.Name, group.Id, group.Color));
				}
				// From here on, ListControl_ListChanged applies later renames and additions in the
				// cache's group list to the combo.
				Singleton<Cache>.Instance.GetGroups().ListChanged +=
					ListControl_ListChanged;
				RefreshData();
				// The call with null arguments lets a subclass set up its view before any row is
				// chosen.
				OnSelected(null, null);

				// This check and the one in gridList_Load are opposites, so for a given
				// SelectedNavBar value only one of them calls SelectRow.
				if (Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.SelectedNavBar == "navTransport")
				SelectRow();
			}

		}

		public GridView GridView
		{
			get { return gridViewList; }
		}

		private void ListControl_ListChanged(object sender, ListChangedEventArgs e)
		{
			// NewIndex can be negative, for example on a reset, and can lie past the end of the
			// list, so both cases are skipped before indexing.
			if (e.NewIndex >= 0 &&
				repositoryGroup != null &&
				Singleton<Cache>.Instance.GetGroups().Count > e.NewIndex)
			{
				Renvolix.Monitoring.Core.b2b.Group group = Singleton<Cache>.Instance.GetGroups()[e.NewIndex];
				if (e.ListChangedType == ListChangedType.ItemChanged)
				{
					foreach (ImageComboBoxItem item in repositoryGroup.Items)
					{
						// Combo item values are group Ids, as added in OnLoad, so the match is by
						// Id; the group's Color is also used as its image index.
						if (group.Id.Equals(item.Value))
						{
							item.Description = group.Name;
							item.ImageIndex = (int)group.Color;
							break;
						}
					}
				}
				else if (e.ListChangedType == ListChangedType.ItemAdded)
				{
					repositoryGroup.Items.Add(
						new ImageComboBoxItem(group.Name, group.Id, group.Color));
				}
			}
		}

		public void RefreshData()
		{
			gridViewList.RefreshData();
		}

		protected virtual void OnNew(object sender, EventArgs e)
		{
		}

		public virtual void OnEdit(object sender, EventArgs e)
		{
			ViewControl.Edit(CurrentItem);
		}

		public virtual void OnCopy(object sender, EventArgs e)
		{
			// Creates a fresh instance of the same runtime type through its parameterless
			// constructor and lets the cache copy the source into it. The Id is then reset to
			// Guid.Empty so the copy does not carry the source's Id. CurrentItem must not be null
			// here; btnCreateAs is enabled only when it is set.
			Entity entity = (Entity) Activator.CreateInstance(CurrentItem.GetType());
			Singleton<Cache>.Instance.Copy(entity, CurrentItem);
			entity.Id = Guid.Empty;
			ViewControl.Edit(entity);
		}

		protected virtual void OnSelected(object sender, EventArgs e)
		{
		}

		public override Entity CurrentItem
		{
			get { return base.CurrentItem; }
			set
			{
				// The comparison is by reference, so assigning the same object again does not call
				// OnSelected. CheckPopupMenu still runs, so buttons follow selection-count changes
				// even when the item stays null.
				if (!ReferenceEquals(CurrentItem, value))
				{
					base.CurrentItem = value;
					OnSelected(null, null);
				}
				CheckPopupMenu();
			}
		}

		protected virtual void CheckPopupMenu()
		{
			// Starts from a permission with CanEdit false, so a subclass that matches no branch
			// below keeps the new, delete and copy buttons hidden.
			UserPermission userPermission = new UserPermission{ CanEdit = false };
			if (this is Renvolix.TELRILIX.Monitoring.Controls.Object.ObjectList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Object);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.Group.GroupList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Group);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.Account.AccountList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Account);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.Category.ObjectCategoryList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.ObjectCategory);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Category);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.Device.DeviceList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Device);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.Driver.DriverList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Driver);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.Enumeration.EnumerationTypeList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Enumeration);

            else if (this is Renvolix.TELRILIX.Monitoring.Controls.Route.RouteList)
                userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.RouteGeofence);

            else if (this is Renvolix.TELRILIX.Monitoring.Controls.Route.RouteBaseList)
                userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.RouteGeofence);

            else if (this is Renvolix.TELRILIX.Monitoring.Controls.Sensor.SensorList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Sensor);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.SensorTemplate.SensorTemplateList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.SensorTemplate);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Transport);
			
			else if (this is Renvolix.TELRILIX.Monitoring.Controls.TransportDevice.TransportDeviceList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.TransportDevice);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.User.UserList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.User);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.Workstation.WorkstationList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Workstation);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.Dictionary.DirectionList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Direction);

            else if (this is Renvolix.TELRILIX.Monitoring.Controls.Request.RequestList)
                userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Request);

            else if (this is Renvolix.TELRILIX.Monitoring.Controls.Dictionary.PartnerList)
                userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Partner);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.Client.ClientList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Client);

			else if (this is Renvolix.TELRILIX.Monitoring.Controls.GpsLabel.GpsLabelList)
				userPermission = Utils.GetUserPermission(Program.CurrentUser, EntityType.GpsLabel);

			// Edit depends only on having a current item, not on the edit permission.
			btnNew.Enabled = userPermission.CanEdit;
			btnEdit.Enabled = CurrentItem != null;

			btnDelete.Enabled = CurrentItem != null && userPermission.CanEdit;

			btnCreateAs.Enabled = CurrentItem != null && userPermission.CanEdit;

			// Without edit permission, new, delete and copy are hidden, not just disabled.
			if (!userPermission.CanEdit)
				btnNew.Visibility = btnDelete.Visibility = btnCreateAs.Visibility = BarItemVisibility.Never;
			else
				btnNew.Visibility = btnDelete.Visibility = btnCreateAs.Visibility = BarItemVisibility.Always;


			if (this is Renvolix.TELRILIX.Monitoring.Controls.Object.ObjectList
				&& userPermission.CanEdit
				&& ((Renvolix.TELRILIX.Monitoring.Controls.Object.ObjectList)this).gridViewList.SelectedRowsCount > 1
				&& !(string.IsNullOrEmpty(MainForm.GroupCaption) )
				&& MainForm.GroupCaption == "Объекты"
				)
			{
				btnStatuses.Visibility = BarItemVisibility.Always;
				btnGroups.Visibility = BarItemVisibility.Always;
				btnDelete.Enabled = true;
			}
			else
			{
				btnStatuses.Visibility = BarItemVisibility.Never;
				btnGroups.Visibility = BarItemVisibility.Never;
			}
		}

		private void gridViewList_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				// Enter opens the editor. Delete sends the same command as the delete button.
				case Keys.Return: OnEdit(sender, e); break;
				case Keys.Delete: SetCommand("Delete"); break;
			}
		}

		private void gridViewList_ColumnFilterChanged(object sender, EventArgs e)
		{
			
		}

		private void gridViewList_ShowGridMenu(object sender, GridMenuEventArgs e)
		{
			// The popup opens over rows and over the empty area below them. It does not open over
			// headers or other parts of the grid.
			if (e.HitInfo.InRow || e.HitInfo.HitTest == GridHitTest.EmptyRow)
			{
				popupList.ShowPopup(gridViewList.GridControl.PointToScreen(e.Point));
			}
		}

		private void gridViewList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// If two or more rows are selected, or no data row is focused (handle below zero), the
			// current item is null.
			if (IsActive)
				CurrentItem = gridViewList.SelectedRowsCount < 2 && gridViewList.FocusedRowHandle >= 0 ? (Entity)gridViewList.GetRow(gridViewList.FocusedRowHandle) : null;
		}

		private void gridViewList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			// Any exception while reading the current item sets CurrentItem to null.
			try
			{
				CurrentItem = gridViewList.SelectedRowsCount <= 1 && gridViewList.FocusedRowHandle >= 0 ? listBindingSource.Current as Entity : null;

				// With several rows selected, CurrentItem is usually already null, so the setter
				// will not call OnSelected. This explicit call lets subclasses see the selection
				// grow.
				if (gridViewList.SelectedRowsCount > 1)
					OnSelected(sender, e);
			}
			catch (Exception)
			{
				CurrentItem = null;
			}
		}

		private void listBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			if (IsActive)
				CurrentItem = gridViewList.SelectedRowsCount <= 1 && gridViewList.FocusedRowHandle >= 0 ? listBindingSource.Current as Entity : null;
		}

		private void gridViewList_DoubleClick(object sender, EventArgs e)
		{
			if (!AllowEdit)
				return;

			DXMouseEventArgs dxArgs = e as DXMouseEventArgs;
			if (dxArgs != null)
			{
				// A double click outside a data cell, such as on a header or empty space, is
				// ignored. Events that are not mouse events go straight to edit.
				GridHitInfo ghi = gridViewList.CalcHitInfo(dxArgs.Location);
				if (!ghi.InRowCell)
					return;
			}
			OnEdit(sender, e);
		}

		private void gridViewList_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
		{
			StringFormat drawFormat = new System.Drawing.StringFormat();
			drawFormat.Alignment = StringAlignment.Center;
			drawFormat.LineAlignment = StringAlignment.Center;
			// Draws centred placeholder text in an empty grid. Handled stops the default drawing.
			e.Graphics.DrawString("Нет информации...", e.Appearance.Font, new SolidBrush(Color.Black), e.Bounds, drawFormat);
			e.Handled = true;
		}

		private void btnNew_ItemClick(object sender, ItemClickEventArgs e)
		{
			OnNew(sender, e);
		}

		private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
		{
			OnEdit(sender, e);
		}

		private void popupList_BeforePopup(object sender, CancelEventArgs e)
		{
			// Button states are recomputed before the menu opens, so they match the current
			// selection and the user's permission.
			CheckPopupMenu();
		}

		private void popupList_CloseUp(object sender, EventArgs e)
		{
			// They are recomputed again after it closes, because the toolbar shares the same
			// items.
			CheckPopupMenu();
		}

		public virtual void SetFilter(CommandEventArgs args)
		{
			// Each filter applies only if its column exists and the argument is present and not
			// null. The argument is expected to be a List<object>. Status values filter the Status
			// column, and Group values filter the GroupId column. Arguments that are missing leave
			// any existing filter on that column unchanged.
			if (gridViewList.Columns["Status"] != null && args.Arguments.ContainsKey("Status") && args.Arguments["Status"] != null)
				gridViewList.Columns["Status"].FilterInfo = new ColumnFilterInfo(new InOperator("Status", ((System.Collections.Generic.List<object>)args.Arguments["Status"]).ToArray()));
			if (gridViewList.Columns["GroupId"] != null && args.Arguments.ContainsKey("Group") && args.Arguments["Group"] != null)
				gridViewList.Columns["GroupId"].FilterInfo = new ColumnFilterInfo(new InOperator("GroupId", ((System.Collections.Generic.List<object>)args.Arguments["Group"]).ToArray()));
			// After filtering, focus moves to the first row.
			gridViewList.MoveFirst();
		}

		public override void SaveUserSettings()
		{
			var setting = new Setting();
			// Keying by the full type name gives each subclass its own saved layout.
			setting.Key = GetType().ToString();
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            gridViewList.SaveLayoutToStream(memoryStream);
            // The stream is rewound after saving, otherwise ReadToEnd would start at the end and
            // return an empty string.
            memoryStream.Position = 0;
            System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
            setting.Text = streamReader.ReadToEnd();
			Singleton<Cache>.Instance.SaveSetting(setting);
		}

		public override void RestoreUserSettings()
		{
			var setting = Singleton<Cache>.Instance.GetSetting(GetType().ToString());
			if (setting != null)
			{
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(memoryStream);
                streamWriter.Write(setting.Text);
                // Flush pushes the writer's buffered text into the stream before it is rewound and
                // read.
                streamWriter.Flush();
                memoryStream.Position = 0;
                gridViewList.RestoreLayoutFromStream(memoryStream);
                // Column filters stored in the layout are cleared after restoring, so filters are
                // not carried over from the saved layout.
                gridViewList.ClearColumnsFilter();
			}
		}

		private void listBindingSource_ListChanged(object sender, ListChangedEventArgs e)
		{
			// A changed item is passed on only if its row is currently selected. GetRowHandle
			// returns a negative handle for a row with no handle in the view, and such rows are
			// skipped.
			if (e.ListChangedType == ListChangedType.ItemChanged)
			{
				int row = gridViewList.GetRowHandle(e.NewIndex);
				if (row >= 0)
				{
					foreach (int item in gridViewList.GetSelectedRows())
					{
						if (item == row)
						{
							OnListChanged(sender, e);
							break;
						}
					}
				}
			}
			else if (e.ListChangedType == ListChangedType.ItemDeleted)
			{
				gridViewList.MoveBy(0);
			}
			else if (e.ListChangedType == ListChangedType.ItemAdded)
			{
				// The new row is focused only if nothing cancels leaving the current row and the
				// added item is the one the cache last saved. Any exception in this path is
				// swallowed.
				CommandEventArgs args = new CommandEventArgs("BeforeLeaveRow");
				OnCommand(args);

				try
				{
					var addedItem = listBindingSource[e.NewIndex] as Entity;
					if (addedItem != null && Singleton<Cache>.Instance.LastSaveId == addedItem.Id &&
						!args.Cancel)
					{
						// Refreshing first gives the new row a handle. MoveBy takes a relative
						// offset: for example, with the new row at handle 7 and focus at 2, it
						// moves by 5.
						gridViewList.RefreshData();

						int row = gridViewList.GetRowHandle(e.NewIndex);
						gridViewList.MoveBy(row - gridViewList.FocusedRowHandle);

						OnListChanged(sender, e);
					}	
				}	
				catch (Exception)
				{
				}
			}
			else
			{
				OnListChanged(sender, e);	
			}
			
		}

		protected virtual void OnListChanged(object sender, ListChangedEventArgs e)
		{
			// Changes to the list's schema (PropertyDescriptorChanged) do not call OnSelected;
			// every other list change does.
			if (e.ListChangedType != ListChangedType.PropertyDescriptorChanged)
				OnSelected(sender, e);		
		}

		private void gridViewList_BeforeLeaveRow(object sender, RowAllowEventArgs e)
		{
			// Listeners of OnCommand can set Cancel to keep focus on the current row.
			CommandEventArgs args = new CommandEventArgs("BeforeLeaveRow");
			OnCommand(args);
			e.Allow = !args.Cancel;
		}

		private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			SetCommand("Delete");
		}

		private void btnCreateAs_ItemClick(object sender, ItemClickEventArgs e)
		{
			OnCopy(sender, e);
		}

		private void gridViewList_EndGrouping(object sender, EventArgs e)
		{
			// The group panel is shown only while grouping is active. All groups are expanded so
			// rows stay visible.
			gridViewList.OptionsView.ShowGroupPanel = (gridViewList.GroupCount > 0);

			if (gridViewList.GroupCount > 0)
			{
				gridViewList.ExpandAllGroups();
			}
		}

		private void listBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
		{
		}

		public override void Print()
		{
            this.gridList.ShowPrintPreview();
		}

		private void gridList_Load(object sender, EventArgs e)
		{
			if (Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.SelectedNavBar != "navTransport")
			SelectRow();
		}

		private void SelectRow()
		{
			// Scans the visible row handles from 0 to RowCount-1 for the Id saved in settings; if
			// several rows match, the last one wins. If none matches, row 0 is selected and
			// focused; CurrentItem is the row at handle 0, or null when the grid is empty.
			GridView.ClearSelection();
			int index = -1;
			Entity entity = new Entity();
			for (int i = 0; i < GridView.RowCount; i++)
            {
				var item = GridView.GetRow(i) as Entity;
				var id = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.SelectedItemList;

                if(item != null)
                {
					if(item.Id == id)
                    {
						index = i;
						entity = item;
					}
				}
			}

			if ( index >= 0)
            {
				GridView.SelectRow(index);
				GridView.FocusedRowHandle = index;
				CurrentItem = entity;
				OnSelected(null, null);
            }

            else
            {
				GridView.SelectRow(0);
				GridView.FocusedRowHandle = 0;
				CurrentItem =  GridView.RowCount > 0 ?  GridView.GetRow(0) as Entity : null;
				OnSelected(null, null);
			}
		}

		private void gridViewList_RowClick(object sender, RowClickEventArgs e)
		{
			if (CurrentItem != null)
            {
				// Stores the clicked item's Id so SelectRow can focus it on the next load.
				// Settings are saved on every click.
				Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.SelectedItemList = CurrentItem.Id;
				Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Save();
            }
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only components created through the designer container are disposed here.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListControl));
			this.btnNew = new DevExpress.XtraBars.BarButtonItem();
			this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
			this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
			this.btnCreateAs = new DevExpress.XtraBars.BarButtonItem();
			this.btnStatuses = new DevExpress.XtraBars.BarEditItem();
			this.btnGroups = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.listBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridList = new DevExpress.XtraGrid.GridControl();
			this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.repositoryStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryGroup = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.toolBar = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.popupList = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
			this.SuspendLayout();
			// 
			// imageStatus
			// 
			this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
			// 
			// listBindingSource
			// 
			this.listBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.listBindingSource_BindingComplete);
			this.listBindingSource.CurrentChanged += new System.EventHandler(this.listBindingSource_CurrentChanged);
			this.listBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.listBindingSource_ListChanged);
			// 
			// gridList
			// 
			this.gridList.DataSource = this.listBindingSource;
			this.gridList.Dock = System.Windows.Forms.DockStyle.Fill;
			gridLevelNode1.RelationName = "Level1";
			this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.gridList.Location = new System.Drawing.Point(0, 29);
			this.gridList.MainView = this.gridViewList;
			this.gridList.Name = "gridList";
			this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup});
			this.gridList.Size = new System.Drawing.Size(593, 426);
			this.gridList.TabIndex = 5;
			this.gridList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewList});
			this.gridList.Load += new System.EventHandler(this.gridList_Load);
			// 
			// gridViewList
			// 
			this.gridViewList.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.gridViewList.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.gridViewList.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewList.Appearance.SelectedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.gridViewList.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gridViewList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewList.GridControl = this.gridList;
			this.gridViewList.Name = "gridViewList";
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
			this.gridViewList.VertScrollTipFieldName = "Name";
			this.gridViewList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewList_RowClick);
			this.gridViewList.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridViewList_ShowGridMenu);
			this.gridViewList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewList_SelectionChanged);
			this.gridViewList.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewList_CustomDrawEmptyForeground);
			this.gridViewList.EndGrouping += new System.EventHandler(this.gridViewList_EndGrouping);
			this.gridViewList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewList_FocusedRowChanged);
			this.gridViewList.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewList_BeforeLeaveRow);
			this.gridViewList.ColumnFilterChanged += new System.EventHandler(this.gridViewList_ColumnFilterChanged);
			this.gridViewList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewList_KeyDown);
			this.gridViewList.DoubleClick += new System.EventHandler(this.gridViewList_DoubleClick);
			// 
			// repositoryStatus
			// 
			this.repositoryStatus.AutoHeight = false;
			this.repositoryStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryStatus.Name = "repositoryStatus";
			this.repositoryStatus.SmallImages = this.imageStatus;
			// 
			// repositoryGroup
			// 
			this.repositoryGroup.AutoHeight = false;
			this.repositoryGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryGroup.Name = "repositoryGroup";
			this.repositoryGroup.NullText = "< не выбрано >";
			// 
			// barManager
			// 
			this.barManager.AllowCustomization = false;
			this.barManager.AllowMoveBarOnToolbar = false;
			this.barManager.AllowQuickCustomization = false;
			this.barManager.AllowShowToolbarsPopup = false;
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar});
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnCreateAs,
            this.btnStatuses,
            this.btnGroups});
			this.barManager.MaxItemId = 7;
			this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2});
			// 
			// toolBar
			// 
			this.toolBar.BarName = "Tools";
			this.toolBar.DockCol = 0;
			this.toolBar.DockRow = 0;
			this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolBar.OptionsBar.AllowQuickCustomization = false;
			this.toolBar.OptionsBar.DrawDragBorder = false;
			this.toolBar.OptionsBar.UseWholeRow = true;
			this.toolBar.Text = "Tools";
			this.toolBar.Visible = false;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(593, 29);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 455);
			this.barDockControlBottom.Size = new System.Drawing.Size(593, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 426);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(593, 29);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 426);
			// 
			// btnNew
			// 
			this.btnNew.Caption = "Добавить новый";
			this.btnNew.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.New;
			this.btnNew.Id = 0;
			this.btnNew.Name = "btnNew";
			this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
			// 
			// btnEdit
			// 
			this.btnEdit.Caption = "Редактировать";
			this.btnEdit.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.ImageEdit;
			this.btnEdit.Id = 1;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
			// 
			// btnDelete
			// 
			this.btnDelete.Caption = "Удалить";
			this.btnDelete.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.удалить;
			this.btnDelete.Id = 2;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
			// 
			// btnCreateAs
			// 
			this.btnCreateAs.Caption = "Копировать";
			this.btnCreateAs.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.MenuIcon_Copy;
			this.btnCreateAs.Id = 3;
			this.btnCreateAs.Name = "btnCreateAs";
			this.btnCreateAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateAs_ItemClick);
			// 
			// btnStatuses
			// 
			this.btnStatuses.Caption = "Статус";
			this.btnStatuses.Edit = null;
			this.btnStatuses.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.книга2;
			this.btnStatuses.Id = 5;
			this.btnStatuses.Name = "btnStatuses";
			this.btnStatuses.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// btnGroups
			// 
			this.btnGroups.Caption = "Группа";
			this.btnGroups.Edit = null;
			this.btnGroups.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.книга2;
			this.btnGroups.Id = 6;
			this.btnGroups.Name = "btnGroups";
			this.btnGroups.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// repositoryItemImageComboBox1
			// 
			this.repositoryItemImageComboBox1.AutoHeight = false;
			this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			// 
			// repositoryItemImageComboBox2
			// 
			this.repositoryItemImageComboBox2.AutoHeight = false;
			this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
			// 
			// popupList
			// 
			this.popupList.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStatuses),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGroups)});
			this.popupList.Manager = this.barManager;
			this.popupList.Name = "popupList";
			this.popupList.CloseUp += new System.EventHandler(this.popupList_CloseUp);
			this.popupList.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupList_BeforePopup);
			// 
			// ListControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridList);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ListControl";
			this.Size = new System.Drawing.Size(593, 455);
			((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
