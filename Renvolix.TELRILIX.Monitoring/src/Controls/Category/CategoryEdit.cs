/*
 * Edits one monitoring category: its name, e-mail, phone, status, workstation, the sensors it
 * services, its rules and history, and its settings for each event type it reacts to. The
 * constructor builds the sensor rows from cached sensors that carry a number, binds the cached
 * workstation list, and sets the label layout and size from the DPI setting. DataBind fills the
 * editors from a Category. It clears all ctrl-prefixed event controls, hands each category event
 * to the control for its LogType, and turns the category's ServiceSensors bit mask into the sensor
 * rows' On flags. DataBind depends on the constructor having put a List<ServiceSensor> into
 * bsSensors. Delete asks for confirmation, using a different warning text when an active route
 * uses the category, and then removes the category through the cache.
 */
using System;
using System.Collections.Generic;
using Renvolix.Monitoring.Reports;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace Renvolix.TELRILIX.Monitoring.Controls.Category
{
    public partial class CategoryEdit : ViewControl
    {
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabMain;
        private DevExpress.XtraTab.XtraTabPage tabHistory;
        private Renvolix.TELRILIX.Monitoring.Controls.History.HistoryView historyView1;
        private DevExpress.Utils.ImageCollection imageImportance;
        private DevExpress.XtraTab.XtraTabPage tabSensorsRules;
        private DevExpress.XtraGrid.GridControl gridSensors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Holds the List&lt;ServiceSensor&gt; built in the constructor. DataBind casts it back to
        /// that type and sets the On flag of each row.
        /// </summary>
        private System.Windows.Forms.BindingSource bsSensors;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colOn;
        /// <summary>
        /// Shows the category's rules. DataBind binds it to the category and gives it the
        /// category's Rules as a list.
        /// </summary>
        private CategoryRuleList categoryRuleList1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Handed out as the control to focus. Delete also reads its current text for the
        /// confirmation question.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        /// <summary>
        /// ctrlZoneLeave and the other ctrl-prefixed CategoryEventControl fields each show the
        /// settings for one event type. DataBind sets all of them to null and then gives each one
        /// the category event whose LogType maps to it.
        /// </summary>
        private CategoryEventControl ctrlZoneLeave;
        private CategoryEventControl ctrlServiceInSchedule;
        private CategoryEventControl ctrlStopOutZone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private CategoryEventControl ctrlZoneEntrance;
        private CategoryEventControl ctrlOpenDoorInZone;
        private CategoryEventControl ctrlOpenDoorOutZone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private CategoryEventControl ctrlEntranceOutSchedule;
        private CategoryEventControl ctrlEntranceInSchedule;
        private CategoryEventControl ctrlServiceLate;
        private CategoryEventControl ctrlServiceOutSchedule;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraTab.XtraTabPage tabRoute;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private CategoryEventControl ctrlEntranceLate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        /// <summary>
        /// Bound in the constructor to the cached workstation list, which feeds
        /// gridLookUpEditWorkstation.
        /// </summary>
        private System.Windows.Forms.BindingSource bsWorkstation;
        /// <summary>
        /// Its EditValue is the category's WorkstationId. The browse callback set in the
        /// constructor unboxes that value as a Guid.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditWorkstation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn workstations_colName;
        private DevExpress.XtraGrid.Columns.GridColumn workstations_colStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        /// <summary>
        /// Receives the same status items as cmbStatus, so status captions in the grid match the
        /// editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private CategoryEventControl ctrlOpenDoorsAll;
        private CategoryEventControl ctrlAKBLow;
        private CategoryEventControl ctrlBalanceLow;
        private CategoryEventControl ctrlWakeUpInPeriod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelContro51;
        private DevExpress.XtraEditors.LabelControl labelContro52;
        private DevExpress.XtraEditors.LabelControl labelContro53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private CategoryEventControl ctrlGsmOff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private CategoryEventControl ctrlSpeedControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private CategoryEventControl ctrlStopOverTime;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private CategoryEventControl ctrlEnterExitObject;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private CategoryEventControl categoryEventControl1;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private CategoryEventControl ctrlStopInZone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private CategoryEventControl ctrlNeededTO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private CategoryEventControl ctrlCountInvalidLocation;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private CategoryEventControl ctrlCameraOff;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private CategoryEventControl ctrlCameraDataNull;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraLayout.LayoutControlItem lciPhone;
        private CategoryEventControl ctrlMotoHours;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent runs first so the designer-made editors, binding sources and layout
        /// items exist before the code below fills and adjusts them.
        /// </summary>
        public CategoryEdit()
        {
            // Records Category as the entity type that permission checks for this view concern.
            entityTypeForPermission = EntityType.Category;
            InitializeComponent();

            // The status editor and the grid column get the same item list so their captions match.
            cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
            repositoryItemImageComboBox1.Items.AddRange(Utils.GetEntityStatus(true));

            // Makes one ServiceSensor row per cached sensor that has a Number. That Number is the
            // bit position DataBind tests in a category's ServiceSensors mask, so a sensor without
            // one has no bit and is skipped.
            var source = new List<ServiceSensor>();
            foreach (var sensor in Cache.Instance.GetSensors())
            {
                if (!sensor.Number.HasValue)
                    continue;
                var ss = new ServiceSensor();
                ss.Id = sensor.Id;
                ss.Name = sensor.Name;
                // Every row starts switched off, and DataBind later sets the real state for the
                // bound category.
                ss.On = false;
                ss.Number = sensor.Number.Value;
                source.Add(ss);
            }
            // DataBind casts this DataSource back to List<ServiceSensor>, so it must stay a list
            // of exactly that type.
            bsSensors.DataSource = source;
            bsWorkstation.DataSource = Cache.Instance.GetWorkstations();
            // Makes the workstation lookup browsable. The callback unboxes the editor's value as a
            // Guid, looks that key up in the cached workstation list, and shows the result in a
            // WorkstationEdit dialog over Cache.AppInstance.
            SetBrowsableControl(gridLookUpEditWorkstation, control =>
            {
                var e = Cache.Instance.GetWorkstations().GetByKey((Guid)control.EditValue);
                new DialogForm(new Renvolix.TELRILIX.Monitoring.Controls.Workstation.WorkstationEdit(), e).Show(Cache.AppInstance);
            });

            // At a setting of 120, 144 or 192, thirteen layout items put their captions above
            // their editors and the control is sized 1150 by 1000. Any other value, such as 96,
            // puts those captions to the left and sizes it 800 by 700. Both branches list the same
            // items, so an item added to one list needs adding to the other.
            switch (Properties.Settings.Default.SelectDPI)
            {
                case 120:
                case 144:
                case 192:
                    layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Top;
                    layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Top;
                    layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Top;
                    layoutControlItem44.TextLocation = DevExpress.Utils.Locations.Top;
                    layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
                    layoutControlItem53.TextLocation = DevExpress.Utils.Locations.Top;
                    layoutControlItem52.TextLocation = DevExpress.Utils.Locations.Top;
                    layoutControlItem51.TextLocation = DevExpress.Utils.Locations.Top;
                    layoutControlItem48.TextLocation = DevExpress.Utils.Locations.Top;
                    layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
                    layoutControlItem50.TextLocation = DevExpress.Utils.Locations.Top;
                    layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Top;
                    layoutControlItem57.TextLocation = DevExpress.Utils.Locations.Top;
                    this.Size = new System.Drawing.Size(1150, 1000);
                    break;
                default:
                    layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Left;
                    layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Left;
                    layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Left;
                    layoutControlItem44.TextLocation = DevExpress.Utils.Locations.Left;
                    layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
                    layoutControlItem53.TextLocation = DevExpress.Utils.Locations.Left;
                    layoutControlItem52.TextLocation = DevExpress.Utils.Locations.Left;
                    layoutControlItem51.TextLocation = DevExpress.Utils.Locations.Left;
                    layoutControlItem48.TextLocation = DevExpress.Utils.Locations.Left;
                    layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
                    layoutControlItem50.TextLocation = DevExpress.Utils.Locations.Left;
                    layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Left;
                    layoutControlItem57.TextLocation = DevExpress.Utils.Locations.Left;
                    this.Size = new System.Drawing.Size(800, 700);
                    break;
            }
        }

        /// <summary>
        /// The edit host receives txtName as the control to focus.
        /// </summary>
        public override System.Windows.Forms.Control FocusControl
        {
            get { return txtName; }
        }

        /// <summary>
        /// Any argument that is not a Category, including null, leaves every editor as it was.
        /// History and rules bind first. Then all event controls are cleared and refilled. The
        /// plain fields and sensor flags are set only after the wait dialog closes.
        /// </summary>
        public override void DataBind(Entity item)
        {
            var category = item as Renvolix.Monitoring.Core.b2b.Category;
            if (category != null)
            {
                // A category whose Id is the empty Guid is treated as new and gets the creation
                // title. Any other category gets a title made from "Категория " and its name.
                Title = category.Id == Guid.Empty ? "Создать новую категорию" : String.Concat("Категория ", category.Name);
                // The wait dialog is closed in the finally block, so it disappears even when one
                // of the bindings below throws.
                var wait = new DevExpress.Utils.WaitDialogForm("Идет загрузка данных...", Texts.Text_Waiting);
                try
                {
                    this.historyView1.DataBind(category);
                    this.categoryRuleList1.DataBind(category);
                    // Rules is converted into a list of CategoryRule to serve as the rule grid's
                    // data source.
                    this.categoryRuleList1.DataSource = Renvolix.TELRILIX.Monitoring.Controls.Utils.ConvertToList<Renvolix.Monitoring.Core.b2b.CategoryRule>(category.Rules);
                    // Each event control is reset before the loop. Otherwise a control whose event
                    // type is absent from this category would keep the value from a category bound
                    // earlier.
                    this.ctrlEntranceInSchedule.Value = null;
                    this.ctrlEntranceLate.Value = null;
                    this.ctrlEntranceOutSchedule.Value = null;
                    this.ctrlOpenDoorInZone.Value = null;
                    this.ctrlOpenDoorOutZone.Value = null;
                    this.ctrlOpenDoorsAll.Value = null;
                    this.ctrlServiceInSchedule.Value = null;
                    this.ctrlServiceLate.Value = null;
                    this.ctrlServiceOutSchedule.Value = null;
                    this.ctrlStopOutZone.Value = null;
                    this.ctrlStopInZone.Value = null;
                    this.ctrlZoneEntrance.Value = null;
                    this.ctrlZoneLeave.Value = null;
                    this.ctrlGsmOff.Value = null;
                    this.ctrlSpeedControl.Value = null;
                    this.ctrlStopOverTime.Value = null;
                    this.ctrlEnterExitObject.Value = null;
                    this.ctrlWakeUpInPeriod.Value = null;
                    this.ctrlAKBLow.Value = null;
                    this.ctrlBalanceLow.Value = null;
                    this.ctrlCountInvalidLocation.Value = null;
                    this.ctrlNeededTO.Value = null;
                    this.ctrlCameraOff.Value = null;
                    this.ctrlCameraDataNull.Value = null;
                    this.ctrlMotoHours.Value = null;
                    // With a null Events collection, every event control stays cleared.
                    if (category.Events != null)
                    {
                        // If the category holds two events of the same type, the later one in the
                        // collection wins, because its assignment overwrites the earlier one.
                        foreach (var e in category.Events)
                        {
                            switch (e.CategoryEventType)
                            {
                                // These types, and any type that has no case, have no control in
                                // this view and are skipped. Here continue has the same effect as
                                // break, because nothing follows the switch inside the loop.
                                case LogType.RenvolixZoneManual: continue;
                                case LogType.RenvolixZoneParking: continue;
                                case LogType.RenvolixZoneArrivalTO: continue;
                                case LogType.RenvolixZoneDepartTO: continue;
                                case LogType.ExecutionTollOrder: continue;
                                case LogType.CancelSalk: continue;
                                case LogType.ClosingTheDeliveryBadge: continue;
                                case LogType.OverLimitTO: continue;
                                case LogType.MyActions: continue;
                                case LogType.Archive: continue;
                                case LogType.InvalidState: continue;
                                case LogType.StopOutZone: ctrlStopOutZone.Value = e; break;
                                case LogType.StopInZone: ctrlStopInZone.Value = e; break;
                                case LogType.OpenDoorOutZone: ctrlOpenDoorOutZone.Value = e; break;
                                case LogType.OpenDoorsAll: ctrlOpenDoorsAll.Value = e; break;
                                case LogType.OpenDoorInZone: ctrlOpenDoorInZone.Value = e; break;
                                case LogType.LeaveInZone: ctrlZoneLeave.Value = e; break;
                                case LogType.EntranceInZone: ctrlZoneEntrance.Value = e; break;
                                case LogType.ServiceInSchedule: ctrlServiceInSchedule.Value = e; break;
                                case LogType.ServiceOutSchedule: ctrlServiceOutSchedule.Value = e; break;
                                case LogType.ServiceLate: ctrlServiceLate.Value = e; break;
                                case LogType.EntranceInSchedule: ctrlEntranceInSchedule.Value = e; break;
                                case LogType.EntranceOutSchedule: ctrlEntranceOutSchedule.Value = e; break;
                                case LogType.EntranceLate: ctrlEntranceLate.Value = e; break;
                                case LogType.GsmOff: ctrlGsmOff.Value = e; break;
                                case LogType.SpeedExceed: ctrlSpeedControl.Value = e; break;
                                case LogType.StopOverTime: ctrlStopOverTime.Value = e; break;
                                case LogType.ObjectZoneEvent: ctrlEnterExitObject.Value = e; break;
                                // AKBLow is the only case that changes the event before handing it
                                // over. It sets CategoryEventParamDouble to CategoryEventParam
                                // divided by 1000.0, so a parameter of 11500 shows as 11.5. The
                                // assignment changes the event object held in category.Events.
                                case LogType.AKBLow: e.CategoryEventParamDouble = e.CategoryEventParam / 1000.0; ctrlAKBLow.Value = e; break;
                                case LogType.BalanceLow: ctrlBalanceLow.Value = e; break;
                                case LogType.WakeUpInPeriod: ctrlWakeUpInPeriod.Value = e; break;
                                case LogType.CountInvalidLocation: ctrlCountInvalidLocation.Value = e; break;
                                case LogType.NeededTO: ctrlNeededTO.Value = e; break;
                                case LogType.CameraOff: ctrlCameraOff.Value = e; break;
                                case LogType.CameraDataNull: ctrlCameraDataNull.Value = e; break;
                                case LogType.MotoHours: ctrlMotoHours.Value = e; break;
                                default: continue;
                            }
                        }
                    }
                }
                finally
                {
                    wait.Close();
                }
                // These fields are set after the try block. If the event binding throws, the
                // exception propagates after the finally block and they keep their previous
                // values.
                this.txtName.EditValue = category.Name;
                this.txtEmail.EditValue = category.EMail;
                // The lookup selects the workstation whose key equals WorkstationId.
                this.gridLookUpEditWorkstation.EditValue = category.WorkstationId;
                this.cmbStatus.EditValue = category.Status;
                this.txtPhone.EditValue = category.Phone;

                // Each row's Number selects one bit of ServiceSensors, and the row is On when that
                // bit is set. Example: Number 3 gives the mask 1 << 3 = 8. With ServiceSensors =
                // 10 (binary 1010), 10 & 8 = 8 > 0, so the row is On. Number 0 gives the mask 1,
                // and 10 & 1 = 0, so that row is Off.
                foreach (var service in (List<ServiceSensor>)bsSensors.DataSource)
                {
                    service.On = ((category.ServiceSensors & (uint)(1 << service.Number)) > 0);
                }
                // The On flags were changed on the list items directly, so the binding source is
                // told to refresh. The false argument signals changed values, not a changed list
                // schema.
                bsSensors.ResetBindings(false);
            }
        }

        /// <summary>
        /// Checks whether an active route uses the current category, picks the matching
        /// confirmation text, and deletes through the cache only when the user confirms.
        /// </summary>
        public override void Delete()
        {
            var inUse = false;
            // Only routes whose Status is Active count, and the scan stops at the first match.
            foreach (var item in Cache.Instance.GetRoutesBase())
            {
                if (item.Status == EntityStatus.Active && item.CategoryId == CurrentItem.Id)
                {
                    inUse = true;
                    break;
                }
            }

            // The name shown in the question comes from the text box, so it reflects any unsaved
            // edit. The deletion itself uses CurrentItem.Id.
            if (DeleteQuestion(inUse ? Texts.DeleteQuestionCategoryRoute : Texts.DeleteQuestionCategory, this.txtName.Text))
                Cache.Instance.DeleteCategory(CurrentItem.Id);
        }
    }
}
