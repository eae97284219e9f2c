/*
 * A print-options panel for a finished route. The user picks report sections with checkboxes, and
 * Print copies the bound route plus related data into a print-side Route object, which it passes
 * to PrintControl. DataBind must run first to supply the route. MapView and LogList should be
 * assigned before Print, because the map and event-journal sections read them, while the route
 * points, history and route events come from Cache by the route's Id. The "current job" checkbox
 * and its three indented children (map, event journal, route row) keep each other in sync through
 * a pair of handlers.
 */
namespace Renvolix.TELRILIX.Monitoring.Controls.Print
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using Renvolix.Telrilix.Print;
    using Renvolix.Telrilix.Print.Data;
    using Renvolix.Monitoring.Core;
    using Renvolix.Monitoring.Core.b2b;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils = Renvolix.TELRILIX.Monitoring.Controls.Utils;

    public class PrintRouteFinishedControl : BasePrintControl
    {
        /// <summary>
        /// Set by DataBind. It stays null when the bound entity is not a RouteFinished, and Print
        /// then refuses to build anything.
        /// </summary>
        private RouteFinished currentItem;
        private CheckEdit chHistoryEvents;
        private CheckEdit chHistoryEventsRow;
        private IContainer components = null;
        private CheckEdit chCurrentJob;
        private CheckEdit chHistory;
        private CheckEdit chMap;
        private CheckEdit chMain;
        private CheckEdit chRoutes;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private Image _mapImage;
        /// <summary>
        /// The view that base.GetMap renders into the map section when chMap is checked.
        /// </summary>
        private System.Windows.Forms.GMapView _mapView;
        /// <summary>
        /// The source of the event-journal section. When it is null, that section prints as an
        /// empty list rather than failing.
        /// </summary>
        private List<Renvolix.Monitoring.Core.b2b.Log> _logList;
        private List<Renvolix.Monitoring.Core.b2b.RoutePoint> _routePointList;
        private List<Renvolix.Monitoring.Core.b2b.History> _historyList;
        private List<Renvolix.Monitoring.Core.b2b.RouteEvent> _routeEventList;

        public PrintRouteFinishedControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The `as` cast turns any other Entity type, or null, into a null currentItem without
        /// throwing.
        /// </summary>
        public override void DataBind(Entity item)
        {
            this.currentItem = item as RouteFinished;
        }

        /// <summary>
        /// Pushes the parent's state down to its three children. isChecked is read once because
        /// each child assignment fires the child handler, which can rewrite chCurrentJob.Checked
        /// partway through. For example, checking the parent while chMap is off: setting
        /// chHistoryEvents to true makes the child handler set the parent back to false. Once
        /// chMap, the last child assigned, becomes true, the recompute sets the parent true again.
        /// </summary>
        private void chCurrentJob_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = ((CheckEdit) sender).Checked;
            this.chHistoryEvents.Checked = isChecked;
            this.chHistoryEventsRow.Checked = isChecked;
            this.chMap.Checked = isChecked;
        }

        /// <summary>
        /// Makes the parent checked only when all three children are checked. The parent handler is
        /// detached during the assignment. Without that, unchecking just chMap would set the parent
        /// to false, and the parent handler would then uncheck the other two children as well.
        /// </summary>
        private void chCurrentJobChildren_CheckedChanged(object sender, EventArgs e)
        {
            this.chCurrentJob.CheckedChanged -= new EventHandler(this.chCurrentJob_CheckedChanged);
            bool allCheck = false;
            if (this.chMap.Checked && this.chHistoryEvents.Checked && this.chHistoryEventsRow.Checked)
            {
                allCheck = true;
            }
            this.chCurrentJob.Checked = allCheck;
            this.chCurrentJob.CheckedChanged += new EventHandler(this.chCurrentJob_CheckedChanged);
        }
        
        /// <summary>
        /// components is only non-null when the designer has added container-owned components. The
        /// base class disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. All seven checkboxes start checked. The three children sit indented
        /// behind an empty-space item and are wired to the child handler. panelControl,
        /// panelControl3 and imageStatus come from the base class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintRouteFinishedControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chHistoryEventsRow = new DevExpress.XtraEditors.CheckEdit();
            this.chHistoryEvents = new DevExpress.XtraEditors.CheckEdit();
            this.chHistory = new DevExpress.XtraEditors.CheckEdit();
            this.chCurrentJob = new DevExpress.XtraEditors.CheckEdit();
            this.chMain = new DevExpress.XtraEditors.CheckEdit();
            this.chRoutes = new DevExpress.XtraEditors.CheckEdit();
            this.chMap = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chHistoryEventsRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chHistoryEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCurrentJob.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chRoutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.Size = new System.Drawing.Size(598, 384);
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.Controls.Add(this.layoutControl1);
            this.panelControl3.Size = new System.Drawing.Size(598, 279);
            // 
            // imageStatus.ImageStream
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chHistoryEventsRow);
            this.layoutControl1.Controls.Add(this.chHistoryEvents);
            this.layoutControl1.Controls.Add(this.chHistory);
            this.layoutControl1.Controls.Add(this.chCurrentJob);
            this.layoutControl1.Controls.Add(this.chMain);
            this.layoutControl1.Controls.Add(this.chRoutes);
            this.layoutControl1.Controls.Add(this.chMap);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(20, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(558, 239);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chHistoryEventsRow
            // 
            this.chHistoryEventsRow.EditValue = true;
            this.chHistoryEventsRow.Location = new System.Drawing.Point(35, 127);
            this.chHistoryEventsRow.Name = "chHistoryEventsRow";
            this.chHistoryEventsRow.Properties.Caption = "Строка маршрута";
            this.chHistoryEventsRow.Size = new System.Drawing.Size(511, 19);
            this.chHistoryEventsRow.StyleController = this.layoutControl1;
            this.chHistoryEventsRow.TabIndex = 15;
            this.chHistoryEventsRow.CheckedChanged += new System.EventHandler(this.chCurrentJobChildren_CheckedChanged);
            // 
            // chHistoryEvents
            // 
            this.chHistoryEvents.EditValue = true;
            this.chHistoryEvents.Location = new System.Drawing.Point(35, 104);
            this.chHistoryEvents.Name = "chHistoryEvents";
            this.chHistoryEvents.Properties.Caption = "Журнал событий";
            this.chHistoryEvents.Size = new System.Drawing.Size(511, 19);
            this.chHistoryEvents.StyleController = this.layoutControl1;
            this.chHistoryEvents.TabIndex = 14;
            this.chHistoryEvents.CheckedChanged += new System.EventHandler(this.chCurrentJobChildren_CheckedChanged);
            // 
            // chHistory
            // 
            this.chHistory.EditValue = true;
            this.chHistory.Location = new System.Drawing.Point(12, 150);
            this.chHistory.Name = "chHistory";
            this.chHistory.Properties.Caption = "Журнал";
            this.chHistory.Size = new System.Drawing.Size(534, 19);
            this.chHistory.StyleController = this.layoutControl1;
            this.chHistory.TabIndex = 13;
            // 
            // chCurrentJob
            // 
            this.chCurrentJob.EditValue = true;
            this.chCurrentJob.Location = new System.Drawing.Point(12, 58);
            this.chCurrentJob.Name = "chCurrentJob";
            this.chCurrentJob.Properties.Caption = "Текущая работа";
            this.chCurrentJob.Size = new System.Drawing.Size(534, 19);
            this.chCurrentJob.StyleController = this.layoutControl1;
            this.chCurrentJob.TabIndex = 12;
            this.chCurrentJob.CheckedChanged += new System.EventHandler(this.chCurrentJob_CheckedChanged);
            // 
            // chMain
            // 
            this.chMain.EditValue = true;
            this.chMain.Location = new System.Drawing.Point(12, 12);
            this.chMain.Name = "chMain";
            this.chMain.Properties.Caption = "Главное";
            this.chMain.Size = new System.Drawing.Size(534, 19);
            this.chMain.StyleController = this.layoutControl1;
            this.chMain.TabIndex = 10;
            // 
            // chRoutes
            // 
            this.chRoutes.EditValue = true;
            this.chRoutes.Location = new System.Drawing.Point(12, 35);
            this.chRoutes.Name = "chRoutes";
            this.chRoutes.Properties.Caption = "Состав маршрута";
            this.chRoutes.Size = new System.Drawing.Size(534, 19);
            this.chRoutes.StyleController = this.layoutControl1;
            this.chRoutes.TabIndex = 11;
            // 
            // chMap
            // 
            this.chMap.EditValue = true;
            this.chMap.Location = new System.Drawing.Point(35, 81);
            this.chMap.Name = "chMap";
            this.chMap.Properties.Caption = "Карта";
            this.chMap.Size = new System.Drawing.Size(511, 19);
            this.chMap.StyleController = this.layoutControl1;
            this.chMap.TabIndex = 9;
            this.chMap.CheckedChanged += new System.EventHandler(this.chCurrentJobChildren_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(558, 239);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chMain;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(538, 23);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chRoutes;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(538, 23);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chCurrentJob;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(538, 23);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chHistory;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(538, 81);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 69);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(23, 69);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chMap;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(23, 69);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chHistoryEvents;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(23, 92);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chHistoryEventsRow;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(23, 115);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // PrintRouteFinishedControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PrintRouteFinishedControl";
            this.Size = new System.Drawing.Size(598, 384);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chHistoryEventsRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chHistoryEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCurrentJob.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chRoutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Builds the print model section by section. Code is always set. Any section whose
        /// checkbox is off leaves its Route properties unassigned.
        /// </summary>
        public override void Print()
        {
            if (this.currentItem == null)
            {
                // Shows an error box and returns before anything is built or SetCommand is called.
                MessageBox.Show("Обьект не передан", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Renvolix.Telrilix.Print.Data.Route r = new Renvolix.Telrilix.Print.Data.Route();
            r.Code = this.currentItem.Code;
            if (this.chMain.Checked)
            {
                // Dates are converted to local time and passed as preformatted "dd.MM.yyyy
                // HH:mm:ss" strings, not as DateTime values.
                r.StartTime = this.currentItem.StartDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss");
                r.FinishTime = this.currentItem.FinishDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss");
                r.Status = Utils.GetStatus(this.currentItem.Status);
                r.BaseRouteCode = this.currentItem.ParentRoute;
                r.Driver = this.currentItem.Driver;
                r.Workstation = this.currentItem.Workstation;
                r.Category = this.currentItem.Category;
                r.Type = this.currentItem.Enumeration;
                r.Group = this.currentItem.Group;
            }

            if (this.chMap.Checked)
            {
                // 0x438 is 1080, so the map is rendered from _mapView at 1080 by 600 pixels.
                r.Map = base.GetMap(this._mapView, new Size(0x438, 600));
            }
            if (this.chRoutes.Checked)
            {
                List<Renvolix.Telrilix.Print.Data.RoutePoint> listPoints = new List<Renvolix.Telrilix.Print.Data.RoutePoint>();
                // A null result from the cache is replaced by an empty array, so an enabled
                // section with no points yields an empty Points list. Points keep the order the
                // cache returns.
                foreach (Renvolix.Monitoring.Core.b2b.RoutePoint rp in Cache.Instance.GetRoutePointsByRouteId(this.currentItem.Id) ?? new Renvolix.Monitoring.Core.b2b.RoutePoint[0])
                {
                    Renvolix.Telrilix.Print.Data.RoutePoint point = new Renvolix.Telrilix.Print.Data.RoutePoint();
                    // When the geo object is not in the cache, the point is still added, but its
                    // name, code and state stay unset.
                    Renvolix.Monitoring.Core.b2b.GeoObject obj = Cache.Instance.GetObjects().GetByKey(rp.ObjectId);
                    if (obj != null) point.ObjectName = obj.Name;
                    if (obj != null) point.ObjectCode = obj.Code;
                    point.Order = rp.Order;
                    point.On = rp.On;
                    point.ControlPoint = rp.ControlPoint;
                    point.Service = rp.Service;
                    point.EntryFrom = rp.EntryFrom.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss");
                    point.EntryTo = rp.EntryTo.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss");
                    if (obj != null) point.State = Utils.GetStatus(obj.Status);
                    listPoints.Add(point);
                }
                r.Points = listPoints;
            }
            if (this.chHistory.Checked)
            {
                List<Renvolix.Telrilix.Print.Data.History> listHistory = new List<Renvolix.Telrilix.Print.Data.History>();
                // CreatedBy is always filled for the history section. ModifiedBy is only filled
                // when the route has a ModifiedDate.
                r.CreatedBy = "Создан: " + this.currentItem.CreatedDate.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss") + ", пользователем: " + this.currentItem.CreatedUser;
                if (this.currentItem.ModifiedDate.HasValue)
                {
                    r.ModifiedBy = "Последнее изменение: " + this.currentItem.ModifiedDate.Value.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss") + ", пользователем: " + this.currentItem.ModifiedUser;
                }
                foreach (Renvolix.Monitoring.Core.b2b.History hs in Cache.Instance.GetHistory(this.currentItem.Id))
                {
                    Renvolix.Telrilix.Print.Data.History history = new Renvolix.Telrilix.Print.Data.History();
                    // History entries keep CreatedDate as a local DateTime, unlike the
                    // preformatted strings used in the main section.
                    history.CreatedDate = hs.CreatedDate.ToLocalTime();
                    history.User = hs.User;
                    history.Action = Utils.GetActionType(hs.Action);
                    history.Workstation = hs.Workstation;
                    history.Ip = hs.Ip;
                    listHistory.Add(history);
                }
                r.RouteHistory = listHistory;
            }

            if (this.chHistoryEvents.Checked)
            {
                List<Renvolix.Telrilix.Print.Data.Log> listLog = new List<Renvolix.Telrilix.Print.Data.Log>();
                if (this._logList != null)
                {
                    foreach (Renvolix.Monitoring.Core.b2b.Log lg in this._logList)
                    {
                        Renvolix.Telrilix.Print.Data.Log log = new Renvolix.Telrilix.Print.Data.Log();
                        log.CreatedDate = lg.CreatedDate.ToLocalTime();
                        log.Info = lg.Info;
                        log.RouteCode = lg.RouteCode;
                        log.Icon = Utils.GetIconLog(lg.Type, lg.Importance);
                        log.Type = Utils.GetEventTypeName(lg.Type);
                        // Location-derived fields are filled only when the log carries a Location.
                        if (lg.Location != null)
                        {
                            log.ActionDate = lg.Location.ActionDate.ToLocalTime();
                            log.GpsDate = lg.Location.GpsDate.ToLocalTime();
                            log.LocationAddress = lg.Location.Address;
                            log.LocationChanel = lg.Channel;
                            log.LocationObject = lg.Location.Object;
                            log.LocationSpeed = lg.Location.Speed.ToString();
                        }
                        // For command logs, the channel is set even without a location, and Info
                        // is copied into Command as well as Info. State is added only when it has
                        // a value.
                        if (lg.Type == Renvolix.Monitoring.Core.b2b.LogType.LogCommand)
                        {
                            if (lg.State.HasValue)
                                log.State = Utils.GetCommandStateName(lg.State.Value);
                            log.LocationChanel = lg.Channel;
                            log.Command = lg.Info;
                        }
                        // Each optional id is resolved through the cache. A null id or a missing
                        // cache entry leaves that column empty.
                        if (lg.DriverId.HasValue)
                        {
                            Renvolix.Monitoring.Core.b2b.Driver dr = Cache.Instance.GetDrivers().GetByKey(lg.DriverId.Value);
                            if (dr != null) log.Driver = dr.Name;
                        }
                        if (lg.TransportId.HasValue)
                        {
                            Renvolix.Monitoring.Core.b2b.Transport tr = Cache.Instance.GetTransports(true).GetByKey(lg.TransportId.Value);
                            if (tr != null) log.Transport = tr.Number;
                        }
                        if (lg.TransportDeviceId.HasValue)
                        {
                            Renvolix.Monitoring.Core.b2b.TransportDevice gp = Cache.Instance.GetTransportDevices().GetByKey(lg.TransportDeviceId.Value);
                            if (gp != null) log.TransportDevice = gp.Identity;
                        }
                        if (lg.UserId.HasValue)
                        {
                            Renvolix.Monitoring.Core.b2b.User us = Cache.Instance.GetUsers().GetByKey(lg.UserId.Value);
                            if (us != null) log.User = us.Name;
                        }

                        listLog.Add(log);
                    }
                }
                r.Logs = listLog;
            }

            if (this.chHistoryEventsRow.Checked)
            {
                List<Renvolix.Telrilix.Print.Data.RouteEvent> listEvent = new List<Renvolix.Telrilix.Print.Data.RouteEvent>();
                // Route events come from the cache by route Id, not from RouteEventList.
                foreach (Renvolix.Monitoring.Core.b2b.RouteEvent re in Cache.Instance.GetRouteEventsByRoute(this.currentItem.Id))
                {
                    Renvolix.Telrilix.Print.Data.RouteEvent ev = new Renvolix.Telrilix.Print.Data.RouteEvent();
                    // иконки для событий
                    Image myIcon = Utils.GetIconLog(re.EventType, re.Impotance);                    
                    // The icon is composed by SaveEventAsBitmap from the event-type icon, the
                    // local "HH:mm" time and the LogId. ActionDate itself is copied without
                    // ToLocalTime.
                    ev.Icon = (Image)Utils.SaveEventAsBitmap(myIcon, re.ActionDate.ToLocalTime().ToString("HH:mm"), re.LogId);
                    ev.ActionDate = re.ActionDate;
                    listEvent.Add(ev);
                }
                r.Events = listEvent;
            }
            // The PrintControl receives the assembled route and whether the main section was
            // included. The instance is not stored afterwards.
            PrintControl pc = new PrintControl(r, this.chMain.Checked);
            // Sends "Cancel" to the base class once printing has been handed off.
            base.SetCommand("Cancel");
        }

        public Image MapImage
        {
            get { return this._mapImage; }
            set { this._mapImage = value; }
        }
        /// <summary>
        /// Must be set before printing with chMap checked, since GetMap reads it.
        /// </summary>
        public System.Windows.Forms.GMapView MapView
        {
            get { return this._mapView; }
            set { this._mapView = value; }
        }
        /// <summary>
        /// Supplies the event-journal section. Leaving it null prints that section empty.
        /// </summary>
        public List<Renvolix.Monitoring.Core.b2b.Log> LogList
        {
            get { return this._logList; }
            set { this._logList = value; }
        }
        public List<Renvolix.Monitoring.Core.b2b.RoutePoint> RoutePointList
        {
            get { return this._routePointList; }
            set { this._routePointList = value; }
        }
        public List<Renvolix.Monitoring.Core.b2b.History> HistoryList
        {
            get { return this._historyList; }
            set { this._historyList = value; }
        }
        public List<Renvolix.Monitoring.Core.b2b.RouteEvent> RouteEventList
        {
            get { return this._routeEventList; }
            set { this._routeEventList = value; }
        }
    }
}
