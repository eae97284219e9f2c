/*
 * Shows the event log of the current entity in a grid, limited to a local date range held by two
 * date editors. The preset buttons and Apply all end in LoadLog, which queues a fetch through the
 * main form and binds the result to the grid when it arrives. The grid layout is stored under a
 * key built from this control's type and the entity's type. It is restored once, on the first
 * non-update DataBind, and saved on every later Layout event of the view. Editing either date
 * makes Apply bold until the next load.
 */
using Renvolix.TELRILIX.Monitoring.Utils;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using b2b = Renvolix.Monitoring.Core.b2b;

using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;


namespace Renvolix.TELRILIX.Monitoring.Controls.Log
{
    public partial class ObjectLogList : BaseControl
    {
        /// <summary>
        /// Most recent queued fetch. LoadLog sets the previous one inactive before queueing a new
        /// one, and the empty-grid painter reads IsActive to pick its text.
        /// </summary>
        ProcessTask lastTask = null;

        public ObjectLogList()
        {
            InitializeComponent();

            var date = DateTime.Now;
            // Default range runs from two hours ago to the end of today, both with the current
            // seconds taken off. For example, at 14:37:25 it is 12:37:00 (milliseconds kept) to
            // 23:59:35.
            txtDateFrom.EditValue = date.AddHours(-2).AddSeconds(-date.Second);
            txtDateTo.EditValue = date.Date.AddDays(1).AddSeconds(-date.Second);
            txtDateFrom.Tag = "all";
            txtDateTo.Tag = "all";
        }

        /// <summary>
        /// loadconfig lets the saved layout be restored only once per control; restoringLayout
        /// keeps Layout events raised during that restore from saving it again.
        /// </summary>
        bool loadconfig = false;
        bool restoringLayout = false;

        public override void DataBind(b2b.Entity item, bool update)
        {
            // Update bindings are ignored; only a fresh binding resets the range and reloads.
            if (!update)
            {
                // Restore needs CurrentItem because the settings key includes its type.
                if (!loadconfig && CurrentItem != null)
                {
                    loadconfig = true;
                    RestoreUserSettings();
                }

                var date = DateTime.Now;
                txtDateFrom.EditValue = date.AddHours(-2).AddSeconds(-date.Second);
                txtDateTo.EditValue = date.Date.AddDays(1).AddSeconds(-date.Second);
                LoadLog();
            }
        }

        private void LoadLog()
        {
            // Regular font marks that the editors' values are now applied.
            btnApply.Font = new Font(btnApply.Font, (FontStyle.Regular));

            if (lastTask != null) lastTask.IsActive = false;
            // Clearing the source empties the grid so the loading text is drawn until results
            // bind.
            bsObjectLog.DataSource = null;

            lastTask = new ProcessTask(
                () =>
                {
                    // Both editors must hold a DateTime here. Local times are converted to UTC for
                    // the query.
                    var dateFrom = (DateTime)txtDateFrom.EditValue;
                    var dateTo = (DateTime)txtDateTo.EditValue;
                    return Cache.Instance.GetObjectLogs(CurrentItem.Id, dateFrom.ToUniversalTime(), dateTo.ToUniversalTime());
                },
                (object obj) =>
                {
                    bsObjectLog.DataSource = obj;
                    gridViewLog.MoveFirst();
                });

            MainForm.SingleInstance.EnqueueProcess(lastTask);
        }

        #region Init events

        private void gridViewLog_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Type is shown by its event name. CreatedDate is converted to local time and
            // formatted with the column's own format string, so the raw value is not shown as
            // stored.
            if (e.Column == colType && e.Value != null)
            {
                e.DisplayText = Utils.GetEventTypeName((b2b.LogType)e.Value);
            }
            else if (e.Column == colCreatedDate && e.Value != null)
            {
                e.DisplayText = ((DateTime)e.Value).ToLocalTime().ToString(e.Column.DisplayFormat.FormatString);
            }
        }

