namespace Renvolix.Monitoring.Reports.Selectors
{
    partial class PartnerSelect
    {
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

        #region Код, автоматически созданный в конструкторе компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.repositoryGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControlTransport = new DevExpress.XtraGrid.GridControl();
            this.gridViewTransport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryFuel = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFuel)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryGroup
            // 
            this.repositoryGroup.AutoHeight = false;
            this.repositoryGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryGroup.DisplayMember = "Name";
            this.repositoryGroup.Name = "repositoryGroup";
            this.repositoryGroup.NullText = "< группа не указана >";
            this.repositoryGroup.ValueMember = "Id";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "< группа не указана >";
            this.repositoryItemLookUpEdit1.ValueMember = "Id";
            // 
            // gridControlTransport
            // 
            this.gridControlTransport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTransport.Location = new System.Drawing.Point(0, 0);
            this.gridControlTransport.MainView = this.gridViewTransport;
            this.gridControlTransport.Name = "gridControlTransport";
            this.gridControlTransport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryFuel});
            this.gridControlTransport.Size = new System.Drawing.Size(342, 402);
            this.gridControlTransport.TabIndex = 6;
            this.gridControlTransport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTransport});
            // 
            // gridViewTransport
            // 
            this.gridViewTransport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colNumber});
            this.gridViewTransport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewTransport.GridControl = this.gridControlTransport;
            this.gridViewTransport.Name = "gridViewTransport";
            this.gridViewTransport.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewTransport.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridViewTransport.OptionsCustomization.AllowFilter = false;
            this.gridViewTransport.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTransport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTransport.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewTransport.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewTransport.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTransport.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTransport.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewTransport.OptionsView.ShowGroupPanel = false;
            this.gridViewTransport.OptionsView.ShowIndicator = false;
            this.gridViewTransport.VertScrollTipFieldName = "Name";
            // 
            // colName
            // 
            this.colName.Caption = "Название";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 228;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Телефон";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.Width = 164;
            // 
            // repositoryFuel
            // 
            this.repositoryFuel.AutoHeight = false;
            this.repositoryFuel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryFuel.DisplayFormat.FormatString = "0.0";
            this.repositoryFuel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryFuel.EditFormat.FormatString = "0.0";
            this.repositoryFuel.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryFuel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repositoryFuel.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.repositoryFuel.Name = "repositoryFuel";
            // 
            // PartnerSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlTransport);
            this.Name = "PartnerSelect";
            this.Size = new System.Drawing.Size(342, 402);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFuel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.GridControl gridControlTransport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTransport;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryFuel;
    }
}
