/*
 * Shows the change history of the bound entity in a grid that cannot be edited. DataBind asks the
 * cache for the entity's history entries and turns each into one row per changed property, with
 * every row keeping a reference to its entry. It then sorts the rows by local time. A double-click
 * on a row prints the whole entry the row came from, with every property that entry changed, not
 * only the row's own property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.History
{
    /// <summary>
    /// The history tab of an editor: the changes the server holds for the bound entity, newest
    /// first, one row per changed property (a creation or deletion without properties is one row).
    /// </summary>
    public class HistoryView : BaseControl
    {
        /// <summary>One row of the history grid.</summary>
        public class HistoryRow
        {
            public DateTime Date { get; set; }
            public string User { get; set; }
            public string Action { get; set; }
            public string Workstation { get; set; }
            public string Property { get; set; }
            public string OldValue { get; set; }
            public string Value { get; set; }
            /// <summary>The server's entry the row comes from (not a column).</summary>
            internal Renvolix.Monitoring.Core.b2b.History Entry;
        }

        private readonly GridControl grid = new GridControl();
        private readonly GridView view = new GridView();

        public HistoryView()
        {
            grid.MainView = view;
            grid.Dock = DockStyle.Fill;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            // Each first value is both the grid's field name and a HistoryRow property name, so
            // renaming a property means changing it here too. The row index sets the column order.
            string[,] columns = { { "Date", "Дата" }, { "User", "Пользователь" }, { "Action", "Действие" }, { "Workstation", "Рабочее место" },
                { "Property", "Свойство" }, { "OldValue", "Старое значение" }, { "Value", "Новое значение" } };
            for (int i = 0; i < columns.GetLength(0); i++)
                view.Columns.Add(new GridColumn { FieldName = columns[i, 0], Caption = columns[i, 1], Visible = true, VisibleIndex = i });
            view.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            view.Columns["Date"].DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            // A double-click where no row is focused passes null, which PrintEntry ignores.
            view.DoubleClick += (s, e) => PrintEntry(view.GetRow(view.FocusedRowHandle) as HistoryRow);
            Controls.Add(grid);
        }

        /// <summary>Prints the change entry of a row: when, who, from where, and each property's old and new value.</summary>
        private static void PrintEntry(HistoryRow row)
        {
            if (row == null)
                return;
            // User, workstation, IP and the items come from the entry, so a row of a
            // three-property change prints all three properties. The date and the action text come
            // from the row, already in local time and already named.
            Renvolix.Monitoring.Core.b2b.History h = row.Entry;
            new Renvolix.Telrilix.Print.PrintControl(new Renvolix.Telrilix.Print.Data.History
            {
                CreatedDate = row.Date,
                User = h.User,
                Action = row.Action,
                Workstation = h.Workstation,
                Ip = h.Ip,
                Items = (h.Items ?? new HistoryItem[0]).Select(i => new Renvolix.Telrilix.Print.Data.HistoryItem { PropertyName = i.PropertyName, OldValue = i.OldValue, Value = i.Value }).ToList()
            }, Utils.GetItemNameByEntity(h.EntityType, h.EntityId));
        }

        /// <summary>The rows shown.</summary>
        public List<HistoryRow> Rows { get { return (List<HistoryRow>)grid.DataSource; } }

        public override void DataBind(Entity item)
        {
            List<HistoryRow> rows = new List<HistoryRow>();
            // An unsaved entity has no history yet.
            if (item != null && item.Id != Guid.Empty)
            {
                // A null answer from the cache is treated as no history.
                Renvolix.Monitoring.Core.b2b.History[] history = Singleton<Cache>.Instance.GetHistory(item.Id) ?? new Renvolix.Monitoring.Core.b2b.History[0];
                foreach (Renvolix.Monitoring.Core.b2b.History h in history)
                {
                    // A one-element array holding null makes an entry without items still yield
                    // one row, with its property and value columns left empty by the ?. reads. An
                    // entry with three items yields three rows.
                    HistoryItem[] items = h.Items == null || h.Items.Length == 0 ? new HistoryItem[] { null } : h.Items;
                    foreach (HistoryItem hi in items)
                        rows.Add(new HistoryRow
                        {
                            Date = h.CreatedDate.ToLocalTime(),
                            User = h.User,
                            Action = Utils.GetActionType(h.Action),
                            Workstation = h.Workstation,
                            Property = hi?.PropertyName,
                            OldValue = hi?.OldValue,
                            Value = hi?.Value,
                            Entry = h
                        });
                }
                // Rows are ordered newest first by local time. List.Sort is not stable, so rows of
                // one entry, which share a date, may come in any order among themselves.
                rows.Sort((a, b) => b.Date.CompareTo(a.Date));
            }
            // Rows reads this list back. Before the first DataBind the grid has no source, so Rows
            // is null.
            grid.DataSource = rows;
        }
    }
}
