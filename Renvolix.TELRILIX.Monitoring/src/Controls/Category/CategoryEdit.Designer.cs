using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using log4net;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Renvolix.TELRILIX.Monitoring.Controls.Category {
    /// <summary>
    /// Редактирование группы
    /// </summary>
    public partial class CategoryEdit : Renvolix.TELRILIX.Monitoring.Controls.ViewControl {

        /// <summary>
        /// Each BeginInit or SuspendLayout here is paired with EndInit or ResumeLayout at the end.
        /// Event control values load from resources by control name.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryEdit));
            this.imageImportance = new DevExpress.Utils.ImageCollection(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ctrlMotoHours = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.ctrlCameraDataNull = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlCameraOff = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlCountInvalidLocation = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlNeededTO = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlEnterExitObject = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.ctrlStopOverTime = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlSpeedControl = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlGsmOff = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlOpenDoorsAll = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelContro51 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlAKBLow = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelContro52 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlBalanceLow = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelContro53 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlWakeUpInPeriod = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.gridLookUpEditWorkstation = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsWorkstation = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.workstations_colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.workstations_colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabRoute = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.ctrlStopInZone = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.categoryEventControl1 = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new System.Windows.Forms.Label();
            this.gridSensors = new DevExpress.XtraGrid.GridControl();
            this.bsSensors = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlEntranceLate = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ctrlStopOutZone = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlEntranceOutSchedule = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.ctrlEntranceInSchedule = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.ctrlServiceLate = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.ctrlServiceOutSchedule = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.ctrlServiceInSchedule = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlZoneLeave = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.ctrlZoneEntrance = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlOpenDoorOutZone = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlOpenDoorInZone = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryEventControl();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabSensorsRules = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.categoryRuleList1 = new Renvolix.TELRILIX.Monitoring.Controls.Category.CategoryRuleList();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabHistory = new DevExpress.XtraTab.XtraTabPage();
            this.historyView1 = new Renvolix.TELRILIX.Monitoring.Controls.History.HistoryView();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).BeginInit();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageImportance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditWorkstation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkstation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.tabRoute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSensors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSensors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            this.tabSensorsRules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.tabHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.xtraTabControl1);
            this.panelContent.Location = new System.Drawing.Point(0, 24);
            this.panelContent.Size = new System.Drawing.Size(800, 644);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.ImageIndex = 20;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.ImageIndex = 0;
            // 
            // btnToActive
            // 
            this.btnToActive.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToActive.ImageOptions.Image")));
            this.btnToActive.ImageOptions.ImageIndex = 16;
            // 
            // bar1
            // 
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // btnDefault
            // 
            this.btnDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDefault.ImageOptions.Image")));
            this.btnDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDefault.ImageOptions.LargeImage")));
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // imageImportance
            // 
            this.imageImportance.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageImportance.ImageStream")));
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabMain;
            this.xtraTabControl1.Size = new System.Drawing.Size(800, 641);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMain,
            this.tabRoute,
            this.tabSensorsRules,
            this.tabHistory});
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.panelControl1);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(798, 616);
            this.tabMain.Text = "Главное";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(798, 616);
            this.panelControl1.TabIndex = 5;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ctrlMotoHours);
            this.layoutControl2.Controls.Add(this.labelControl23);
            this.layoutControl2.Controls.Add(this.txtPhone);
            this.layoutControl2.Controls.Add(this.ctrlCameraDataNull);
            this.layoutControl2.Controls.Add(this.labelControl22);
            this.layoutControl2.Controls.Add(this.ctrlCameraOff);
            this.layoutControl2.Controls.Add(this.labelControl21);
            this.layoutControl2.Controls.Add(this.ctrlCountInvalidLocation);
            this.layoutControl2.Controls.Add(this.labelControl20);
            this.layoutControl2.Controls.Add(this.ctrlNeededTO);
            this.layoutControl2.Controls.Add(this.labelControl19);
            this.layoutControl2.Controls.Add(this.labelControl17);
            this.layoutControl2.Controls.Add(this.ctrlEnterExitObject);
            this.layoutControl2.Controls.Add(this.txtEmail);
            this.layoutControl2.Controls.Add(this.label6);
            this.layoutControl2.Controls.Add(this.ctrlStopOverTime);
            this.layoutControl2.Controls.Add(this.labelControl16);
            this.layoutControl2.Controls.Add(this.labelControl15);
            this.layoutControl2.Controls.Add(this.ctrlSpeedControl);
            this.layoutControl2.Controls.Add(this.labelControl14);
            this.layoutControl2.Controls.Add(this.ctrlGsmOff);
            this.layoutControl2.Controls.Add(this.labelControl4);
            this.layoutControl2.Controls.Add(this.ctrlOpenDoorsAll);
            this.layoutControl2.Controls.Add(this.labelContro51);
            this.layoutControl2.Controls.Add(this.ctrlAKBLow);
            this.layoutControl2.Controls.Add(this.labelContro52);
            this.layoutControl2.Controls.Add(this.ctrlBalanceLow);
            this.layoutControl2.Controls.Add(this.labelContro53);
            this.layoutControl2.Controls.Add(this.ctrlWakeUpInPeriod);
            this.layoutControl2.Controls.Add(this.gridLookUpEditWorkstation);
            this.layoutControl2.Controls.Add(this.label2);
            this.layoutControl2.Controls.Add(this.label1);
            this.layoutControl2.Controls.Add(this.layoutControl3);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem67});
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(710, 276, 493, 551);
            this.layoutControl2.OptionsView.DragFadeAnimationFrameCount = 0;
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(798, 616);
            this.layoutControl2.TabIndex = 5;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ctrlMotoHours
            // 
            this.ctrlMotoHours.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlMotoHours.Appearance.Options.UseBackColor = true;
            this.ctrlMotoHours.CheckSMSVisible = true;
            this.ctrlMotoHours.ChkLineVisible = true;
            this.ctrlMotoHours.DateTimeView = Renvolix.Monitoring.Core.Type.twoSpin;
            this.ctrlMotoHours.DefaultParamValue = 0;
            this.ctrlMotoHours.EditMode = false;
            this.ctrlMotoHours.EventName = "Моточасы";
            this.ctrlMotoHours.Location = new System.Drawing.Point(492, 406);
            this.ctrlMotoHours.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlMotoHours.MaximumSize = new System.Drawing.Size(298, 26);
            this.ctrlMotoHours.MaxParamValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ctrlMotoHours.MinimumSize = new System.Drawing.Size(298, 26);
            this.ctrlMotoHours.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlMotoHours.Name = "ctrlMotoHours";
            this.ctrlMotoHours.ParamVisible = true;
            this.ctrlMotoHours.Size = new System.Drawing.Size(298, 26);
            this.ctrlMotoHours.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlMotoHours.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlMotoHours.spinEditMaxValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.ctrlMotoHours.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlMotoHours.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlMotoHours.spinEditMinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ctrlMotoHours.spinEditTextPattern = "";
            this.ctrlMotoHours.TabIndex = 114;
            this.ctrlMotoHours.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlMotoHours.Value")));
            // 
            // labelControl23
            // 
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl23.Location = new System.Drawing.Point(418, 406);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(70, 13);
            this.labelControl23.StyleController = this.layoutControl2;
            this.labelControl23.TabIndex = 113;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(418, 84);
            this.txtPhone.MenuManager = this.barManager;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPhone.Properties.MaxLength = 240;
            this.txtPhone.Size = new System.Drawing.Size(368, 20);
            this.txtPhone.StyleController = this.layoutControl2;
            this.txtPhone.TabIndex = 112;
            // 
            // ctrlCameraDataNull
            // 
            this.ctrlCameraDataNull.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlCameraDataNull.Appearance.Options.UseBackColor = true;
            this.ctrlCameraDataNull.CheckSMSVisible = true;
            this.ctrlCameraDataNull.ChkLineVisible = true;
            this.ctrlCameraDataNull.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlCameraDataNull.DefaultParamValue = 5;
            this.ctrlCameraDataNull.EditMode = false;
            this.ctrlCameraDataNull.EventName = "Понижение баланса";
            this.ctrlCameraDataNull.Location = new System.Drawing.Point(492, 496);
            this.ctrlCameraDataNull.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlCameraDataNull.MaximumSize = new System.Drawing.Size(298, 26);
            this.ctrlCameraDataNull.MaxParamValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.ctrlCameraDataNull.MinimumSize = new System.Drawing.Size(298, 26);
            this.ctrlCameraDataNull.MinParamValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.ctrlCameraDataNull.Name = "ctrlCameraDataNull";
            this.ctrlCameraDataNull.ParamVisible = true;
            this.ctrlCameraDataNull.Size = new System.Drawing.Size(298, 26);
            this.ctrlCameraDataNull.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlCameraDataNull.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlCameraDataNull.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlCameraDataNull.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlCameraDataNull.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlCameraDataNull.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlCameraDataNull.TabIndex = 107;
            this.ctrlCameraDataNull.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlCameraDataNull.Value")));
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl22.Location = new System.Drawing.Point(418, 496);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(70, 13);
            this.labelControl22.StyleController = this.layoutControl2;
            this.labelControl22.TabIndex = 105;
            // 
            // ctrlCameraOff
            // 
            this.ctrlCameraOff.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlCameraOff.Appearance.Options.UseBackColor = true;
            this.ctrlCameraOff.CheckSMSVisible = true;
            this.ctrlCameraOff.ChkLineVisible = true;
            this.ctrlCameraOff.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlCameraOff.DefaultParamValue = 0;
            this.ctrlCameraOff.EditMode = false;
            this.ctrlCameraOff.EventName = "Понижение баланса";
            this.ctrlCameraOff.Location = new System.Drawing.Point(492, 466);
            this.ctrlCameraOff.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlCameraOff.MaximumSize = new System.Drawing.Size(298, 26);
            this.ctrlCameraOff.MaxParamValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.ctrlCameraOff.MinimumSize = new System.Drawing.Size(298, 26);
            this.ctrlCameraOff.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlCameraOff.Name = "ctrlCameraOff";
            this.ctrlCameraOff.ParamVisible = true;
            this.ctrlCameraOff.Size = new System.Drawing.Size(298, 26);
            this.ctrlCameraOff.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlCameraOff.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlCameraOff.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlCameraOff.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlCameraOff.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlCameraOff.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlCameraOff.TabIndex = 106;
            this.ctrlCameraOff.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlCameraOff.Value")));
            // 
            // labelControl21
            // 
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl21.Location = new System.Drawing.Point(418, 466);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(70, 13);
            this.labelControl21.StyleController = this.layoutControl2;
            this.labelControl21.TabIndex = 104;
            // 
            // ctrlCountInvalidLocation
            // 
            this.ctrlCountInvalidLocation.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlCountInvalidLocation.Appearance.Options.UseBackColor = true;
            this.ctrlCountInvalidLocation.CheckSMSVisible = true;
            this.ctrlCountInvalidLocation.ChkLineVisible = true;
            this.ctrlCountInvalidLocation.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlCountInvalidLocation.DefaultParamValue = 10;
            this.ctrlCountInvalidLocation.EditMode = false;
            this.ctrlCountInvalidLocation.EventName = "Понижение баланса";
            this.ctrlCountInvalidLocation.Location = new System.Drawing.Point(492, 436);
            this.ctrlCountInvalidLocation.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlCountInvalidLocation.MaximumSize = new System.Drawing.Size(298, 26);
            this.ctrlCountInvalidLocation.MaxParamValue = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.ctrlCountInvalidLocation.MinimumSize = new System.Drawing.Size(298, 26);
            this.ctrlCountInvalidLocation.MinParamValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ctrlCountInvalidLocation.Name = "ctrlCountInvalidLocation";
            this.ctrlCountInvalidLocation.ParamVisible = true;
            this.ctrlCountInvalidLocation.Size = new System.Drawing.Size(298, 26);
            this.ctrlCountInvalidLocation.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlCountInvalidLocation.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlCountInvalidLocation.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlCountInvalidLocation.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlCountInvalidLocation.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlCountInvalidLocation.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlCountInvalidLocation.TabIndex = 105;
            this.ctrlCountInvalidLocation.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlCountInvalidLocation.Value")));
            // 
            // labelControl20
            // 
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl20.Location = new System.Drawing.Point(418, 436);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(70, 13);
            this.labelControl20.StyleController = this.layoutControl2;
            this.labelControl20.TabIndex = 103;
            // 
            // ctrlNeededTO
            // 
            this.ctrlNeededTO.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlNeededTO.Appearance.Options.UseBackColor = true;
            this.ctrlNeededTO.CheckSMSVisible = true;
            this.ctrlNeededTO.ChkLineVisible = true;
            this.ctrlNeededTO.DateTimeView = Renvolix.Monitoring.Core.Type.twoSpin;
            this.ctrlNeededTO.DefaultParamValue = 0;
            this.ctrlNeededTO.EditMode = false;
            this.ctrlNeededTO.EventName = "Необходимость ТО";
            this.ctrlNeededTO.Location = new System.Drawing.Point(492, 376);
            this.ctrlNeededTO.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlNeededTO.MaximumSize = new System.Drawing.Size(298, 26);
            this.ctrlNeededTO.MaxParamValue = new decimal(new int[] {
            24000,
            0,
            0,
            0});
            this.ctrlNeededTO.MinimumSize = new System.Drawing.Size(298, 26);
            this.ctrlNeededTO.MinParamValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlNeededTO.Name = "ctrlNeededTO";
            this.ctrlNeededTO.ParamVisible = true;
            this.ctrlNeededTO.Size = new System.Drawing.Size(298, 26);
            this.ctrlNeededTO.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlNeededTO.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlNeededTO.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlNeededTO.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlNeededTO.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlNeededTO.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlNeededTO.TabIndex = 103;
            this.ctrlNeededTO.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlNeededTO.Value")));
            // 
            // labelControl19
            // 
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl19.Location = new System.Drawing.Point(418, 376);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(70, 13);
            this.labelControl19.StyleController = this.layoutControl2;
            this.labelControl19.TabIndex = 102;
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Location = new System.Drawing.Point(418, 226);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(70, 13);
            this.labelControl17.StyleController = this.layoutControl2;
            this.labelControl17.TabIndex = 96;
            // 
            // ctrlEnterExitObject
            // 
            this.ctrlEnterExitObject.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlEnterExitObject.Appearance.Options.UseBackColor = true;
            this.ctrlEnterExitObject.CheckSMSVisible = true;
            this.ctrlEnterExitObject.ChkLineVisible = true;
            this.ctrlEnterExitObject.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlEnterExitObject.DefaultParamValue = 30;
            this.ctrlEnterExitObject.EditMode = false;
            this.ctrlEnterExitObject.EventName = "Въезд/выезд из объекта";
            this.ctrlEnterExitObject.Location = new System.Drawing.Point(492, 226);
            this.ctrlEnterExitObject.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlEnterExitObject.MaximumSize = new System.Drawing.Size(298, 26);
            this.ctrlEnterExitObject.MaxParamValue = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.ctrlEnterExitObject.MinimumSize = new System.Drawing.Size(298, 26);
            this.ctrlEnterExitObject.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlEnterExitObject.Name = "ctrlEnterExitObject";
            this.ctrlEnterExitObject.ParamVisible = false;
            this.ctrlEnterExitObject.Size = new System.Drawing.Size(298, 26);
            this.ctrlEnterExitObject.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlEnterExitObject.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlEnterExitObject.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlEnterExitObject.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlEnterExitObject.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlEnterExitObject.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlEnterExitObject.TabIndex = 97;
            this.ctrlEnterExitObject.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlEnterExitObject.Value")));
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(418, 60);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.MaxLength = 80;
            this.txtEmail.Size = new System.Drawing.Size(368, 20);
            this.txtEmail.StyleController = this.layoutControl2;
            this.txtEmail.TabIndex = 111;
            // 
            // label6
            // 
            this.label6.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources._1383757448_Forward;
            this.label6.Location = new System.Drawing.Point(764, 109);
            this.label6.MaximumSize = new System.Drawing.Size(20, 20);
            this.label6.MinimumSize = new System.Drawing.Size(20, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 20);
            this.label6.TabIndex = 97;
            this.toolTipController1.SetToolTip(this.label6, "Продублировать по почте");
            // 
            // ctrlStopOverTime
            // 
            this.ctrlStopOverTime.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlStopOverTime.Appearance.Options.UseBackColor = true;
            this.ctrlStopOverTime.CheckSMSVisible = true;
            this.ctrlStopOverTime.ChkLineVisible = true;
            this.ctrlStopOverTime.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlStopOverTime.DefaultParamValue = 30;
            this.ctrlStopOverTime.EditMode = false;
            this.ctrlStopOverTime.EventName = "Остановка на время более";
            this.ctrlStopOverTime.Location = new System.Drawing.Point(492, 196);
            this.ctrlStopOverTime.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlStopOverTime.MaximumSize = new System.Drawing.Size(298, 20);
            this.ctrlStopOverTime.MaxParamValue = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.ctrlStopOverTime.MinimumSize = new System.Drawing.Size(298, 26);
            this.ctrlStopOverTime.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlStopOverTime.Name = "ctrlStopOverTime";
            this.ctrlStopOverTime.ParamVisible = true;
            this.ctrlStopOverTime.Size = new System.Drawing.Size(298, 26);
            this.ctrlStopOverTime.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlStopOverTime.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlStopOverTime.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlStopOverTime.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlStopOverTime.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlStopOverTime.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlStopOverTime.TabIndex = 96;
            this.ctrlStopOverTime.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlStopOverTime.Value")));
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl16.Location = new System.Drawing.Point(418, 196);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(70, 13);
            this.labelControl16.StyleController = this.layoutControl2;
            this.labelControl16.TabIndex = 95;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(418, 166);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(70, 13);
            this.labelControl15.StyleController = this.layoutControl2;
            this.labelControl15.TabIndex = 94;
            // 
            // ctrlSpeedControl
            // 
            this.ctrlSpeedControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlSpeedControl.Appearance.Options.UseBackColor = true;
            this.ctrlSpeedControl.CheckSMSVisible = true;
            this.ctrlSpeedControl.ChkLineVisible = true;
            this.ctrlSpeedControl.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlSpeedControl.DefaultParamValue = 160;
            this.ctrlSpeedControl.EditMode = false;
            this.ctrlSpeedControl.EventName = "Превышение скорости";
            this.ctrlSpeedControl.Location = new System.Drawing.Point(492, 166);
            this.ctrlSpeedControl.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSpeedControl.MaximumSize = new System.Drawing.Size(298, 20);
            this.ctrlSpeedControl.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlSpeedControl.MinimumSize = new System.Drawing.Size(298, 26);
            this.ctrlSpeedControl.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlSpeedControl.Name = "ctrlSpeedControl";
            this.ctrlSpeedControl.ParamVisible = true;
            this.ctrlSpeedControl.Size = new System.Drawing.Size(298, 26);
            this.ctrlSpeedControl.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlSpeedControl.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlSpeedControl.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlSpeedControl.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlSpeedControl.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlSpeedControl.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlSpeedControl.TabIndex = 80;
            this.ctrlSpeedControl.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlSpeedControl.Value")));
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(418, 136);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(70, 13);
            this.labelControl14.StyleController = this.layoutControl2;
            this.labelControl14.TabIndex = 89;
            this.labelControl14.Visible = false;
            // 
            // ctrlGsmOff
            // 
            this.ctrlGsmOff.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlGsmOff.Appearance.Options.UseBackColor = true;
            this.ctrlGsmOff.CheckSMSVisible = true;
            this.ctrlGsmOff.ChkLineVisible = true;
            this.ctrlGsmOff.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlGsmOff.DefaultParamValue = 0;
            this.ctrlGsmOff.EditMode = false;
            this.ctrlGsmOff.EventName = "Потеря связи";
            this.ctrlGsmOff.Location = new System.Drawing.Point(492, 136);
            this.ctrlGsmOff.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlGsmOff.MaximumSize = new System.Drawing.Size(400, 0);
            this.ctrlGsmOff.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlGsmOff.MinimumSize = new System.Drawing.Size(298, 0);
            this.ctrlGsmOff.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlGsmOff.Name = "ctrlGsmOff";
            this.ctrlGsmOff.ParamVisible = true;
            this.ctrlGsmOff.Size = new System.Drawing.Size(298, 26);
            this.ctrlGsmOff.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlGsmOff.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlGsmOff.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlGsmOff.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlGsmOff.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlGsmOff.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlGsmOff.TabIndex = 79;
            this.ctrlGsmOff.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlGsmOff.Value")));
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(418, 256);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.StyleController = this.layoutControl2;
            this.labelControl4.TabIndex = 88;
            // 
            // ctrlOpenDoorsAll
            // 
            this.ctrlOpenDoorsAll.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlOpenDoorsAll.Appearance.Options.UseBackColor = true;
            this.ctrlOpenDoorsAll.CheckSMSVisible = true;
            this.ctrlOpenDoorsAll.ChkLineVisible = true;
            this.ctrlOpenDoorsAll.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlOpenDoorsAll.DefaultParamValue = 0;
            this.ctrlOpenDoorsAll.EditMode = false;
            this.ctrlOpenDoorsAll.EventName = "Открытие всех дверей";
            this.ctrlOpenDoorsAll.Location = new System.Drawing.Point(492, 256);
            this.ctrlOpenDoorsAll.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlOpenDoorsAll.MaximumSize = new System.Drawing.Size(298, 26);
            this.ctrlOpenDoorsAll.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlOpenDoorsAll.MinimumSize = new System.Drawing.Size(298, 26);
            this.ctrlOpenDoorsAll.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlOpenDoorsAll.Name = "ctrlOpenDoorsAll";
            this.ctrlOpenDoorsAll.ParamVisible = false;
            this.ctrlOpenDoorsAll.Size = new System.Drawing.Size(298, 26);
            this.ctrlOpenDoorsAll.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlOpenDoorsAll.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlOpenDoorsAll.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlOpenDoorsAll.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlOpenDoorsAll.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlOpenDoorsAll.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlOpenDoorsAll.TabIndex = 78;
            this.ctrlOpenDoorsAll.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlOpenDoorsAll.Value")));
            // 
            // labelContro51
            // 
            this.labelContro51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelContro51.Location = new System.Drawing.Point(418, 346);
            this.labelContro51.Name = "labelContro51";
            this.labelContro51.Size = new System.Drawing.Size(70, 13);
            this.labelContro51.StyleController = this.layoutControl2;
            this.labelContro51.TabIndex = 101;
            // 
            // ctrlAKBLow
            // 
            this.ctrlAKBLow.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlAKBLow.Appearance.Options.UseBackColor = true;
            this.ctrlAKBLow.CheckSMSVisible = true;
            this.ctrlAKBLow.ChkLineVisible = true;
            this.ctrlAKBLow.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlAKBLow.DefaultParamValue = 0;
            this.ctrlAKBLow.EditMode = false;
            this.ctrlAKBLow.EventName = "Уровень АКБ";
            this.ctrlAKBLow.Location = new System.Drawing.Point(492, 346);
            this.ctrlAKBLow.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlAKBLow.MaximumSize = new System.Drawing.Size(298, 26);
            this.ctrlAKBLow.MaxParamValue = new decimal(new int[] {
            24000,
            0,
            0,
            0});
            this.ctrlAKBLow.MinimumSize = new System.Drawing.Size(298, 26);
            this.ctrlAKBLow.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlAKBLow.Name = "ctrlAKBLow";
            this.ctrlAKBLow.ParamVisible = true;
            this.ctrlAKBLow.Size = new System.Drawing.Size(298, 26);
            this.ctrlAKBLow.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlAKBLow.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlAKBLow.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlAKBLow.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlAKBLow.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlAKBLow.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlAKBLow.spinEditTextPattern = "n3";
            this.ctrlAKBLow.TabIndex = 102;
            this.ctrlAKBLow.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlAKBLow.Value")));
            // 
            // labelContro52
            // 
            this.labelContro52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelContro52.Location = new System.Drawing.Point(418, 316);
            this.labelContro52.Name = "labelContro52";
            this.labelContro52.Size = new System.Drawing.Size(70, 13);
            this.labelContro52.StyleController = this.layoutControl2;
            this.labelContro52.TabIndex = 103;
            // 
            // ctrlBalanceLow
            // 
            this.ctrlBalanceLow.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlBalanceLow.Appearance.Options.UseBackColor = true;
            this.ctrlBalanceLow.CheckSMSVisible = true;
            this.ctrlBalanceLow.ChkLineVisible = true;
            this.ctrlBalanceLow.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlBalanceLow.DefaultParamValue = 0;
            this.ctrlBalanceLow.EditMode = false;
            this.ctrlBalanceLow.EventName = "Понижение баланса";
            this.ctrlBalanceLow.Location = new System.Drawing.Point(492, 316);
            this.ctrlBalanceLow.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBalanceLow.MaximumSize = new System.Drawing.Size(298, 26);
            this.ctrlBalanceLow.MaxParamValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.ctrlBalanceLow.MinimumSize = new System.Drawing.Size(298, 26);
            this.ctrlBalanceLow.MinParamValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.ctrlBalanceLow.Name = "ctrlBalanceLow";
            this.ctrlBalanceLow.ParamVisible = true;
            this.ctrlBalanceLow.Size = new System.Drawing.Size(298, 26);
            this.ctrlBalanceLow.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlBalanceLow.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlBalanceLow.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlBalanceLow.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlBalanceLow.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlBalanceLow.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlBalanceLow.TabIndex = 104;
            this.ctrlBalanceLow.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlBalanceLow.Value")));
            // 
            // labelContro53
            // 
            this.labelContro53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelContro53.Location = new System.Drawing.Point(418, 286);
            this.labelContro53.Name = "labelContro53";
            this.labelContro53.Size = new System.Drawing.Size(70, 13);
            this.labelContro53.StyleController = this.layoutControl2;
            this.labelContro53.TabIndex = 105;
            // 
            // ctrlWakeUpInPeriod
            // 
            this.ctrlWakeUpInPeriod.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlWakeUpInPeriod.Appearance.Options.UseBackColor = true;
            this.ctrlWakeUpInPeriod.CheckSMSVisible = true;
            this.ctrlWakeUpInPeriod.ChkLineVisible = true;
            this.ctrlWakeUpInPeriod.DateTimeView = Renvolix.Monitoring.Core.Type.twoDateTime;
            this.ctrlWakeUpInPeriod.DefaultParamValue = 0;
            this.ctrlWakeUpInPeriod.EditMode = false;
            this.ctrlWakeUpInPeriod.EventName = "Просыпание в период";
            this.ctrlWakeUpInPeriod.Location = new System.Drawing.Point(492, 286);
            this.ctrlWakeUpInPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlWakeUpInPeriod.MaximumSize = new System.Drawing.Size(298, 26);
            this.ctrlWakeUpInPeriod.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlWakeUpInPeriod.MinimumSize = new System.Drawing.Size(298, 26);
            this.ctrlWakeUpInPeriod.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlWakeUpInPeriod.Name = "ctrlWakeUpInPeriod";
            this.ctrlWakeUpInPeriod.ParamVisible = true;
            this.ctrlWakeUpInPeriod.Size = new System.Drawing.Size(298, 26);
            this.ctrlWakeUpInPeriod.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlWakeUpInPeriod.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlWakeUpInPeriod.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlWakeUpInPeriod.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlWakeUpInPeriod.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlWakeUpInPeriod.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlWakeUpInPeriod.TabIndex = 106;
            this.ctrlWakeUpInPeriod.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlWakeUpInPeriod.Value")));
            // 
            // gridLookUpEditWorkstation
            // 
            this.gridLookUpEditWorkstation.Location = new System.Drawing.Point(418, 36);
            this.gridLookUpEditWorkstation.Name = "gridLookUpEditWorkstation";
            this.gridLookUpEditWorkstation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditWorkstation.Properties.DataSource = this.bsWorkstation;
            this.gridLookUpEditWorkstation.Properties.DisplayMember = "Name";
            this.gridLookUpEditWorkstation.Properties.NullText = "< не выбрано >";
            this.gridLookUpEditWorkstation.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEditWorkstation.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridLookUpEditWorkstation.Properties.ValueMember = "Id";
            this.gridLookUpEditWorkstation.Size = new System.Drawing.Size(368, 20);
            this.gridLookUpEditWorkstation.StyleController = this.layoutControl2;
            this.gridLookUpEditWorkstation.TabIndex = 18;
            // 
            // bsWorkstation
            // 
            this.bsWorkstation.DataSource = typeof(Renvolix.Monitoring.Core.b2b.Workstation);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.workstations_colName,
            this.workstations_colStatus});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // workstations_colName
            // 
            this.workstations_colName.Caption = "Название";
            this.workstations_colName.FieldName = "Name";
            this.workstations_colName.Name = "workstations_colName";
            this.workstations_colName.Visible = true;
            this.workstations_colName.VisibleIndex = 0;
            this.workstations_colName.Width = 281;
            // 
            // workstations_colStatus
            // 
            this.workstations_colStatus.Caption = "Статус";
            this.workstations_colStatus.ColumnEdit = this.repositoryItemImageComboBox1;
            this.workstations_colStatus.FieldName = "Status";
            this.workstations_colStatus.Name = "workstations_colStatus";
            this.workstations_colStatus.Visible = true;
            this.workstations_colStatus.VisibleIndex = 1;
            this.workstations_colStatus.Width = 100;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageStatus;
            // 
            // label2
            // 
            this.label2.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.window_state;
            this.label2.Location = new System.Drawing.Point(738, 109);
            this.label2.MaximumSize = new System.Drawing.Size(20, 20);
            this.label2.MinimumSize = new System.Drawing.Size(20, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 20);
            this.label2.TabIndex = 93;
            this.toolTipController1.SetToolTip(this.label2, "Отображать событие в окне событий");
            // 
            // label1
            // 
            this.label1.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.line_event;
            this.label1.Location = new System.Drawing.Point(711, 109);
            this.label1.MaximumSize = new System.Drawing.Size(20, 20);
            this.label1.MinimumSize = new System.Drawing.Size(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 20);
            this.label1.TabIndex = 92;
            this.toolTipController1.SetToolTip(this.label1, "Отображать событие в строке маршрута");
            // 
            // layoutControl3
            // 
            this.layoutControl3.Location = new System.Drawing.Point(101, 38);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup5;
            this.layoutControl3.Size = new System.Drawing.Size(100, 20);
            this.layoutControl3.TabIndex = 72;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(100, 20);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(418, 12);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 40;
            this.txtName.Size = new System.Drawing.Size(368, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 4;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.layoutControl3;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(215, 31);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AllowCustomizeChildren = false;
            this.layoutControlGroup4.CustomizationFormText = "Root";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.emptySpaceItem3,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.simpleSeparator4,
            this.layoutControlItem32,
            this.simpleSeparator8,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem39,
            this.layoutControlItem38,
            this.layoutControlItem40,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem17,
            this.layoutControlItem7,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem63,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.lciPhone,
            this.layoutControlItem1,
            this.layoutControlItem59,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(798, 616);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.txtName;
            this.layoutControlItemName.CustomizationFormText = "Наименование";
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(778, 24);
            this.layoutControlItemName.Text = "Наименование*";
            this.layoutControlItemName.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.label1;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(699, 97);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(26, 26);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(26, 26);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.label2;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(726, 97);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(26, 26);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(26, 26);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.emptySpaceItem3.CustomizationFormText = "Событие";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 97);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(478, 26);
            this.emptySpaceItem3.Text = "Событие";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(394, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 96);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(778, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.CustomizationFormText = "simpleSeparator2";
            this.simpleSeparator2.Location = new System.Drawing.Point(478, 97);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(1, 26);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.CustomizationFormText = "simpleSeparator4";
            this.simpleSeparator4.Location = new System.Drawing.Point(725, 97);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(1, 26);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.gridLookUpEditWorkstation;
            this.layoutControlItem32.CustomizationFormText = "АРМ администратора*";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(778, 24);
            this.layoutControlItem32.Text = "АРМ администратора*";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(394, 13);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.CustomizationFormText = "simpleSeparator8";
            this.simpleSeparator8.Location = new System.Drawing.Point(0, 123);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(778, 1);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.ctrlGsmOff;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(480, 124);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(298, 30);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.labelControl14;
            this.layoutControlItem35.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem35.Text = "Потеря связи - в случае отсутствия координат от ТС более, мин";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.ctrlSpeedControl;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(480, 154);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(360, 30);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(298, 30);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.labelControl15;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 154);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem37.Text = "Превышение скорости более, км/ч";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.ctrlStopOverTime;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(480, 184);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(298, 30);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.labelControl16;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem38.Text = "Остановка на время более, мин.";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.label6;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(752, 97);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(26, 26);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(26, 26);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.txtEmail;
            this.layoutControlItem42.CustomizationFormText = "Email";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(778, 24);
            this.layoutControlItem42.Text = "Email";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.ctrlEnterExitObject;
            this.layoutControlItem43.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem43.Location = new System.Drawing.Point(480, 214);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(298, 30);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.labelControl17;
            this.layoutControlItem44.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem44.Text = "Въезд/Выезд из зоны\u00A0(радиуса)\u00A0объекта";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.labelControl4;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem17.Text = "Открытие всех дверей одновременно";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ctrlOpenDoorsAll;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(480, 244);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(298, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.labelContro51;
            this.layoutControlItem51.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItem51.Name = "item0";
            this.layoutControlItem51.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem51.Text = "Уровень АКБ, В";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.labelContro52;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem52";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 304);
            this.layoutControlItem52.Name = "item2";
            this.layoutControlItem52.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem52.Text = "Баланс, руб";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.labelContro53;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 274);
            this.layoutControlItem53.Name = "item4";
            this.layoutControlItem53.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem53.Text = "Машина проснулась..., чч:мм";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.ctrlWakeUpInPeriod;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem63.Location = new System.Drawing.Point(480, 274);
            this.layoutControlItem63.MaxSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem63.Name = "item5";
            this.layoutControlItem63.Size = new System.Drawing.Size(298, 30);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.ctrlAKBLow;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem61.Location = new System.Drawing.Point(480, 334);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem61.Name = "item1";
            this.layoutControlItem61.Size = new System.Drawing.Size(298, 30);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.ctrlBalanceLow;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem62";
            this.layoutControlItem62.Location = new System.Drawing.Point(480, 304);
            this.layoutControlItem62.MaxSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem62.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem62.Name = "item3";
            this.layoutControlItem62.Size = new System.Drawing.Size(298, 30);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.labelControl19;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem48.Text = "Плановое ТО (за сколько км оповещать, интервал прохождения ТО в км)";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.ctrlNeededTO;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(480, 364);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(298, 30);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.labelControl20;
            this.layoutControlItem50.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 424);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem50.Text = "Количество невалидных локаций";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.ctrlCountInvalidLocation;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(480, 424);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(298, 30);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.labelControl21;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 454);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem55.Text = "Количество пустых избражений с камеры";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.ctrlCameraOff;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(480, 454);
            this.layoutControlItem56.MaxSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(298, 30);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.labelControl22;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 484);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(480, 112);
            this.layoutControlItem57.Text = "Время получения изображения после включения ТС, в мин";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.ctrlCameraDataNull;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.Location = new System.Drawing.Point(480, 484);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(298, 112);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // lciPhone
            // 
            this.lciPhone.Control = this.txtPhone;
            this.lciPhone.CustomizationFormText = "Телефон";
            this.lciPhone.Location = new System.Drawing.Point(0, 72);
            this.lciPhone.Name = "lciPhone";
            this.lciPhone.Size = new System.Drawing.Size(778, 24);
            this.lciPhone.Text = "Телефон";
            this.lciPhone.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl23;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 394);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(480, 30);
            this.layoutControlItem1.Text = "Моточаcы (за сколько часов оповещать, интервал прохождения ТО в часах)";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(394, 13);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.ctrlMotoHours;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem59.Location = new System.Drawing.Point(480, 394);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(298, 30);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(298, 30);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.emptySpaceItem1.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.emptySpaceItem1.Location = new System.Drawing.Point(479, 97);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(220, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(220, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(220, 26);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "Индикация";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(394, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // tabRoute
            // 
            this.tabRoute.Controls.Add(this.layoutControl4);
            this.tabRoute.Name = "tabRoute";
            this.tabRoute.Size = new System.Drawing.Size(837, 328);
            this.tabRoute.Text = "На маршруте";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.ctrlStopInZone);
            this.layoutControl4.Controls.Add(this.categoryEventControl1);
            this.layoutControl4.Controls.Add(this.labelControl18);
            this.layoutControl4.Controls.Add(this.label7);
            this.layoutControl4.Controls.Add(this.gridSensors);
            this.layoutControl4.Controls.Add(this.labelControl13);
            this.layoutControl4.Controls.Add(this.ctrlEntranceLate);
            this.layoutControl4.Controls.Add(this.label5);
            this.layoutControl4.Controls.Add(this.label4);
            this.layoutControl4.Controls.Add(this.label3);
            this.layoutControl4.Controls.Add(this.ctrlStopOutZone);
            this.layoutControl4.Controls.Add(this.labelControl8);
            this.layoutControl4.Controls.Add(this.labelControl9);
            this.layoutControl4.Controls.Add(this.labelControl10);
            this.layoutControl4.Controls.Add(this.labelControl11);
            this.layoutControl4.Controls.Add(this.labelControl2);
            this.layoutControl4.Controls.Add(this.labelControl12);
            this.layoutControl4.Controls.Add(this.ctrlEntranceOutSchedule);
            this.layoutControl4.Controls.Add(this.ctrlEntranceInSchedule);
            this.layoutControl4.Controls.Add(this.ctrlServiceLate);
            this.layoutControl4.Controls.Add(this.ctrlServiceOutSchedule);
            this.layoutControl4.Controls.Add(this.ctrlServiceInSchedule);
            this.layoutControl4.Controls.Add(this.labelControl7);
            this.layoutControl4.Controls.Add(this.labelControl6);
            this.layoutControl4.Controls.Add(this.ctrlZoneLeave);
            this.layoutControl4.Controls.Add(this.ctrlZoneEntrance);
            this.layoutControl4.Controls.Add(this.labelControl3);
            this.layoutControl4.Controls.Add(this.ctrlOpenDoorOutZone);
            this.layoutControl4.Controls.Add(this.labelControl5);
            this.layoutControl4.Controls.Add(this.ctrlOpenDoorInZone);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29});
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(808, 262, 690, 663);
            this.layoutControl4.Root = this.layoutControlGroup11;
            this.layoutControl4.Size = new System.Drawing.Size(837, 328);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // ctrlStopInZone
            // 
            this.ctrlStopInZone.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlStopInZone.Appearance.Options.UseBackColor = true;
            this.ctrlStopInZone.ChkLineVisible = true;
            this.ctrlStopInZone.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlStopInZone.DefaultParamValue = 0;
            this.ctrlStopInZone.EditMode = false;
            this.ctrlStopInZone.EventName = "Остановка в зоне контроля объектов на время более, мин";
            this.ctrlStopInZone.Location = new System.Drawing.Point(522, 376);
            this.ctrlStopInZone.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlStopInZone.MaximumSize = new System.Drawing.Size(295, 20);
            this.ctrlStopInZone.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlStopInZone.MinimumSize = new System.Drawing.Size(295, 26);
            this.ctrlStopInZone.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlStopInZone.Name = "ctrlStopInZone";
            this.ctrlStopInZone.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.ctrlStopInZone.ParamVisible = true;
            this.ctrlStopInZone.Size = new System.Drawing.Size(295, 26);
            this.ctrlStopInZone.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlStopInZone.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlStopInZone.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlStopInZone.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlStopInZone.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlStopInZone.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlStopInZone.TabIndex = 74;
            this.ctrlStopInZone.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlStopInZone.Value")));
            // 
            // categoryEventControl1
            // 
            this.categoryEventControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.categoryEventControl1.Appearance.Options.UseBackColor = true;
            this.categoryEventControl1.ChkLineVisible = false;
            this.categoryEventControl1.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.categoryEventControl1.DefaultParamValue = 0;
            this.categoryEventControl1.EditMode = false;
            this.categoryEventControl1.EventName = null;
            this.categoryEventControl1.Location = new System.Drawing.Point(12, 775);
            this.categoryEventControl1.Margin = new System.Windows.Forms.Padding(0);
            this.categoryEventControl1.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.categoryEventControl1.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.categoryEventControl1.Name = "categoryEventControl1";
            this.categoryEventControl1.ParamVisible = false;
            this.categoryEventControl1.Size = new System.Drawing.Size(813, 1);
            this.categoryEventControl1.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.categoryEventControl1.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.categoryEventControl1.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.categoryEventControl1.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.categoryEventControl1.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.categoryEventControl1.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.categoryEventControl1.TabIndex = 99;
            this.categoryEventControl1.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("categoryEventControl1.Value")));
            // 
            // labelControl18
            // 
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl18.Location = new System.Drawing.Point(27, 377);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(488, 13);
            this.labelControl18.StyleController = this.layoutControl4;
            this.labelControl18.TabIndex = 86;
            this.labelControl18.Text = "Остановка в зоне контроля объектов на время более, мин";
            // 
            // label7
            // 
            this.label7.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources._1383757448_Forward;
            this.label7.Location = new System.Drawing.Point(804, 175);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 20);
            this.label7.TabIndex = 98;
            this.toolTipController1.SetToolTip(this.label7, "Продублировать по почте");
            // 
            // gridSensors
            // 
            this.gridSensors.DataSource = this.bsSensors;
            this.gridSensors.Location = new System.Drawing.Point(22, 43);
            this.gridSensors.MainView = this.gridView1;
            this.gridSensors.Name = "gridSensors";
            this.gridSensors.Size = new System.Drawing.Size(793, 118);
            this.gridSensors.TabIndex = 0;
            this.gridSensors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOn,
            this.colName});
            this.gridView1.GridControl = this.gridSensors;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colOn
            // 
            this.colOn.Caption = "On";
            this.colOn.FieldName = "On";
            this.colOn.Name = "colOn";
            this.colOn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOn.OptionsColumn.FixedWidth = true;
            this.colOn.OptionsColumn.ShowCaption = false;
            this.colOn.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colOn.Visible = true;
            this.colOn.VisibleIndex = 0;
            this.colOn.Width = 30;
            // 
            // colName
            // 
            this.colName.Caption = "Датчик";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 485;
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.Location = new System.Drawing.Point(24, 611);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(494, 13);
            this.labelControl13.StyleController = this.layoutControl4;
            this.labelControl13.TabIndex = 92;
            this.labelControl13.Text = "Опоздание заезда";
            // 
            // ctrlEntranceLate
            // 
            this.ctrlEntranceLate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlEntranceLate.Appearance.Options.UseBackColor = true;
            this.ctrlEntranceLate.ChkLineVisible = true;
            this.ctrlEntranceLate.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlEntranceLate.DefaultParamValue = 0;
            this.ctrlEntranceLate.EditMode = false;
            this.ctrlEntranceLate.EventName = "Опоздание заезда";
            this.ctrlEntranceLate.Location = new System.Drawing.Point(523, 612);
            this.ctrlEntranceLate.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlEntranceLate.MaximumSize = new System.Drawing.Size(295, 20);
            this.ctrlEntranceLate.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlEntranceLate.MinimumSize = new System.Drawing.Size(295, 26);
            this.ctrlEntranceLate.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlEntranceLate.Name = "ctrlEntranceLate";
            this.ctrlEntranceLate.ParamVisible = false;
            this.ctrlEntranceLate.Size = new System.Drawing.Size(295, 26);
            this.ctrlEntranceLate.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlEntranceLate.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlEntranceLate.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlEntranceLate.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlEntranceLate.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlEntranceLate.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlEntranceLate.TabIndex = 77;
            this.ctrlEntranceLate.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlEntranceLate.Value")));
            // 
            // label5
            // 
            this.label5.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.window_state;
            this.label5.Location = new System.Drawing.Point(777, 176);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 21);
            this.label5.TabIndex = 87;
            this.toolTipController1.SetToolTip(this.label5, "Отображать событие в окне событий");
            // 
            // label4
            // 
            this.label4.Image = global::Renvolix.TELRILIX.Monitoring.Properties.Resources.line_event;
            this.label4.Location = new System.Drawing.Point(749, 176);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 21);
            this.label4.TabIndex = 86;
            this.toolTipController1.SetToolTip(this.label4, "Отображать событие в строке маршрута");
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(453, 376);
            this.label3.TabIndex = 4;
            this.label3.Text = "label3";
            // 
            // ctrlStopOutZone
            // 
            this.ctrlStopOutZone.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlStopOutZone.Appearance.Options.UseBackColor = true;
            this.ctrlStopOutZone.ChkLineVisible = true;
            this.ctrlStopOutZone.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlStopOutZone.DefaultParamValue = 0;
            this.ctrlStopOutZone.EditMode = false;
            this.ctrlStopOutZone.EventName = "Остановка вне зон контроля объектов на время более, мин";
            this.ctrlStopOutZone.Location = new System.Drawing.Point(523, 345);
            this.ctrlStopOutZone.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlStopOutZone.MaximumSize = new System.Drawing.Size(295, 20);
            this.ctrlStopOutZone.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlStopOutZone.MinimumSize = new System.Drawing.Size(295, 26);
            this.ctrlStopOutZone.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlStopOutZone.Name = "ctrlStopOutZone";
            this.ctrlStopOutZone.ParamVisible = true;
            this.ctrlStopOutZone.Size = new System.Drawing.Size(295, 26);
            this.ctrlStopOutZone.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlStopOutZone.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlStopOutZone.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlStopOutZone.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlStopOutZone.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlStopOutZone.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlStopOutZone.TabIndex = 73;
            this.ctrlStopOutZone.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlStopOutZone.Value")));
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(24, 451);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(494, 13);
            this.labelControl8.StyleController = this.layoutControl4;
            this.labelControl8.TabIndex = 90;
            this.labelControl8.Text = "Обслуживание по графику";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new System.Drawing.Point(24, 483);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(494, 13);
            this.labelControl9.StyleController = this.layoutControl4;
            this.labelControl9.TabIndex = 88;
            this.labelControl9.Text = "Обслуживание вне графика";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(24, 515);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(494, 13);
            this.labelControl10.StyleController = this.layoutControl4;
            this.labelControl10.TabIndex = 91;
            this.labelControl10.Text = "Опоздание обслуживания";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Location = new System.Drawing.Point(24, 547);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(494, 13);
            this.labelControl11.StyleController = this.layoutControl4;
            this.labelControl11.TabIndex = 88;
            this.labelControl11.Text = "Заезд по графику";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(27, 345);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(488, 13);
            this.labelControl2.StyleController = this.layoutControl4;
            this.labelControl2.TabIndex = 85;
            this.labelControl2.Text = "Остановка вне зон контроля объектов на время более, мин";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl12.Location = new System.Drawing.Point(24, 579);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(494, 13);
            this.labelControl12.StyleController = this.layoutControl4;
            this.labelControl12.TabIndex = 88;
            this.labelControl12.Text = "Заезд вне графика";
            // 
            // ctrlEntranceOutSchedule
            // 
            this.ctrlEntranceOutSchedule.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlEntranceOutSchedule.Appearance.Options.UseBackColor = true;
            this.ctrlEntranceOutSchedule.ChkLineVisible = true;
            this.ctrlEntranceOutSchedule.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlEntranceOutSchedule.DefaultParamValue = 0;
            this.ctrlEntranceOutSchedule.EditMode = false;
            this.ctrlEntranceOutSchedule.EventName = "Заезд вне графика";
            this.ctrlEntranceOutSchedule.Location = new System.Drawing.Point(523, 580);
            this.ctrlEntranceOutSchedule.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlEntranceOutSchedule.MaximumSize = new System.Drawing.Size(295, 20);
            this.ctrlEntranceOutSchedule.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlEntranceOutSchedule.MinimumSize = new System.Drawing.Size(295, 26);
            this.ctrlEntranceOutSchedule.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlEntranceOutSchedule.Name = "ctrlEntranceOutSchedule";
            this.ctrlEntranceOutSchedule.ParamVisible = false;
            this.ctrlEntranceOutSchedule.Size = new System.Drawing.Size(295, 26);
            this.ctrlEntranceOutSchedule.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlEntranceOutSchedule.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlEntranceOutSchedule.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlEntranceOutSchedule.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlEntranceOutSchedule.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlEntranceOutSchedule.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlEntranceOutSchedule.TabIndex = 84;
            this.ctrlEntranceOutSchedule.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlEntranceOutSchedule.Value")));
            // 
            // ctrlEntranceInSchedule
            // 
            this.ctrlEntranceInSchedule.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlEntranceInSchedule.Appearance.Options.UseBackColor = true;
            this.ctrlEntranceInSchedule.ChkLineVisible = true;
            this.ctrlEntranceInSchedule.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlEntranceInSchedule.DefaultParamValue = 0;
            this.ctrlEntranceInSchedule.EditMode = false;
            this.ctrlEntranceInSchedule.EventName = "Заезд по графику";
            this.ctrlEntranceInSchedule.Location = new System.Drawing.Point(523, 548);
            this.ctrlEntranceInSchedule.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlEntranceInSchedule.MaximumSize = new System.Drawing.Size(295, 20);
            this.ctrlEntranceInSchedule.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlEntranceInSchedule.MinimumSize = new System.Drawing.Size(295, 26);
            this.ctrlEntranceInSchedule.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlEntranceInSchedule.Name = "ctrlEntranceInSchedule";
            this.ctrlEntranceInSchedule.ParamVisible = false;
            this.ctrlEntranceInSchedule.Size = new System.Drawing.Size(295, 26);
            this.ctrlEntranceInSchedule.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlEntranceInSchedule.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlEntranceInSchedule.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlEntranceInSchedule.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlEntranceInSchedule.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlEntranceInSchedule.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlEntranceInSchedule.TabIndex = 83;
            this.ctrlEntranceInSchedule.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlEntranceInSchedule.Value")));
            // 
            // ctrlServiceLate
            // 
            this.ctrlServiceLate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlServiceLate.Appearance.Options.UseBackColor = true;
            this.ctrlServiceLate.ChkLineVisible = true;
            this.ctrlServiceLate.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlServiceLate.DefaultParamValue = 0;
            this.ctrlServiceLate.EditMode = false;
            this.ctrlServiceLate.EventName = "Опоздание обслуживания";
            this.ctrlServiceLate.Location = new System.Drawing.Point(523, 516);
            this.ctrlServiceLate.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlServiceLate.MaximumSize = new System.Drawing.Size(295, 20);
            this.ctrlServiceLate.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlServiceLate.MinimumSize = new System.Drawing.Size(295, 26);
            this.ctrlServiceLate.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlServiceLate.Name = "ctrlServiceLate";
            this.ctrlServiceLate.ParamVisible = false;
            this.ctrlServiceLate.Size = new System.Drawing.Size(295, 26);
            this.ctrlServiceLate.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlServiceLate.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlServiceLate.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlServiceLate.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlServiceLate.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlServiceLate.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlServiceLate.TabIndex = 82;
            this.ctrlServiceLate.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlServiceLate.Value")));
            // 
            // ctrlServiceOutSchedule
            // 
            this.ctrlServiceOutSchedule.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlServiceOutSchedule.Appearance.Options.UseBackColor = true;
            this.ctrlServiceOutSchedule.ChkLineVisible = true;
            this.ctrlServiceOutSchedule.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlServiceOutSchedule.DefaultParamValue = 0;
            this.ctrlServiceOutSchedule.EditMode = false;
            this.ctrlServiceOutSchedule.EventName = "Обслуживание вне графика";
            this.ctrlServiceOutSchedule.Location = new System.Drawing.Point(523, 484);
            this.ctrlServiceOutSchedule.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlServiceOutSchedule.MaximumSize = new System.Drawing.Size(295, 20);
            this.ctrlServiceOutSchedule.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlServiceOutSchedule.MinimumSize = new System.Drawing.Size(295, 26);
            this.ctrlServiceOutSchedule.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlServiceOutSchedule.Name = "ctrlServiceOutSchedule";
            this.ctrlServiceOutSchedule.ParamVisible = false;
            this.ctrlServiceOutSchedule.Size = new System.Drawing.Size(295, 26);
            this.ctrlServiceOutSchedule.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlServiceOutSchedule.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlServiceOutSchedule.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlServiceOutSchedule.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlServiceOutSchedule.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlServiceOutSchedule.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlServiceOutSchedule.TabIndex = 81;
            this.ctrlServiceOutSchedule.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlServiceOutSchedule.Value")));
            // 
            // ctrlServiceInSchedule
            // 
            this.ctrlServiceInSchedule.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlServiceInSchedule.Appearance.Options.UseBackColor = true;
            this.ctrlServiceInSchedule.ChkLineVisible = true;
            this.ctrlServiceInSchedule.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlServiceInSchedule.DefaultParamValue = 0;
            this.ctrlServiceInSchedule.EditMode = false;
            this.ctrlServiceInSchedule.EventName = "Обслуживание по графику";
            this.ctrlServiceInSchedule.Location = new System.Drawing.Point(523, 452);
            this.ctrlServiceInSchedule.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlServiceInSchedule.MaximumSize = new System.Drawing.Size(295, 20);
            this.ctrlServiceInSchedule.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlServiceInSchedule.MinimumSize = new System.Drawing.Size(295, 26);
            this.ctrlServiceInSchedule.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlServiceInSchedule.Name = "ctrlServiceInSchedule";
            this.ctrlServiceInSchedule.ParamVisible = false;
            this.ctrlServiceInSchedule.Size = new System.Drawing.Size(295, 26);
            this.ctrlServiceInSchedule.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlServiceInSchedule.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlServiceInSchedule.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlServiceInSchedule.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlServiceInSchedule.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlServiceInSchedule.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlServiceInSchedule.TabIndex = 74;
            this.ctrlServiceInSchedule.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlServiceInSchedule.Value")));
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(24, 721);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(494, 13);
            this.labelControl7.StyleController = this.layoutControl4;
            this.labelControl7.TabIndex = 89;
            this.labelControl7.Text = "Въезд в зону маршрута";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(24, 689);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(494, 13);
            this.labelControl6.StyleController = this.layoutControl4;
            this.labelControl6.TabIndex = 88;
            this.labelControl6.Text = "Выезд из зоны маршрута";
            // 
            // ctrlZoneLeave
            // 
            this.ctrlZoneLeave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlZoneLeave.Appearance.Options.UseBackColor = true;
            this.ctrlZoneLeave.ChkLineVisible = true;
            this.ctrlZoneLeave.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlZoneLeave.DefaultParamValue = 0;
            this.ctrlZoneLeave.EditMode = false;
            this.ctrlZoneLeave.EventName = "Выезд из зоны";
            this.ctrlZoneLeave.Location = new System.Drawing.Point(523, 690);
            this.ctrlZoneLeave.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlZoneLeave.MaximumSize = new System.Drawing.Size(295, 20);
            this.ctrlZoneLeave.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlZoneLeave.MinimumSize = new System.Drawing.Size(295, 26);
            this.ctrlZoneLeave.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlZoneLeave.Name = "ctrlZoneLeave";
            this.ctrlZoneLeave.ParamVisible = false;
            this.ctrlZoneLeave.Size = new System.Drawing.Size(295, 26);
            this.ctrlZoneLeave.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlZoneLeave.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlZoneLeave.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlZoneLeave.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlZoneLeave.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlZoneLeave.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlZoneLeave.TabIndex = 75;
            this.ctrlZoneLeave.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlZoneLeave.Value")));
            // 
            // ctrlZoneEntrance
            // 
            this.ctrlZoneEntrance.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlZoneEntrance.Appearance.Options.UseBackColor = true;
            this.ctrlZoneEntrance.ChkLineVisible = true;
            this.ctrlZoneEntrance.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlZoneEntrance.DefaultParamValue = 0;
            this.ctrlZoneEntrance.EditMode = false;
            this.ctrlZoneEntrance.EventName = "Въезд в зону";
            this.ctrlZoneEntrance.Location = new System.Drawing.Point(523, 722);
            this.ctrlZoneEntrance.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlZoneEntrance.MaximumSize = new System.Drawing.Size(295, 20);
            this.ctrlZoneEntrance.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlZoneEntrance.MinimumSize = new System.Drawing.Size(295, 26);
            this.ctrlZoneEntrance.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlZoneEntrance.Name = "ctrlZoneEntrance";
            this.ctrlZoneEntrance.ParamVisible = false;
            this.ctrlZoneEntrance.Size = new System.Drawing.Size(295, 26);
            this.ctrlZoneEntrance.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlZoneEntrance.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlZoneEntrance.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlZoneEntrance.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlZoneEntrance.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlZoneEntrance.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlZoneEntrance.TabIndex = 80;
            this.ctrlZoneEntrance.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlZoneEntrance.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(27, 236);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(488, 13);
            this.labelControl3.StyleController = this.layoutControl4;
            this.labelControl3.TabIndex = 86;
            this.labelControl3.Text = "Открытие вне зон контроля объектов";
            // 
            // ctrlOpenDoorOutZone
            // 
            this.ctrlOpenDoorOutZone.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlOpenDoorOutZone.Appearance.Options.UseBackColor = true;
            this.ctrlOpenDoorOutZone.ChkLineVisible = true;
            this.ctrlOpenDoorOutZone.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlOpenDoorOutZone.DefaultParamValue = 0;
            this.ctrlOpenDoorOutZone.EditMode = false;
            this.ctrlOpenDoorOutZone.EventName = "Открытие дверей";
            this.ctrlOpenDoorOutZone.Location = new System.Drawing.Point(523, 236);
            this.ctrlOpenDoorOutZone.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlOpenDoorOutZone.MaximumSize = new System.Drawing.Size(295, 20);
            this.ctrlOpenDoorOutZone.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlOpenDoorOutZone.MinimumSize = new System.Drawing.Size(295, 26);
            this.ctrlOpenDoorOutZone.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlOpenDoorOutZone.Name = "ctrlOpenDoorOutZone";
            this.ctrlOpenDoorOutZone.ParamVisible = false;
            this.ctrlOpenDoorOutZone.Size = new System.Drawing.Size(295, 26);
            this.ctrlOpenDoorOutZone.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlOpenDoorOutZone.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlOpenDoorOutZone.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlOpenDoorOutZone.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlOpenDoorOutZone.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlOpenDoorOutZone.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlOpenDoorOutZone.TabIndex = 78;
            this.ctrlOpenDoorOutZone.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlOpenDoorOutZone.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(27, 268);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(488, 13);
            this.labelControl5.StyleController = this.layoutControl4;
            this.labelControl5.TabIndex = 88;
            this.labelControl5.Text = "Открытие дверей в зоне контроля более, мин";
            // 
            // ctrlOpenDoorInZone
            // 
            this.ctrlOpenDoorInZone.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrlOpenDoorInZone.Appearance.Options.UseBackColor = true;
            this.ctrlOpenDoorInZone.ChkLineVisible = true;
            this.ctrlOpenDoorInZone.DateTimeView = Renvolix.Monitoring.Core.Type.oneSpin;
            this.ctrlOpenDoorInZone.DefaultParamValue = 0;
            this.ctrlOpenDoorInZone.EditMode = false;
            this.ctrlOpenDoorInZone.EventName = "Открытие дверей в зоне контроля более, мин";
            this.ctrlOpenDoorInZone.Location = new System.Drawing.Point(523, 268);
            this.ctrlOpenDoorInZone.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlOpenDoorInZone.MaximumSize = new System.Drawing.Size(295, 20);
            this.ctrlOpenDoorInZone.MaxParamValue = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.ctrlOpenDoorInZone.MinimumSize = new System.Drawing.Size(295, 26);
            this.ctrlOpenDoorInZone.MinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlOpenDoorInZone.Name = "ctrlOpenDoorInZone";
            this.ctrlOpenDoorInZone.ParamVisible = true;
            this.ctrlOpenDoorInZone.Size = new System.Drawing.Size(295, 26);
            this.ctrlOpenDoorInZone.spinEditMaxMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlOpenDoorInZone.spinEditMaxMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlOpenDoorInZone.spinEditMaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.ctrlOpenDoorInZone.spinEditMinMaxParamValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ctrlOpenDoorInZone.spinEditMinMinParamValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ctrlOpenDoorInZone.spinEditMinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.ctrlOpenDoorInZone.TabIndex = 79;
            this.ctrlOpenDoorInZone.Value = ((Renvolix.Monitoring.Core.b2b.CategoryEvent)(resources.GetObject("ctrlOpenDoorInZone.Value")));
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.label3;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(464, 387);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "Root";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlGroup7,
            this.layoutControlGroup10,
            this.layoutControlGroup9,
            this.emptySpaceItem4,
            this.layoutControlGroup3,
            this.layoutControlGroup8,
            this.layoutControlItem30,
            this.simpleLabelItem2,
            this.layoutControlItem31,
            this.layoutControlItem41,
            this.simpleSeparator10,
            this.simpleSeparator11,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.simpleSeparator5,
            this.layoutControlItem46});
            this.layoutControlGroup11.Name = "Root";
            this.layoutControlGroup11.Size = new System.Drawing.Size(837, 788);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.emptySpaceItem2.CustomizationFormText = "Событие";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 163);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(512, 27);
            this.emptySpaceItem2.Text = "Событие";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(65, 0);
            this.emptySpaceItem2.TextVisible = true;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup7.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup7.CustomizationFormText = "Параметры контроля - ОСТАНОВКА";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem15,
            this.layoutControlItem45,
            this.layoutControlItem47});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 299);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 3, 9, 9);
            this.layoutControlGroup7.Size = new System.Drawing.Size(817, 107);
            this.layoutControlGroup7.Text = "Параметры контроля - ОСТАНОВКА";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ctrlStopOutZone;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(498, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem3.Size = new System.Drawing.Size(301, 32);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.labelControl2;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 3, 3);
            this.layoutControlItem15.Size = new System.Drawing.Size(498, 32);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.labelControl18;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 3, 3);
            this.layoutControlItem45.Size = new System.Drawing.Size(498, 30);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.ctrlStopInZone;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItem47.Location = new System.Drawing.Point(498, 32);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(301, 30);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup10.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup10.CustomizationFormText = "Параметры контроля - ОБЪЕКТЫ";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem26});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 406);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 3, 9, 9);
            this.layoutControlGroup10.Size = new System.Drawing.Size(817, 238);
            this.layoutControlGroup10.Text = "Параметры контроля - ОБЪЕКТЫ";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.labelControl8;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(498, 32);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl9;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(498, 32);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.labelControl10;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(498, 32);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl11;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(498, 32);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.labelControl12;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(498, 32);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ctrlEntranceOutSchedule;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(498, 128);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem14.Size = new System.Drawing.Size(301, 32);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ctrlEntranceInSchedule;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(498, 96);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem13.Size = new System.Drawing.Size(301, 32);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.ctrlServiceLate;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(498, 64);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem12.Size = new System.Drawing.Size(301, 32);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ctrlServiceOutSchedule;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(498, 32);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem11.Size = new System.Drawing.Size(301, 32);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ctrlServiceInSchedule;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(498, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem4.Size = new System.Drawing.Size(301, 32);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ctrlEntranceLate;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(498, 160);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(209, 33);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(209, 33);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem6.Size = new System.Drawing.Size(301, 33);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.labelControl13;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(498, 33);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup9.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup9.CustomizationFormText = "Параметры контроля - ОБЛАСТЬ";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem19,
            this.layoutControlItem5,
            this.layoutControlItem10});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 644);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 3, 9, 9);
            this.layoutControlGroup9.Size = new System.Drawing.Size(817, 109);
            this.layoutControlGroup9.Text = "Параметры контроля - ЗОНА";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl7;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(498, 32);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl6;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(498, 32);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ctrlZoneLeave;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(498, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem5.Size = new System.Drawing.Size(301, 32);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ctrlZoneEntrance;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(498, 32);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(209, 32);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(209, 32);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem10.Size = new System.Drawing.Size(301, 32);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 753);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(817, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = "Настройка обслуживания объектов";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(817, 163);
            this.layoutControlGroup3.Text = "Настройка обслуживания объектов";
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.gridSensors;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(0, 118);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(111, 118);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem33.Size = new System.Drawing.Size(793, 118);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup8.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup8.CustomizationFormText = "Параметры контроля - ОТКРЫТИЕ ДВЕРЕЙ";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem8,
            this.layoutControlItem18,
            this.layoutControlItem9});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 190);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 3, 9, 9);
            this.layoutControlGroup8.Size = new System.Drawing.Size(817, 109);
            this.layoutControlGroup8.Text = "Параметры контроля - ОТКРЫТИЕ ДВЕРЕЙ";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.labelControl3;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 3, 3);
            this.layoutControlItem16.Size = new System.Drawing.Size(498, 32);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ctrlOpenDoorOutZone;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(498, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem8.Size = new System.Drawing.Size(301, 32);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.labelControl5;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 3, 3);
            this.layoutControlItem18.Size = new System.Drawing.Size(498, 32);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ctrlOpenDoorInZone;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(498, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem9.Size = new System.Drawing.Size(301, 32);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.label4;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem30.Location = new System.Drawing.Point(736, 163);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(27, 0);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(27, 27);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem30.Size = new System.Drawing.Size(27, 27);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem2.CustomizationFormText = "LabelsimpleLabelItem2";
            this.simpleLabelItem2.Location = new System.Drawing.Point(513, 163);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(222, 19);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(222, 19);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.simpleLabelItem2.Size = new System.Drawing.Size(222, 27);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "Индикация";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.label5;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(764, 163);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(27, 0);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(27, 27);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem31.Size = new System.Drawing.Size(27, 27);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.label7;
            this.layoutControlItem41.CustomizationFormText = "layoutControlItem41";
            this.layoutControlItem41.Location = new System.Drawing.Point(792, 163);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(24, 27);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.CustomizationFormText = "simpleSeparator10";
            this.simpleSeparator10.Location = new System.Drawing.Point(512, 163);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(1, 27);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.CustomizationFormText = "simpleSeparator11";
            this.simpleSeparator11.Location = new System.Drawing.Point(735, 163);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(1, 27);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.CustomizationFormText = "simpleSeparator6";
            this.simpleSeparator6.Location = new System.Drawing.Point(763, 163);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(1, 27);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.CustomizationFormText = "simpleSeparator7";
            this.simpleSeparator7.Location = new System.Drawing.Point(791, 163);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(1, 27);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.CustomizationFormText = "simpleSeparator5";
            this.simpleSeparator5.Location = new System.Drawing.Point(816, 163);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(1, 27);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.categoryEventControl1;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 763);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(817, 5);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // tabSensorsRules
            // 
            this.tabSensorsRules.Controls.Add(this.layoutControl1);
            this.tabSensorsRules.Name = "tabSensorsRules";
            this.tabSensorsRules.Size = new System.Drawing.Size(837, 328);
            this.tabSensorsRules.Text = "Датчики";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.categoryRuleList1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(837, 328);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // categoryRuleList1
            // 
            this.categoryRuleList1.AllowEdit = true;
            this.categoryRuleList1.CanDelete = false;
            this.categoryRuleList1.CurrentItem = null;
            this.categoryRuleList1.DataSource = typeof(Renvolix.Monitoring.Core.b2b.CategoryRule);
            this.categoryRuleList1.EditMode = true;
            this.categoryRuleList1.IsActive = false;
            this.categoryRuleList1.IsWindow = false;
            this.categoryRuleList1.Location = new System.Drawing.Point(22, 43);
            this.categoryRuleList1.Margin = new System.Windows.Forms.Padding(0);
            this.categoryRuleList1.Name = "categoryRuleList1";
            this.categoryRuleList1.ReadOnly = false;
            this.categoryRuleList1.Size = new System.Drawing.Size(793, 263);
            this.categoryRuleList1.TabIndex = 2;
            this.categoryRuleList1.Title = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(837, 328);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "Настройка индикации датчиков";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(817, 308);
            this.layoutControlGroup2.Text = "Настройка индикации датчиков";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.categoryRuleList1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(793, 263);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.historyView1);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Size = new System.Drawing.Size(837, 328);
            this.tabHistory.Text = "Журнал";
            // 
            // historyView1
            // 
            this.historyView1.AllowEdit = true;
            this.historyView1.CanDelete = false;
            this.historyView1.CurrentItem = null;
            this.historyView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyView1.EditMode = false;
            this.historyView1.IsActive = false;
            this.historyView1.IsWindow = false;
            this.historyView1.Location = new System.Drawing.Point(0, 0);
            this.historyView1.Name = "historyView1";
            this.historyView1.ReadOnly = false;
            this.historyView1.Size = new System.Drawing.Size(837, 328);
            this.historyView1.TabIndex = 0;
            this.historyView1.Title = null;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 31);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup6.Size = new System.Drawing.Size(509, 79);
            // 
            // CategoryEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanDelete = true;
            this.Name = "CategoryEdit";
            this.Size = new System.Drawing.Size(800, 700);
            this.toolTipController1.SetTitle(this, "Редактирование группы");
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContent)).EndInit();
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageImportance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditWorkstation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkstation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.tabRoute.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSensors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSensors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            this.tabSensorsRules.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.tabHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
