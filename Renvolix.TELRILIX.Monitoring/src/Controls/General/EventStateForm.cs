/*
 * Shows the shared event list from Cache in a grid and lets the user filter it by importance,
 * remove one or all events, open an event's details, edit its transport or set up sound. OnLoad
 * binds bsLog to Cache.Instance.GetEvents() and subscribes to that list's ListChanged, which
 * restores a minimized window and refreshes the event count in the "all events" caption. Cell text
 * for type, transport, creation date and location is produced in CustomColumnDisplayText, while
 * the three unbound columns (action date, icon, object) are filled in CustomUnboundColumnData. All
 * five importance buttons share one DownChanged handler that rebuilds the column filter from their
 * Down states, so SetImportanceEvent and btnAllEvent only set Down flags.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Renvolix.TELRILIX.Monitoring.Controls.Account;
using Renvolix.TELRILIX.Monitoring.Controls.Log;
using Renvolix.TELRILIX.Monitoring.Properties;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Renvolix.TELRILIX.Monitoring.Controls.General {
    using Log = Renvolix.Monitoring.Core.b2b.Log;
    using GeoObject = Renvolix.Monitoring.Core.b2b.GeoObject;
    using Transport = Renvolix.Monitoring.Core.b2b.Transport;
    using GpsLabel = Renvolix.Monitoring.Core.b2b.GpsLabel;

    public partial class EventStateForm : XtraForm {
        public EventStateForm() {
            InitializeComponent();
	  // These steps run only outside the designer. The sound settings button is shown only to
	  // users whose Log permission allows editing, and the importance combo gets its items so the
	  // first column can map each importance value to an image from imageImportance.
	  if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && !DesignMode) {
                var ut = Utils.GetUserPermission(Program.CurrentUser, EntityType.Log);
                btnSettingSound.Visibility = ut.CanEdit ? BarItemVisibility.Always : BarItemVisibility.Never;

                repositoryItemImageComboBox1.Items.AddRange(Utils.GetImportance());
	  }

            // Replaces the designer images with glyphs matching the saved DPI setting. Any value
            // other than 120, 144 or 192 falls to the default set; for example, 96 uses Resolve,
            // Resolve_All and Volume.
            switch (Settings.Default.SelectDPI) {
                case 120:
                    btnResolve.Glyph = ImageAllDPI.Resolve_120DPI;
                    btnResolveAll.Glyph = ImageAllDPI.Resolve_All_120DPI;
                    btnSettingSound.Glyph = ImageAllDPI.Volume_120DPI;
	      break;
                case 144:
                    btnResolve.Glyph = ImageAllDPI.Resolve_144DPI;
                    btnResolveAll.Glyph = ImageAllDPI.Resolve_All_144DPI;
                    btnSettingSound.Glyph = ImageAllDPI.Volume_144DPI;
                    break;
                case 192:
                    btnResolve.Glyph = ImageAllDPI.Resolve_192DPI;
                    btnResolveAll.Glyph = ImageAllDPI.Resolve_All_192DPI;
                    btnSettingSound.Glyph = ImageAllDPI.Volume_192DPI;
                    break;
                default:
                    btnResolve.Glyph = ImageAllDPI.Resolve;
                    btnResolveAll.Glyph = ImageAllDPI.Resolve_All;
                    btnSettingSound.Glyph = ImageAllDPI.Volume;
                    break;
            }

        }
        
        /// <summary>
        /// Binding happens here rather than in the constructor, and it is skipped in design mode.
        /// With 3 cached events, the caption becomes "Все события (3)". The form starts on top, and
        /// the check button is synced to that state.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (!DesignMode) {
                bsLog.DataSource = Cache.Instance.GetEvents();
                Cache.Instance.GetEvents().ListChanged += EventStateForm_ListChanged;

                btnAllEvent.Caption = "Все события (" + Cache.Instance.GetEvents().Count + ")";
                TopMost = true;
                btnTopMost.Down = TopMost;
            }
        }

        /// <summary>
        /// Runs on any change to the cached event list, additions and removals alike. A minimized
        /// window is restored and activated so the change is seen, and the count in the caption is
        /// recomputed.
        /// </summary>
        void EventStateForm_ListChanged(object sender, ListChangedEventArgs e) {
            if (WindowState == FormWindowState.Minimized) {
                WindowState = FormWindowState.Normal;
                Activate();
            }

            btnAllEvent.Caption = "Все события (" + Cache.Instance.GetEvents().Count + ")";

        }

        /// <summary>
        /// Fires when the view has no rows to show, including when the importance filter hides
        /// every row. Handled suppresses the default empty-area drawing.
        /// </summary>
        private void gridViewLog_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e) {

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Нет событий.", e.Appearance.Font, new SolidBrush(Color.Black),
                                  e.Bounds, format);
            e.Handled = true;
        }

        /// <summary>
        /// colTransportId is sorted and filtered by display text, so the resolved number or name
        /// set here is also what ordering uses. An id is looked up first among transports and then
        /// among GPS labels; when neither matches, a placeholder is shown. CreatedDate is converted
        /// to local time before the column's "dd.MM.yy HH:mm:ss" format is applied.
        /// </summary>
        void gridViewLog_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if (e.Column == colType && e.Value != null) {
                e.DisplayText = Utils.GetEventTypeName((LogType)e.Value);
            } else if (e.Column == colTransportId && e.Value != null) {
                Transport t = Cache.Instance.GetTransports(true).GetByKey((Guid)e.Value);
                if (t != null)
                    e.DisplayText = t.Number;
                else {
                    GpsLabel g = Cache.Instance.GetGpsLabels().GetByKey((Guid)e.Value);
                    e.DisplayText = g != null ? g.Name : "< тс не задано >";
                }
            } else if (e.Column == colCreatedDate && e.Value != null) {
                e.DisplayText = ((DateTime)e.Value).ToLocalTime().ToString(e.Column.DisplayFormat.FormatString);
            } else if (e.Column == colLocation && e.Value is Location) {
                e.DisplayText = ((Location)e.Value).Address;
            }
        }

        /// <summary>
        /// Fills the unbound columns per row. The action date comes from the location in local
        /// time. When a row has no location, the log's own ActionDate is used only for types 42 to
        /// 59 inclusive, and it is not converted. For any other type, the cell stays empty.
        /// </summary>
        private void gridViewLog_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            var log = (Log)e.Row;
            if (e.Column == colActionDate && e.IsGetData) {
                if (log.Location != null)
                    e.Value = log.Location.ActionDate.ToLocalTime();
                else if (log != null && (int)log.Type >= 42 && (int)log.Type <= 59)
                    e.Value = log.ActionDate;
            } else if (e.Column == colIcon && e.IsGetData) {
	      // ActiveAlarm is mapped to Alarm, so both importances get the same icon for a given
	      // type.
	      CategortyImportance imp = log.Importance == CategortyImportance.ActiveAlarm ? CategortyImportance.Alarm : log.Importance;
                e.Value = Utils.GetIconLog(log.Type, imp);
            } else if (e.Column == colObject && e.IsGetData) {
                // An ObjectId with no matching cached object leaves the cell empty. The location's
                // object is used only when ObjectId is null.
                if (log.ObjectId != null) {
                    GeoObject g = Cache.Instance.GetObjects().GetByKey(log.ObjectId.Value);
                    if (g != null)
                        e.Value = g.Code;
                } else if (log.Location != null)
                    e.Value = log.Location.Object;
            }
        }

        /// <summary>
        /// Marks the address cell yellow when the row's location is not valid. On the focused row,
        /// the text is turned yellow instead of the background.
        /// </summary>
        private void gridViewLog_RowCellStyle(object sender, RowCellStyleEventArgs e) {
            if (e.RowHandle >= 0 && e.Column == colLocation) {
                Log log = (Log)gridViewLog.GetRow(e.RowHandle);
                if (log != null && log.Location != null && !log.Location.Valid) {
                    if (gridViewLog.FocusedRowHandle == e.RowHandle) {
                        e.Appearance.ForeColor = Color.Yellow;
                    } else
                        e.Appearance.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// After confirmation, resolves the focused row's event by Id through Cache. With no
        /// focused row, GetRow yields null and nothing is done.
        /// </summary>
        private void btnResolve_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DialogResult res = XtraMessageBox.Show(string.Format("Удалить событие?"),
                                                    "Подтверждение!", MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes) {
                Log log = (Log)gridViewLog.GetRow(gridViewLog.FocusedRowHandle);
                if (log != null)
                    Cache.Instance.ResolveEvent(log.Id);
            }
        }

        /// <summary>
        /// Clears every event through Cache, but only after the user confirms.
        /// </summary>
        private void btnResolveAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DialogResult res = XtraMessageBox.Show(string.Format("Вы действительно хотите очистить окно событий?"),
                                                    "Подтверждение!", MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes) {
                Cache.Instance.ResolveEventAll();
            }
        }

        /// <summary>
        /// Both removal buttons are hidden while the binding source has no current item, for
        /// example when the list is empty.
        /// </summary>
        private void bsLog_CurrentChanged(object sender, EventArgs e) {
            if (bsLog.Current != null) {
                btnResolve.Visibility = BarItemVisibility.Always;
                btnResolveAll.Visibility = BarItemVisibility.Always;
            } else {
                btnResolve.Visibility = BarItemVisibility.Never;
                btnResolveAll.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// For mouse double-clicks, the hit test keeps clicks on headers, the footer or empty space
        /// from opening details. Event args that are not mouse args are treated as a row hit.
        /// </summary>
        private void gridViewLog_DoubleClick(object sender, EventArgs e) {
            bool IsGridRow = true;
            if (e is DevExpress.Utils.DXMouseEventArgs) {
                GridHitInfo hInfo = this.gridViewLog.CalcHitInfo(((DevExpress.Utils.DXMouseEventArgs)e).Location);
                IsGridRow = hInfo != null && hInfo.InRow;
            }
            if (gridViewLog.FocusedRowHandle >= 0 & IsGridRow) {
                Log log = (Log)gridViewLog.GetRow(gridViewLog.FocusedRowHandle);

                // Shows the event details modally, owned by the application's main window.
                DialogForm d = new DialogForm(new LogInfo(), log, false);
                d.ShowDialog(Cache.AppInstance);

            }
        }

        private void btnSettingSound_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DialogForm.EditEntity<SoundEdit>(Program.Account, true);
        }

        /// <summary>
        /// Leaves only the button for the given importance down. Passing Warning, for example,
        /// releases the other four, and the grid then shows only warnings.
        /// </summary>
        public void SetImportanceEvent(CategortyImportance importance) {
            btnFilterActiveAlert.Down = importance == CategortyImportance.ActiveAlarm ? true : false;
            btnFilterAlarm.Down = importance == CategortyImportance.Alarm ? true : false;
            btnFilterWarning.Down = importance == CategortyImportance.Warning ? true : false;
            btnFilterNormal.Down = importance == CategortyImportance.Normal ? true : false;
            btnFilterInfo.Down = importance == CategortyImportance.Info ? true : false;
        }

        /// <summary>
        /// Collects the importances whose buttons are down into an In filter on the Importance
        /// field. For example, with Alarm and Warning down, the filter becomes Importance In
        /// (Alarm, Warning).
        /// </summary>
        private void btnFilterAlarm_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            List<CategortyImportance> importances = new List<CategortyImportance>();
            if (btnFilterActiveAlert.Down)
                importances.Add(CategortyImportance.ActiveAlarm);
            if (btnFilterAlarm.Down)
                importances.Add(CategortyImportance.Alarm);
            if (btnFilterWarning.Down)
                importances.Add(CategortyImportance.Warning);
            if (btnFilterNormal.Down)
                importances.Add(CategortyImportance.Normal);
            if (btnFilterInfo.Down)
                importances.Add(CategortyImportance.Info);

            colImportance.FilterInfo = new ColumnFilterInfo(new InOperator("Importance", importances));
        }

        /// <summary>
        /// Presses every importance button so that the shared DownChanged handler filters in all
        /// importances.
        /// </summary>
        private void btnAllEvent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            btnFilterActiveAlert.Down = true;
            btnFilterAlarm.Down = true;
            btnFilterWarning.Down = true;
            btnFilterNormal.Down = true;
            btnFilterInfo.Down = true;
        }

        /// <summary>
        /// The group panel is shown only while the view is grouped, and new groups are expanded so
        /// no rows stay hidden.
        /// </summary>
        private void gridViewLog_EndGrouping(object sender, EventArgs e) {
            this.gridViewLog.OptionsView.ShowGroupPanel = gridViewLog.GroupCount > 0;
            if (gridViewLog.GroupCount > 0) {
                gridViewLog.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Does nothing when there is no focused event, the event has no transport id, or the id
        /// matches no transport (a GPS label id, for example).
        /// </summary>
        private void barEditTransport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Log currentEvent = gridViewLog.GetRow(gridViewLog.FocusedRowHandle) as Log;
            if (currentEvent?.TransportId == null) return;

            Transport tr = Cache.Instance.GetTransports(true).FirstOrDefault(x => x.Id == currentEvent.TransportId);
            if (tr == null) return;

            ViewControl.Edit(tr);
        }

        /// <summary>
        /// Toggles the on-top state and keeps the check button in step with it.
        /// </summary>
        private void btnTopMost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            TopMost = !TopMost;
            btnTopMost.Down = TopMost;
        } 
    }
}
