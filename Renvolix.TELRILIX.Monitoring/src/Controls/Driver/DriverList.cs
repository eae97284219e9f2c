/*
 * Shows drivers from the shared Cache in a read-only, multi-select grid sorted by name. The data
 * source is reloaded whenever a command is set. Selecting a row raises a SelectedChanged command,
 * and New opens an empty DriverEdit. The transport and route columns are computed per row by
 * matching DriverId against cache collections.
 */
using System;
using System.Drawing;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;

using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Driver
{
	public class DriverList : ListControl
	{
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colGroup;
		private DevExpress.XtraGrid.Columns.GridColumn colState;
		private DevExpress.XtraGrid.Columns.GridColumn colTransport;
		private DevExpress.XtraGrid.Columns.GridColumn colRoute;
		
		private System.ComponentModel.IContainer components = null;

		public DriverList()
		{
			InitializeComponent();
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
		    // The args are ignored, so every command replaces the data source with a fresh driver
		    // list.
		    listBindingSource.DataSource = Singleton<Cache>.Instance.GetDrivers();
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
		    OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(DriverEdit.New());
		}

		public override void Delete()
		{
			// Delete does nothing without edit permission, when the current item is not a Driver,
			// or when the user declines the confirmation.
			UserPermission permission = Utils.GetUserPermission(Program.CurrentUser, EntityType.Driver);
			if (permission.CanEdit)
			{
				Renvolix.Monitoring.Core.b2b.Driver driver = CurrentItem as Renvolix.Monitoring.Core.b2b.Driver;
				if (driver != null && DeleteQuestion(Texts.DeleteQuestionDriver, driver.Name))
				{
					Singleton<Cache>.Instance.DeleteDriver(driver.Id);
				}
			}
		}

		/// <summary>
		/// The grid calls this for each unbound cell. Each call scans the whole cache list, so cost
		/// grows with rows times list size. If nothing matches or an exception is caught, e.Value
		/// stays unset and the cell is blank.
		/// </summary>
		private void gridViewList_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.IsGetData && e.Column == this.colTransport && e.Row != null)
			{
				try
				{
					Renvolix.Monitoring.Core.b2b.Driver driver = (Renvolix.Monitoring.Core.b2b.Driver)e.Row;
					foreach (Renvolix.Monitoring.Core.b2b.Transport transport in Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetTransports(true))
					{
						Guid? driverId = transport.DriverId;
						Guid id = driver.Id;
						// A transport with a null DriverId never equals a Guid, so it is skipped.
						if (driverId == id)
						{
							e.Value = transport.Number;
							break;
						}
					}
					return;
				}
				catch (Exception)
				{
					return;
				}
			}
			if (e.IsGetData && e.Column == this.colRoute && e.Row != null)
			{
				try
				{
					Renvolix.Monitoring.Core.b2b.Driver driver = (Renvolix.Monitoring.Core.b2b.Driver)e.Row;
					// Only routes currently in monitoring are searched, and the first match wins.
					foreach (Renvolix.Monitoring.Core.b2b.Route route in Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetRoutesInMonitoring())
					{
						Guid? driverId = route.DriverId;
						Guid id = driver.Id;
						if (driverId == id)
						{
							e.Value = route.Code;
							break;
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// colTransport and colRoute have an UnboundType and field names that are not Driver
		/// properties, so the grid asks gridViewList_CustomUnboundColumnData for their values.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraGrid.GridLevelNode gridLevelNode = new DevExpress.XtraGrid.GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Renvolix.TELRILIX.Monitoring.Controls.Driver.DriverList));
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTransport = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRoute = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)this.gridList).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.listBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridViewList).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryStatus).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.barManager).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.popupList).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryGroup).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.imageStatus).BeginInit();
			base.SuspendLayout();
			gridLevelNode.RelationName = "Level1";
			this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[]
			{
				gridLevelNode
			});
			this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryStatus,
				this.repositoryGroup
			});
			this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.colName,
				this.colGroup,
				this.colState,
				this.colTransport,
				this.colRoute
			});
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
			this.gridViewList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
			{
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colName, DevExpress.Data.ColumnSortOrder.Ascending)
			});
			this.gridViewList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewList_CustomUnboundColumnData);
			this.toolBar.OptionsBar.AllowQuickCustomization = false;
			this.toolBar.OptionsBar.DrawDragBorder = false;
			this.toolBar.OptionsBar.UseWholeRow = true;
			this.imageStatus.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageStatus.ImageStream");
			this.colName.Caption = "ФИО";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 1;
			this.colName.Width = 288;
			this.colGroup.Caption = "Группа";
			this.colGroup.ColumnEdit = this.repositoryGroup;
			this.colGroup.FieldName = "GroupId";
			this.colGroup.Name = "colGroup";
			this.colGroup.Visible = true;
			this.colGroup.VisibleIndex = 2;
			this.colGroup.Width = 289;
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
			this.colTransport.Caption = "ТС";
			this.colTransport.FieldName = "colTransport";
			this.colTransport.Name = "colTransport";
			this.colTransport.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colTransport.Visible = true;
			this.colTransport.VisibleIndex = 3;
			this.colRoute.Caption = "Маршрут";
			this.colRoute.FieldName = "colRoute";
			this.colRoute.Name = "colRoute";
			this.colRoute.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colRoute.Visible = true;
			this.colRoute.VisibleIndex = 4;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Name = "DriverList";
			((System.ComponentModel.ISupportInitialize)this.gridList).EndInit();
			((System.ComponentModel.ISupportInitialize)this.listBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridViewList).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryStatus).EndInit();
			((System.ComponentModel.ISupportInitialize)this.barManager).EndInit();
			((System.ComponentModel.ISupportInitialize)this.popupList).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryGroup).EndInit();
			((System.ComponentModel.ISupportInitialize)this.imageStatus).EndInit();
			base.ResumeLayout(false);
		}
	}
}
