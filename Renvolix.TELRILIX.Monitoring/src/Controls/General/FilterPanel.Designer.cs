namespace Renvolix.TELRILIX.Monitoring.Controls.General {
    using System.ComponentModel;
    using System.Windows.Forms;
    
    public partial class FilterPanel {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Designer generated code
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
            this.treeFilter = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // treeFilter
            // 
            this.treeFilter.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colId});
            this.treeFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeFilter.Location = new System.Drawing.Point(0, 0);
            this.treeFilter.Name = "treeFilter";
            this.treeFilter.OptionsBehavior.AllowIndeterminateCheckState = true;
            this.treeFilter.OptionsBehavior.Editable = false;
            this.treeFilter.OptionsView.ShowCheckBoxes = true;
            this.treeFilter.OptionsView.ShowColumns = false;
            this.treeFilter.OptionsView.ShowFocusedFrame = false;
            this.treeFilter.OptionsView.ShowIndicator = false;
            this.treeFilter.Size = new System.Drawing.Size(341, 392);
            this.treeFilter.TabIndex = 0;
            this.treeFilter.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.treeList1_NodeChanged);
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "treeListColumn1";
            this.colName.Name = "colName";
            this.colName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 255;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "treeListColumn2";
            this.colId.Name = "colId";
            this.colId.Width = 82;
            // 
            // FilterPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeFilter);
            this.Name = "FilterPanel";
            this.Size = new System.Drawing.Size(341, 392);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeFilter)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion
    }
}
