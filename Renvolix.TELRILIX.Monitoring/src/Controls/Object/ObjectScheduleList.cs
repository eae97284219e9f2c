/*
 * Edits a GeoObject's service hours as a grid of time windows. DataBind copies the object's
 * schedules into a working list, and adding, editing and deleting act on that list, the first two
 * through the ScheduleEdit dialog hosted in DialogForm. Times are kept as UTC moments on
 * 1900-01-01 and shown as local HH:mm, so values go from local to UTC on save and from UTC to
 * local on display.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Object
{
    /// <summary>
    /// The object's service hours: the windows of the day in which it may be visited, kept in UTC
    /// on 1900-01-01 like route points. The object's editor saves them with the object.
    /// </summary>
    public class ObjectScheduleList : ListInnerControl
    {
        private GeoObject currentObject;

        public ObjectScheduleList()
        {
            string[,] columns = { { "EntryFrom", "С" }, { "EntryTo", "По" } };
            for (int i = 0; i < 2; i++)
                gridViewList.Columns.Add(new GridColumn { FieldName = columns[i, 0], Caption = columns[i, 1], Visible = true, VisibleIndex = i });
            gridViewList.CustomColumnDisplayText += (s, e) =>
            {
                // Only DateTime cells are reformatted; the stored UTC value shows as local hours
                // and minutes, and the 1900 date is hidden.
                if (e.Value is DateTime)
                    e.DisplayText = ((DateTime)e.Value).ToLocalTime().ToString("HH:mm");
            };
            DataSource = typeof(ObjectSchedule);
        }

        public override void DataBind(Entity item)
        {
            currentObject = (GeoObject)item;
            // Copying means that adding or removing rows changes this list, not the object's
            // Schedules array. Null Schedules gives an empty list.
            DataSource = new List<ObjectSchedule>(currentObject.Schedules ?? new ObjectSchedule[0]);
        }

        protected override void OnNew(object sender, EventArgs e)
        {
            // A new window defaults to 09:00 to 18:00 local time, stored in UTC. For example, with
            // a +3 hour offset on that date, 09:00 is stored as 06:00 UTC. With no object bound,
            // ObjectId is Guid.Empty.
            ObjectSchedule schedule = new ObjectSchedule
            {
                ObjectId = currentObject == null ? Guid.Empty : currentObject.Id,
                EntryFrom = new DateTime(1900, 1, 1, 9, 0, 0, DateTimeKind.Local).ToUniversalTime(),
                EntryTo = new DateTime(1900, 1, 1, 18, 0, 0, DateTimeKind.Local).ToUniversalTime()
            };
            // The schedule joins the list only when the dialog returns OK; on cancel it is
            // dropped.
            if (new DialogForm(new ScheduleEdit(), schedule).ShowDialog(Cache.AppInstance) == DialogResult.OK)
            {
                ((List<ObjectSchedule>)DataSource).Add(schedule);
                RefreshData();
            }
        }

        protected override void OnEdit(object sender, EventArgs e)
        {
            // Nothing is added or removed on edit; after OK only the focused row is redrawn.
            if (CurrentItem != null && new DialogForm(new ScheduleEdit(), CurrentItem, EditMode).ShowDialog(Cache.AppInstance) == DialogResult.OK)
                gridViewList.RefreshRow(gridViewList.FocusedRowHandle);
        }

        protected override void OnDelete(object sender, EventArgs e)
        {
            ObjectSchedule schedule = CurrentItem as ObjectSchedule;
            if (schedule != null && DeleteQuestion("Удалить время обслуживания {0}?", Text(schedule)))
            {
                ((List<ObjectSchedule>)DataSource).Remove(schedule);
                RefreshData();
            }
        }

        private static string Text(ObjectSchedule schedule)
        {
            return schedule.EntryFrom.ToLocalTime().ToString("HH:mm") + " - " + schedule.EntryTo.ToLocalTime().ToString("HH:mm");
        }

        /// <summary>One window of service hours.</summary>
        private class ScheduleEdit : ViewControl
        {
            private readonly TimeEdit txtFrom = new TimeEdit();
            private readonly TimeEdit txtTo = new TimeEdit();

            public ScheduleEdit()
            {
                txtFrom.Properties.EditFormat.FormatString = txtTo.Properties.EditFormat.FormatString = "HH:mm";
                txtFrom.Properties.DisplayFormat.FormatString = txtTo.Properties.DisplayFormat.FormatString = "HH:mm";
                EditorRows.Add(panelContent, "С", txtFrom, 100);
                EditorRows.Add(panelContent, "По", txtTo, 100);
                StatusEnabled = false;
                Title = "Время обслуживания";
                Size = new System.Drawing.Size(300, EditorRows.Height(2));
            }

            public override void DataBind(Entity item)
            {
                ObjectSchedule schedule = (ObjectSchedule)item;
                // The stored UTC time is turned into a local time of day and put on today's date,
                // since only the time of day is read back from the editor.
                txtFrom.EditValue = DateTime.Today.Add(schedule.EntryFrom.ToLocalTime().TimeOfDay);
                txtTo.EditValue = DateTime.Today.Add(schedule.EntryTo.ToLocalTime().TimeOfDay);
            }

            public override bool ValidateData()
            {
                // Start must be strictly earlier than end, so 09:00 to 09:00 and a window over
                // midnight such as 22:00 to 02:00 are both rejected.
                if (txtFrom.Time.TimeOfDay >= txtTo.Time.TimeOfDay)
                {
                    ValidateError(txtTo, "Окончание должно быть позже начала");
                    return false;
                }
                return base.ValidateData();
            }

            public override bool Save(Entity item)
            {
                ObjectSchedule schedule = (ObjectSchedule)CurrentItem;
                // The local time of day is put back on 1900-01-01 and converted to UTC, the same
                // way OnNew builds its defaults, and written into CurrentItem.
                schedule.EntryFrom = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Local).Add(txtFrom.Time.TimeOfDay).ToUniversalTime();
                schedule.EntryTo = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Local).Add(txtTo.Time.TimeOfDay).ToUniversalTime();
                return true;
            }
        }
    }
}
