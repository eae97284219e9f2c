/*
 * A grid list with a toolbar and a popup menu, meant to be subclassed. The host sets DataSource
 * and EditMode, and the grid's focus and selection decide CurrentItem. The button, key,
 * double-click and popup handlers all end in the virtual OnNew, OnEdit and OnDelete, which do
 * nothing here. Setting EditMode or CurrentItem re-runs CheckPopupMenu, so the buttons' Enabled
 * flags follow both. The key and double-click handlers read those flags, so the same rules gate
 * every way in.
 */
namespace Renvolix.TELRILIX.Monitoring.Controls
{
	#region Using Directives

	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.BandedGrid;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;

	using Renvolix.Monitoring.Core.b2b;

	#endregion

	/// <summary>
	/// Grid list inside an editor (a transport's kit, an object's documents, a route's points...):
	/// the host binds a list to DataSource, the toolbar and the popup add, edit and delete rows
	/// through OnNew/OnEdit/OnDelete, and adding and deleting need EditMode. A subclass may show
	/// its rows in bandedGridViewList by making it the grid's MainView.
	/// </summary>
	public class ListInnerControl : BaseControl
	{
		#region Controls

		protected DevExpress.XtraGrid.GridControl gridList;
		protected BindingSource listBindingSource;
		protected GridView gridViewList;
		protected BandedGridView bandedGridViewList;
		protected RepositoryItemImageComboBox repositoryStatus;
		protected RepositoryItemImageComboBox repositoryGroup;
		protected Bar toolBar;
		protected BarManager barManager;
		protected PopupMenu popupList;
		protected BarButtonItem btnNew;
		protected BarButtonItem btnAdd;
		protected BarButtonItem btnEdit;
		protected BarButtonItem btnDelete;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private IContainer components = null;

		#endregion

		private bool editMode;

		public ListInnerControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The list the grid shows. The designer sets the item type (typeof) for the columns, the
		/// host then sets the list itself and reads it back to save it.
		/// </summary>
		[Browsable(false)]
		public dynamic DataSource
		{
			get { return listBindingSource.DataSource; }
			// Assigning a list refreshes the view and recomputes CurrentItem, so the buttons match
			// the new rows at once.
			set
			{
				listBindingSource.DataSource = value;
				RefreshData();
			}
		}

		/// <summary>The view that shows the rows: gridViewList, or bandedGridViewList where a subclass made it the main view.</summary>
		protected GridView CurrentView
		{
			// A MainView that is not a GridView falls back to gridViewList.
			get { return gridList.MainView as GridView ?? gridViewList; }
		}

		public override bool EditMode
		{
			get { return editMode; }
			set
			{
				editMode = value;
				CheckPopupMenu();
			}
		}

		public override Entity CurrentItem
		{
			get { return base.CurrentItem; }
			set
			{
				base.CurrentItem = value;
				CheckPopupMenu();
			}
		}

		public void RefreshData()
		{
			CurrentView.RefreshData();
			UpdateCurrentItem();
		}

		/// <summary>Focuses and selects the row with this handle; the current item follows it.</summary>
		public void SelectRow(int rowHandle)
		{
			CurrentView.FocusedRowHandle = rowHandle;
			CurrentView.SelectRow(rowHandle);
			UpdateCurrentItem();
		}

		/// <summary>The handle of the first selected row, else of the focused one (-1 when the list is empty).</summary>
		public int GetSelectedIndex()
		{
			int[] rows = CurrentView.GetSelectedRows();
			// With no selection the focused row's handle is used instead.
			return rows != null && rows.Length > 0 ? rows[0] : CurrentView.FocusedRowHandle;
		}

		protected virtual void OnNew(object sender, EventArgs e)
		{
		}

		protected virtual void OnEdit(object sender, EventArgs e)
		{
		}

		protected virtual void OnDelete(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Adding needs edit mode; editing (or viewing, when not in edit mode) needs a current row;
		/// deleting needs both.
		/// </summary>
		protected virtual void CheckPopupMenu()
		{
			// btnNew in the popup and btnAdd on the toolbar both start OnNew, so they follow
			// EditMode together.
			btnNew.Enabled = btnAdd.Enabled = EditMode;
			btnEdit.Enabled = CurrentItem != null;
			btnDelete.Enabled = EditMode && CurrentItem != null;
		}

		protected virtual void bandedGridViewList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
		}

		private void UpdateCurrentItem()
		{
			GridView view = CurrentView;
			// A current item exists only when at most one row is selected and the focused handle
			// is 0 or more. Selecting two rows clears it, and through the CurrentItem setter that
			// disables editing and deleting.
			CurrentItem = view.SelectedRowsCount < 2 && view.FocusedRowHandle >= 0 ? view.GetRow(view.FocusedRowHandle) as Entity : null;
		}

		#region Event handlers

		private void view_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			UpdateCurrentItem();
		}

