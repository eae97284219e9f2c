/*
 * Edits the rules of one category in an inner grid that is bound to a List<CategoryRule> held in
 * DataSource. DataBind must run before OnNew, because a new rule takes its CategoryId from the
 * stored category. Adding and editing go through a modal DialogForm with CategoryRuleEdit, and
 * deleting asks for confirmation. All three only change the in-memory list and refresh the grid;
 * this class makes no cache call to save rules. The sensor column is unbound and is filled from
 * the sensor cache with the sensor's On or Off caption, chosen by the rule's On flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;



namespace Renvolix.TELRILIX.Monitoring.Controls.Category {
    using Sensor = Renvolix.Monitoring.Core.b2b.Sensor;

    /// <summary>
    /// Класс CategoryRuleList
    /// </summary>
    public class CategoryRuleList : ListInnerControl {
        /// <summary>
        /// Owning category stored by DataBind; OnNew reads its Id, so it must be non-null by then.
        /// </summary>
        private Renvolix.Monitoring.Core.b2b.Category currentItem;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridColumn colSensor;
        private GridColumn colImportance;
        private RepositoryItemImageComboBox repositoryImportance;
        private ImageCollection imageImportance;
        private GridColumn colShowInRouteEvent;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private GridColumn colShowInWindowState;
        private GridColumn colSendSMS;
        private ImageCollection imageCollectionOn;
        private GridColumn colActivationAlarm;
        private GridColumn colActivationDialup;
        /// <summary>
        /// Зарезервирована для поддержки конструктора
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Конструктор класса CategoryRuleList по умолчанию
        /// </summary>
        #region CategoryRuleList default constructor
        public CategoryRuleList() {
            InitializeComponent();
            // Both repository items are created in InitializeComponent, so their item lists can
            // only be filled after that call.
            repositoryStatus.Items.AddRange( Utils.GetEntityStatus(true) );
            repositoryImportance.Items.AddRange( Utils.GetImportance() );
        }
        #endregion

        #region Public members

        public override void DataBind(Entity item) {
            // The as cast stores null when item is not a Category.
            currentItem = item as Renvolix.Monitoring.Core.b2b.Category;
        }
        #endregion

        #region Protected members

        /// <summary>
        /// Обработчик события "Добавление"
        /// </summary>
        /// <param name="sender">Объект, инициировавший событие</param>
        /// <param name="e">Список параметров события</param>
        protected override void OnNew(object sender, EventArgs e) {
            // The cast throws unless a List<CategoryRule> was assigned to DataSource.
            List<CategoryRule> source = (List<CategoryRule>) DataSource;
            CategoryRule entity = new CategoryRule();
            entity.CategoryId = currentItem.Id;
            // Установим стандартные св-ва
            entity.Importance = CategortyImportance.Notice;
            // The rule starts with Notice importance and the three display and SMS flags off; the
            // activation flags keep the values a new CategoryRule has.
            entity.ShowInRouteEvent = false;
            entity.ShowInWindowState = false;
            entity.SendToSMS = false;
            DialogForm window = new DialogForm(new CategoryRuleEdit(), entity);
            if ( window.ShowDialog( Cache.AppInstance ) == DialogResult.OK ) {
                // The rule is added only on OK, so a cancelled dialog leaves the list unchanged.
                source.Add(entity);
                RefreshData();
                // Переместим курсов на новую запись
                gridViewList.ClearSelection();
                // Sorting by sensor can move the new rule anywhere, so every row is compared by
                // reference to find it; ClearSelection first makes it the only selected row.
                for (int rowIndex = 0; rowIndex < gridViewList.RowCount; rowIndex++) {
                    CategoryRule item = (CategoryRule) gridViewList.GetRow(rowIndex);
                    if( item == entity) SelectRow( rowIndex );
                }
            }
        }

        /// <summary>
        /// Обработчик события "Редактирование"
        /// </summary>
        /// <param name="sender">Объект, инициировавший событие</param>
        /// <param name="e">Список параметров события</param>
        protected override void OnEdit(object sender, EventArgs e) {
            CategoryRule entity = CurrentItem as CategoryRule;
            // The dialog edits the rule object in place, so only the focused row is redrawn.
            DialogForm window = new DialogForm( new CategoryRuleEdit(), entity, EditMode);
            if ( window.ShowDialog( Cache.AppInstance ) == DialogResult.OK ) {
                gridViewList.RefreshRow(gridViewList.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Обработчик события "Удаление"
        /// </summary>
        /// <param name="sender">Объект, инициировавший событие</param>
        /// <param name="e">Список параметров события</param>
        protected override void OnDelete(object sender, EventArgs e) {
            // Найдем запись на удаление
            CategoryRule entity = CurrentItem as CategoryRule;
            // The name shown in the question falls back to an empty string when there is no
            // current rule or its sensor is not in the cache.
            Sensor sensor = entity == null ? null : Cache.Instance.GetSensors().GetByKey(entity.SensorId);

            // Uses the same On/Off choice as the sensor column, so the question names the event
            // exactly as the grid shows it.
            string sensorName = sensor == null ? string.Empty : entity.On ? sensor.SensorOn : sensor.SensorOff;

            if (entity != null && DeleteQuestion(Texts.DeleteQuestionCategoryRule, sensorName)) {
                List<CategoryRule> source = (List<CategoryRule>) DataSource;
                source.Remove(entity);

                
                // Перерисовываем окно с учетом требований
                RefreshData();
                // After removal, CurrentItem is null when more than one row is still selected or
                // no row has focus; otherwise it follows the binding source's current item.
                CurrentItem = gridViewList.SelectedRowsCount > 1 || gridViewList.FocusedRowHandle < 0 ? null : listBindingSource.Current as Entity;
            }
        }

        #endregion

        #region Forms events
        /// <summary>
        /// Runs for unbound cells, but only the read request (IsGetData) for colSensor gets a
        /// value; when the sensor is missing from the cache the cell stays empty.
        /// </summary>
        private void gridViewList_CustomUnboundColumnData( object sender, CustomColumnDataEventArgs e) {
            // Проверим, является ли строка корректной
            if (e.Row != null && e.IsGetData) 
            {
                CategoryRule item = (CategoryRule)e.Row;
                if (item != null) {
                    Sensor sensor = Cache.Instance.GetSensors().GetByKey(item.SensorId);
                    if( sensor != null && e.Column == colSensor ) e.Value = item.On ? sensor.SensorOn : sensor.SensorOff;
                }
            }
        }



        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Обработчик события "Уничтожение"
        /// </summary>
        /// <param name="disposing">Указывает, освобождены ли ресурсы</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Seven columns in all; colSensor is the only unbound one (type Object) and is the
        /// ascending sort key. Five flag columns share one image combo that maps false to image 1
        /// and true to image 0 of imageCollectionOn. The view is not editable, so changes are made
        /// only through the dialogs.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryRuleList));
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSensor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryImportance = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageImportance = new DevExpress.Utils.ImageCollection(this.components);
            this.colShowInRouteEvent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionOn = new DevExpress.Utils.ImageCollection(this.components);
            this.colSendSMS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowInWindowState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivationAlarm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivationDialup = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryImportance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageImportance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionOn)).BeginInit();
            this.SuspendLayout();
            // 
            // gridList
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridList.Margin = new System.Windows.Forms.Padding(0);
            this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup,
            this.repositoryImportance,
            this.repositoryItemImageComboBox1});
            this.gridList.Size = new System.Drawing.Size(650, 455);
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.CategoryRule);
            // 
            // gridViewList
            // 
            this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSensor,
            this.colShowInRouteEvent,
            this.colShowInWindowState,
            this.colSendSMS,
            this.colActivationAlarm,
            this.colActivationDialup,
            this.colImportance});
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
            this.gridViewList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewList_CustomUnboundColumnData);
            // 
            // toolBar
            // 
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            // 
            // barManager
            // 
            this.barManager.MaxItemId = 12;
            // 
            // btnNew
            // 
            this.btnNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.ImageOptions.Image")));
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
            // btnAdd
            // 
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // gridBand1
            // 
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = -1;
            // 
            // gridBand2
            // 
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = -1;
            // 
            // gridBand3
            // 
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = -1;
            // 
            // colSensor
            // 
            this.colSensor.Caption = "Событие";
            this.colSensor.FieldName = "colSensor";
            this.colSensor.Name = "colSensor";
            this.colSensor.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colSensor.Visible = true;
            this.colSensor.VisibleIndex = 0;
            this.colSensor.Width = 174;
            // 
            // colImportance
            // 
            this.colImportance.Caption = "Цвет";
            this.colImportance.ColumnEdit = this.repositoryImportance;
            this.colImportance.FieldName = "Importance";
            this.colImportance.Name = "colImportance";
            this.colImportance.Visible = true;
            this.colImportance.VisibleIndex = 6;
            this.colImportance.Width = 249;
            // 
            // repositoryImportance
            // 
            this.repositoryImportance.AutoHeight = false;
            this.repositoryImportance.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryImportance.Name = "repositoryImportance";
            this.repositoryImportance.SmallImages = this.imageImportance;
            // 
            // imageImportance
            // 
            this.imageImportance.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageImportance.ImageStream")));
            // 
            // colShowInRouteEvent
            // 
            this.colShowInRouteEvent.Caption = "Строка маршрута";
            this.colShowInRouteEvent.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colShowInRouteEvent.FieldName = "ShowInRouteEvent";
            this.colShowInRouteEvent.Name = "colShowInRouteEvent";
            this.colShowInRouteEvent.Visible = true;
            this.colShowInRouteEvent.VisibleIndex = 1;
            this.colShowInRouteEvent.Width = 111;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageCollectionOn;
            // 
            // imageCollectionOn
            // 
            this.imageCollectionOn.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionOn.ImageStream")));
            // 
            // colSendSMS
            // 
            this.colSendSMS.Caption = "Отправлять СМС";
            this.colSendSMS.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colSendSMS.FieldName = "SendToSMS";
            this.colSendSMS.Name = "colSendSMS";
            this.colSendSMS.Visible = true;
            this.colSendSMS.VisibleIndex = 3;
            this.colSendSMS.Width = 93;
            // 
            // colShowInWindowState
            // 
            this.colShowInWindowState.Caption = "Окно событий";
            this.colShowInWindowState.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colShowInWindowState.FieldName = "ShowInWindowState";
            this.colShowInWindowState.Name = "colShowInWindowState";
            this.colShowInWindowState.Visible = true;
            this.colShowInWindowState.VisibleIndex = 2;
            this.colShowInWindowState.Width = 93;
            // 
            // colActivationAlarm
            // 
            this.colActivationAlarm.Caption = "Активация тревоги";
            this.colActivationAlarm.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colActivationAlarm.FieldName = "ActivationAlarm";
            this.colActivationAlarm.Name = "colActivationAlarm";
            this.colActivationAlarm.Visible = true;
            this.colActivationAlarm.VisibleIndex = 4;
            // 
            // colActivationDialup
            // 
            this.colActivationDialup.Caption = "Активация дозвона";
            this.colActivationDialup.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colActivationDialup.FieldName = "ActivationDialup";
            this.colActivationDialup.Name = "colActivationDialup";
            this.colActivationDialup.Visible = true;
            this.colActivationDialup.VisibleIndex = 5;
            // 
            // CategoryRuleList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DataSource = typeof(Renvolix.Monitoring.Core.b2b.CategoryRule);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CategoryRuleList";
            this.Size = new System.Drawing.Size(678, 455);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryImportance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageImportance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionOn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