        private void gridViewLog_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var obj = e.Row as Renvolix.Monitoring.Core.b2b.ObjectLog;
            if (obj != null)
            {
                // The icon column is unbound, so each row's picture is computed from Type and
                // Importance when the grid asks for it.
                if (e.Column == colIcon && e.IsGetData)
                {
                    e.Value = Utils.GetIconLog(obj.Type, obj.Importance);
                }
            }
        }

        private void gridViewLog_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            var format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            // The loading text is shown while the last task is active, otherwise the
            // no-information text.
            var text = (lastTask != null && lastTask.IsActive) ? "Идет загрузка..." : "Нет информации.";
            e.Graphics.DrawString(text, e.Appearance.Font, new SolidBrush(Color.Black), e.Bounds, format);
            e.Handled = true;
        }

        #endregion

        #region Save and Restore UserSettings

        /// <summary>
        /// Сохранит настройки пользователя
        /// </summary>
        public override void SaveUserSettings()
        {
            var setting = new b2b.Setting();
            // The key joins the control type and the entity type, so all entities of one type
            // share a layout.
            setting.Key = string.Format("{0}-{1}", this.GetType(), CurrentItem.GetType());
            var strm = new MemoryStream();
            gridViewLog.SaveLayoutToStream(strm);
            // Rewind so the reader starts at the saved layout instead of the end.
            strm.Position = 0;
            var reader = new StreamReader(strm);
            setting.Text = reader.ReadToEnd();

            Cache.Instance.SaveSetting(setting);
        }

        /// <summary>
        /// Восстановит настройки пользователя
        /// </summary>
        public override void RestoreUserSettings()
        {
            var setting = Cache.Instance.GetSetting(string.Format("{0}-{1}", this.GetType(), CurrentItem.GetType()));

            if (setting != null)
            {
                var MemoryStream = new MemoryStream();
                StreamWriter SW = new StreamWriter(MemoryStream);
                SW.Write(setting.Text);
                SW.Flush();
                MemoryStream.Position = 0;
                restoringLayout = true;
                try
                {
                    gridViewLog.RestoreLayoutFromStream(MemoryStream);
                    // Filters that came back with the restored layout are dropped.
                    gridViewLog.ClearColumnsFilter();
                }
                finally
                {
                    restoringLayout = false;
                }
            }

        }

        private void gridViewLog_Layout(object sender, EventArgs e)
        {
            // Layout changes are only persisted once an entity is bound and no restore is running.
            if (CurrentItem == null || restoringLayout) return;
            SaveUserSettings();
        }
        #endregion

        /// <summary>
        /// Range covers the whole previous day, from its midnight to today's midnight.
        /// </summary>
        private void btnTomorow_Click(object sender, EventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date.AddDays(-1);
            txtDateTo.EditValue = DateTime.Now.Date;
            LoadLog();
        }
        /// <summary>
        /// Morning, day and evening split today at 00, 12, 18 and 24 hours; the last end is
        /// tomorrow's midnight.
        /// </summary>
        private void btnMorning_Click(object sender, EventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date;
            txtDateTo.EditValue = DateTime.Now.Date.AddHours(12);
            LoadLog();
        }
        private void btnDay_Click(object sender, EventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date.AddHours(12);
            txtDateTo.EditValue = DateTime.Now.Date.AddHours(18);
            LoadLog();
        }

        private void btnEvning_Click(object sender, EventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date.AddHours(18);
            txtDateTo.EditValue = DateTime.Now.Date.AddHours(24);
            LoadLog();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            LoadLog();
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            txtDateFrom.EditValue = DateTime.Now.Date;
            txtDateTo.EditValue = DateTime.Now.Date.AddDays(1);
            LoadLog();
        }

        /// <summary>
        /// Shared by both date editors.
        /// </summary>
        private void txtDateFrom_Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            btnApply.Font = new Font(btnApply.Font, (FontStyle.Bold));
        }

    }
}
