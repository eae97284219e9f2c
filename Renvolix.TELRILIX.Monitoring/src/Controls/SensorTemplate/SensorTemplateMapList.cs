/*
 * Shows and edits, in a grid, a list of sensor template maps owned by the host, which must assign
 * a List<SensorTemplateMap> as DataSource before New, Edit or Delete run, since each casts to that
 * type. On load, the cached sensor list fills bsSensors, so the sensor column shows each map's
 * SensorId as that sensor's name. The grid itself is read-only: new and changed maps come only
 * from a modal TransportDeviceSensorEdit dialog that is also given the whole list. Delete removes
 * from the same list, and the grid is then refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring.Controls.TransportDevice;

namespace Renvolix.TELRILIX.Monitoring.Controls.SensorTemplate
{
    public class SensorTemplateMapList : ListInnerControl
    {
        private BindingSource bsSensors;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridColumn colSensor;
        private GridColumn colNumber;
        private GridColumn colIsNormal;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private System.ComponentModel.IContainer components = null;

        public SensorTemplateMapList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The designer has no cache, so the lookup source is filled only at run time.
            if (!DesignMode)
                bsSensors.DataSource = Singleton<Cache>.Instance.GetSensors();
        }

        protected override void OnNew(object sender, EventArgs e)
        {
            SensorTemplateMap Map = new SensorTemplateMap();

            TransportDeviceSensorEdit Edit = new TransportDeviceSensorEdit();

            Edit.Sensors = (List<SensorTemplateMap>)DataSource;

            DialogForm Dialog = new DialogForm(Edit, Map);

            // On Cancel the new map is dropped and the list stays unchanged.
            if (Dialog.ShowDialog(Cache.AppInstance) == DialogResult.OK)
            {
                ((List<SensorTemplateMap>)DataSource).Add(Map);

                RefreshData();
            }
        }

        protected override void OnEdit(object sender, EventArgs e)
        {
            SensorTemplateMap Map = CurrentItem as SensorTemplateMap;

            TransportDeviceSensorEdit Edit = new TransportDeviceSensorEdit();

            Edit.Sensors = (List<SensorTemplateMap>)DataSource;

            DialogForm Dialog = new DialogForm(Edit, Map, EditMode);

            if (Dialog.ShowDialog(Cache.AppInstance) == DialogResult.OK)
            {
                // The dialog edits the map in place, so only the focused row needs redrawing.
                gridViewList.RefreshRow(gridViewList.FocusedRowHandle);
            }
        }

        protected override void OnDelete(object sender, EventArgs e)
        {
            SensorTemplateMap Map = CurrentItem as SensorTemplateMap;

            if (Map != null)
            {
                // A confirmation is asked only when the sensor is still in the cache; a map whose
                // sensor is missing is removed without asking.
                if (Singleton<Cache>.Instance.GetSensors().GetByKey(Map.SensorId) != null)
                    if (!DeleteQuestion(Texts.DeleteQuestionSensorTemplateMap, new string[] { Singleton<Cache>.Instance.GetSensors().GetByKey(Map.SensorId).Name }))
                        return;

                ((List<SensorTemplateMap>)DataSource).Remove(Map);

                gridViewList.RefreshData();
            }
        }

        private void gridViewList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The list index is turned into a row handle because sorting by sensor changes row
            // order.
            SensorTemplateMap Map = gridViewList.GetRow(gridViewList.GetRowHandle(e.ListSourceRowIndex)) as SensorTemplateMap;

            if (Map != null)
            {
                if (e.Column == colIsNormal)
                {
                    if (Singleton<Cache>.Instance.GetSensors().GetByKey(Map.SensorId) != null)
                        if (Singleton<Cache>.Instance.GetSensors().GetByKey(Map.SensorId).Type == SensorType.Tare)
                            e.DisplayText = "Тарировка";
                }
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

        /// <summary>
        /// IsNormal true shows as "Прямой" and false as "Обратный".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorTemplateMapList));
            this.bsSensors = new System.Windows.Forms.BindingSource(this.components);
            this.colSensor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNormal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSensors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridLevelNode1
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
            this.repositoryItemLookUpEdit1,
            this.repositoryItemImageComboBox1});
            this.gridList.Size = new System.Drawing.Size(565, 455);
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.SensorTemplateMap);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.DataSource = this.bsSensors;
            this.repositoryItemLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemLookUpEdit1.ValueMember = "Id";
            // 
            // gridViewList
            // 
            this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSensor,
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSensor, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            // bsSensors
            // 
            this.bsSensors.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Sensor);
            // 
            // colSensor
            // 
            this.colSensor.Caption = "Датчик";
            this.colSensor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colSensor.FieldName = "SensorId";
            this.colSensor.Name = "colSensor";
            this.colSensor.Visible = true;
            this.colSensor.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "< не выбрано >";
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
            this.colIsNormal.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colIsNormal.FieldName = "IsNormal";
            this.colIsNormal.Name = "colIsNormal";
            this.colIsNormal.Visible = true;
            this.colIsNormal.VisibleIndex = 2;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Обратный", false, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Прямой", true, -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // SensorTemplateMapList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DataSource = typeof(Renvolix.Monitoring.Core.b2b.SensorTemplateMap);
            this.Name = "SensorTemplateMapList";
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSensors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
