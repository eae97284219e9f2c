/*
 * A grid that lists a device's sensor mappings and lets the user add, edit and delete them. The
 * list is whatever List<SensorMap> is assigned to DataSource, and every command changes that list
 * in place. New and Edit open a TransportDeviceSensorEdit dialog that is given the whole list.
 * Sensor names and types come from Cache.Instance.GetSensors().
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.TransportDevice {
	public class TransportDeviceSensorList : ListInnerControl {

		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colSensorID;
		private DevExpress.XtraGrid.Columns.GridColumn colNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colIsNormal;
        private BindingSource bsSensors;
        private RepositoryItemLookUpEdit repositorySensor;
        private RepositoryItemImageComboBox repositoryType;
        private IContainer components = null;

        public TransportDeviceSensorList() {
			InitializeComponent();
		}

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // The sensor lookup is filled only at run time, because the designer has no Cache.
            // Until then, the sensor column shows its null text.
            if (!DesignMode) {
                bsSensors.DataSource = Cache.Instance.GetSensors();
            }
        }

		protected override void OnNew(object sender, EventArgs e) {
			SensorMap item = new SensorMap();
			// The editor gets the current list, so it can check the new mapping against the
			// existing ones. The item joins the list only if the dialog returns OK.
			DialogForm dialog = new DialogForm(new TransportDeviceSensorEdit { Sensors = (List<SensorMap>)DataSource }, item);
			if (dialog.ShowDialog(Cache.AppInstance) == DialogResult.OK) {
				((List<SensorMap>)DataSource).Add(item);
				RefreshData();
			}
		}

		protected override void OnEdit(object sender, EventArgs e) {
			SensorMap item = CurrentItem as SensorMap;
			DialogForm dialog = new DialogForm(new TransportDeviceSensorEdit{Sensors = (List<SensorMap>)DataSource}, item, EditMode);
			if(dialog.ShowDialog(Cache.AppInstance) == DialogResult.OK) {
				// The edit dialog changes the item in place, so only the focused row is redrawn.
				gridViewList.RefreshRow(gridViewList.FocusedRowHandle);
			}
		}

		protected override void OnDelete(object sender, EventArgs e) {
			SensorMap item = CurrentItem as SensorMap;

			if(item == null)
				return;

			var sensor = Cache.Instance.GetSensors().GetByKey(item.SensorId);
			// If the sensor is not in the cache, the question names the raw SensorId instead.
			if(DeleteQuestion(Texts.DeleteQuestionTransportDeviceSensor, sensor != null ? sensor.Name : Convert.ToString(item.SensorId))) {
				((List<SensorMap>)DataSource).Remove(item);
				gridViewList.RefreshData();
			}

		}
		private void gridViewList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
			SensorMap row = gridViewList.GetRow(gridViewList.GetRowHandle(e.ListSourceRowIndex)) as SensorMap;
			if(row == null)
				return;
			// For calibration-type sensors, a fixed label replaces the direct/reverse text that
			// IsNormal would otherwise show.
			if(e.Column == colIsNormal) {
				if(Cache.Instance.GetSensors().GetByKey(row.SensorId) != null
					&& Cache.Instance.GetSensors().GetByKey(row.SensorId).Type == SensorType.Tarirovka)
					e.DisplayText = "Тарировка";
			}
			
		}

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransportDeviceSensorList));
            this.colSensorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositorySensor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsSensors = new System.Windows.Forms.BindingSource(this.components);
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNormal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorySensor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSensors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryType)).BeginInit();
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
            this.repositorySensor,
            this.repositoryType});
            this.gridList.Size = new System.Drawing.Size(556, 455);
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.SensorMap);
            // 
            // gridViewList
            // 
            this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colSensorID,
            this.colNumber,
            this.colIsNormal});
            this.gridViewList.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewList.OptionsBehavior.Editable = false;
            this.gridViewList.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridViewList.OptionsCustomization.AllowFilter = false;
            this.gridViewList.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewList.OptionsMenu.EnableFooterMenu = false;
            this.gridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewList.OptionsSelection.MultiSelect = true;
            this.gridViewList.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewList.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            this.gridViewList.OptionsView.ShowIndicator = false;
            this.gridViewList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSensorID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewList_CustomColumnDisplayText);
            // 
            // toolBar
            // 
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            // 
            // bandedGridViewList
            // 
            this.bandedGridViewList.OptionsBehavior.AutoPopulateColumns = false;
            this.bandedGridViewList.OptionsBehavior.Editable = false;
            this.bandedGridViewList.OptionsCustomization.AllowFilter = false;
            this.bandedGridViewList.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridViewList.OptionsMenu.EnableFooterMenu = false;
            this.bandedGridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridViewList.OptionsSelection.MultiSelect = true;
            this.bandedGridViewList.OptionsView.EnableAppearanceEvenRow = true;
            this.bandedGridViewList.OptionsView.EnableAppearanceOddRow = true;
            this.bandedGridViewList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.bandedGridViewList.OptionsView.ShowGroupPanel = false;
            this.bandedGridViewList.OptionsView.ShowIndicator = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // colSensorID
            // 
            this.colSensorID.Caption = "Датчик";
            this.colSensorID.ColumnEdit = this.repositorySensor;
            this.colSensorID.FieldName = "SensorId";
            this.colSensorID.Name = "colSensorID";
            this.colSensorID.Visible = true;
            this.colSensorID.VisibleIndex = 0;
            // 
            // repositorySensor
            // 
            this.repositorySensor.AutoHeight = false;
            this.repositorySensor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositorySensor.DataSource = this.bsSensors;
            this.repositorySensor.DisplayMember = "Name";
            this.repositorySensor.Name = "repositorySensor";
            this.repositorySensor.NullText = "< не выбрано >";
            this.repositorySensor.ValueMember = "Id";
            // 
            // bsSensors
            // 
            this.bsSensors.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Sensor);
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Номер";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 1;
            // 
            // colIsNormal
            // 
            this.colIsNormal.Caption = "Тип датчика";
            this.colIsNormal.ColumnEdit = this.repositoryType;
            this.colIsNormal.FieldName = "IsNormal";
            this.colIsNormal.Name = "colIsNormal";
            this.colIsNormal.Visible = true;
            this.colIsNormal.VisibleIndex = 2;
            // 
            // repositoryType
            // 
            this.repositoryType.AutoHeight = false;
            this.repositoryType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Обратный", false, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Прямой", true, -1)});
            this.repositoryType.Name = "repositoryType";
            // 
            // colId
            // 
            this.colId.Caption = "id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // TransportDeviceSensorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DataSource = typeof(Renvolix.Monitoring.Core.b2b.SensorMap);
            this.Name = "TransportDeviceSensorList";
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorySensor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSensors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

	}
}