		private void view_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			UpdateCurrentItem();
		}

		private void view_KeyDown(object sender, KeyEventArgs e)
		{
			// The Enter and Delete keys check the same Enabled flags as the buttons, so they
			// follow EditMode and the current-row rule too.
			if (e.KeyCode == Keys.Return && btnEdit.Enabled)
				OnEdit(sender, e);
			else if (e.KeyCode == Keys.Delete && btnDelete.Enabled)
				OnDelete(sender, e);
		}

		private void view_DoubleClick(object sender, EventArgs e)
		{
			// Besides the edit button's state, AllowEdit must be set. A double-click event without
			// mouse data skips the cell check below.
			if (!AllowEdit || !btnEdit.Enabled)
				return;
			DXMouseEventArgs dxArgs = e as DXMouseEventArgs;
			// Only a double-click on a data cell opens the editor.
			if (dxArgs != null && !CurrentView.CalcHitInfo(dxArgs.Location).InRowCell)
				return;
			OnEdit(sender, e);
		}

		private void view_ShowGridMenu(object sender, GridMenuEventArgs e)
		{
			// The popup also opens over the empty area below the rows, so New can be reached in an
			// empty list.
			if (AllowEdit && (e.HitInfo.InRow || e.HitInfo.HitTest == GridHitTest.EmptyRow))
				popupList.ShowPopup(gridList.PointToScreen(e.Point));
		}

		private void btnNew_ItemClick(object sender, ItemClickEventArgs e)
		{
			OnNew(sender, e);
		}

		private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
		{
			OnEdit(sender, e);
		}

		private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			OnDelete(sender, e);
		}

		private void popupList_BeforePopup(object sender, CancelEventArgs e)
		{
			CheckPopupMenu();
		}

		#endregion

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both views get the same options and handlers, so switching MainView to
		/// bandedGridViewList keeps multi-select, non-editable cells and the button rules. All four
		/// buttons start disabled until EditMode or CurrentItem is set.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.listBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridList = new DevExpress.XtraGrid.GridControl();
			this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.bandedGridViewList = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.repositoryStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryGroup = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.toolBar = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.popupList = new DevExpress.XtraBars.PopupMenu(this.components);
			this.btnNew = new DevExpress.XtraBars.BarButtonItem();
			this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
			this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
			this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
			this.SuspendLayout();
			// 
			// gridList
			// 
			this.gridList.DataSource = this.listBindingSource;
			this.gridList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridList.MainView = this.gridViewList;
			this.gridList.Name = "gridList";
			this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup});
			this.gridList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewList,
            this.bandedGridViewList});
			// 
			// gridViewList, bandedGridViewList
			// 
			foreach (GridView view in new GridView[] { this.gridViewList, this.bandedGridViewList })
			{
				view.GridControl = this.gridList;
				view.OptionsBehavior.Editable = false;
				view.OptionsSelection.MultiSelect = true;
				view.OptionsView.ShowGroupPanel = false;
				view.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view_FocusedRowChanged);
				view.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.view_SelectionChanged);
				view.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
				view.DoubleClick += new System.EventHandler(this.view_DoubleClick);
				view.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.view_ShowGridMenu);
			}
			this.gridViewList.Name = "gridViewList";
			this.bandedGridViewList.Name = "bandedGridViewList";
			// 
			// repositoryStatus, repositoryGroup
			// 
			this.repositoryStatus.Name = "repositoryStatus";
			this.repositoryStatus.SmallImages = this.imageStatus;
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete});
			this.barManager.MaxItemId = 9;
			// 
			// toolBar
			// 
			this.toolBar.BarName = "Tools";
			this.toolBar.DockCol = 0;
			this.toolBar.DockRow = 0;
			this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete)});
			this.toolBar.Text = "Tools";
			// 
			// barDockControls
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// btnNew, btnAdd, btnEdit, btnDelete
			// 
			this.btnNew.Caption = "Добавить новый";
			this.btnNew.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.New;
			this.btnNew.Id = 0;
			this.btnNew.Name = "btnNew";
			this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
			this.btnAdd.Caption = "Добавить";
			this.btnAdd.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.New;
			this.btnAdd.Id = 1;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
			this.btnEdit.Caption = "Редактировать";
			this.btnEdit.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.ImageEdit;
			this.btnEdit.Id = 2;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
			this.btnDelete.Caption = "Удалить";
			this.btnDelete.Glyph = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.удалить;
			this.btnDelete.Id = 3;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
			// 
			// popupList
			// 
			this.popupList.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true)});
			this.popupList.Manager = this.barManager;
			this.popupList.Name = "popupList";
			this.popupList.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupList_BeforePopup);
			// 
			// ListInnerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridList);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ListInnerControl";
			this.Size = new System.Drawing.Size(593, 455);
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
			this.ResumeLayout(false);
			// Nothing is current and nothing is edited yet.
			this.btnNew.Enabled = this.btnAdd.Enabled = this.btnEdit.Enabled = this.btnDelete.Enabled = false;
		}

		#endregion
	}
}
