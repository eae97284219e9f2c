/*
 * Shows the categories held in the shared cache as a read-only grid and lets the user delete one
 * of them. OnSetCommand fills the binding source from the cache. A row change is passed on as a
 * SelectedChanged command, and OnNew sends a new category to the edit view. Delete checks the
 * user's permission, looks for working routes that use the category, asks for confirmation and
 * then removes the category through the cache.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Category {
    using Route = Renvolix.Monitoring.Core.b2b.Route;
	/// <summary>
	/// Класс CategoryList
	/// </summary>
	public class CategoryList : ListControl {
		/// <summary>
		/// Зарезервирована для поддержки конструктора
		/// </summary>
		private IContainer components = null;
        private GridColumn colName;
        private GridColumn colStatus;

		/// <summary>
		/// Конструктор класса CategoryList по умолчанию
		/// </summary>
		#region CategoryList default constructor
		public CategoryList() {
			InitializeComponent();
		}
		#endregion

		#region Protected members

		/// <summary>
		/// Обработчик команды управления
		/// </summary>
		/// <param name="args">Данные команды</param>
		protected override void OnSetCommand(CommandEventArgs args) {
			// Every command replaces the grid's data with the cache's current category list,
			// whatever its kind; args is not read.
			listBindingSource.DataSource = Cache.Instance.GetCategories();
		}
		/// <summary>
		/// Обработчик события "Текущая запись изменена"
		/// </summary>
		/// <param name="sender">Объект, инициировавший событие</param>
		/// <param name="e">Список параметров события</param>
		protected override void OnSelected(object sender, EventArgs e) {
            OnCommand(CommandEventArgs.SelectedChanged( CurrentItem ));
		}
		/// <summary>
		/// Обработчик события "Добавление"
		/// </summary>
		/// <param name="sender">Объект, инициировавший событие</param>
		/// <param name="e">Список параметров события</param>
		protected override void OnNew(object sender, EventArgs e) {
            ViewControl.Edit(CategoryEdit.New());
		}

		/// <summary>
		/// Удаление записи
		/// </summary>
		public override void Delete() {
            // Without edit permission, Delete returns without asking anything.
            UserPermission accessMode = Utils.GetUserPermission(Program.CurrentUser, EntityType.Category);
            if (accessMode.CanEdit) {
                Renvolix.Monitoring.Core.b2b.Category category = CurrentItem as Renvolix.Monitoring.Core.b2b.Category;
                bool existsRoute = false;
                // The scan stops at the first route that has status Works and this category's Id;
                // routes in any other status never change the question that is asked.
                foreach (Route route in Cache.Instance.GetRoutesBase()) {
                    if (route.Status == EntityStatus.Works && category != null && (route.CategoryId == category.Id)) {
                        existsRoute = true;
                        break;
                    }
                }
                // existsRoute only picks the question text, so a yes answer deletes the category
                // either way; when no Category is current, nothing happens.
                if (category != null && DeleteQuestion(existsRoute == true ? Texts.DeleteQuestionCategoryRoute : Texts.DeleteQuestionCategory, category.Name)) {
                    Cache.Instance.DeleteCategory(category.Id);
                }
            }
		}

		/// <summary>
		/// Обработчик события "Уничтожение"
		/// </summary>
		/// <param name="disposing">Указывает, освобождены ли ресурсы</param>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// The grid shows a 16-pixel fixed Status column first, then Name, sorted by name
		/// ascending; the New, Delete and Create-as toolbar buttons are disabled and hidden here.
		/// </summary>
		private void InitializeComponent() {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryList));
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // gridList
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridList.Location = new System.Drawing.Point(0, 29);
            this.gridList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryStatus,
            this.repositoryGroup});
            this.gridList.Size = new System.Drawing.Size(593, 426);
            // 
            // listBindingSource
            // 
            this.listBindingSource.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Group);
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
            this.colName,
            this.colStatus});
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // toolBar
            // 
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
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
            // colName
            // 
            this.colName.Caption = "Название";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 551;
            // 
            // colStatus
            // 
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
            // CategoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CategoryList";
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
