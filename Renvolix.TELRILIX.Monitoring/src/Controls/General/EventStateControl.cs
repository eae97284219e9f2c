/*
 * Shows the cache's open events in a headerless, read-only grid with an icon, the event type and
 * the vehicle number. The grid is bound in OnLoad, only at run time and only once a user is logged
 * in. Снять resolves the focused event and Снять все resolves all of them, each after
 * confirmation, through the cache. The window button and a double click both go through
 * ShowEventStateForm. It keeps one EventStateForm shared by every instance of this panel and, on a
 * double click, switches that form to the clicked event's importance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.General
{
    using Log = Renvolix.Monitoring.Core.b2b.Log;
    using Transport = Renvolix.Monitoring.Core.b2b.Transport;

    /// <summary>
    /// The alarm panel under the sections of the main window: the open events from Cache; one
    /// or all of them are resolved here. "Окно событий" opens the full EventStateForm, a double click opens it
    /// showing the clicked event's importance.
    /// </summary>
    public class EventStateControl : BaseControl
    {
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView view = new GridView();
        /// <summary>
        /// An unbound column: its values come from View_CustomUnboundColumnData, not from a
        /// property of Log.
        /// </summary>
        private readonly GridColumn colIcon = new GridColumn { FieldName = "colIcon", UnboundType = DevExpress.Data.UnboundColumnType.Object, Visible = true, VisibleIndex = 0, Width = 24 };
        private readonly GridColumn colType = new GridColumn { FieldName = "Type", Caption = "Событие", Visible = true, VisibleIndex = 1, Width = 130 };
        private readonly GridColumn colTransportId = new GridColumn { FieldName = "TransportId", Caption = "ТС", Visible = true, VisibleIndex = 2, Width = 80 };
        private readonly SimpleButton btnResolve = new SimpleButton { Text = "Снять" };
        private readonly SimpleButton btnResolveAll = new SimpleButton { Text = "Снять все" };
        private readonly SimpleButton btnWindow = new SimpleButton { Text = "Окно событий" };
        /// <summary>
        /// Static, so every panel shares one events window; it is created when first needed, or
        /// again after it was closed and disposed.
        /// </summary>
        private static EventStateForm eventStateForm;

        public EventStateControl()
        {
            colIcon.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            colIcon.OptionsColumn.FixedWidth = true;
            view.Columns.AddRange(new[] { colIcon, colType, colTransportId });
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            view.OptionsView.ShowColumnHeaders = false;
            view.CustomUnboundColumnData += View_CustomUnboundColumnData;
            view.CustomColumnDisplayText += View_CustomColumnDisplayText;
            view.DoubleClick += (s, e) => ShowEventStateForm(CurrentLog);
            grid.MainView = view;
            grid.RepositoryItems.Add(colIcon.ColumnEdit);

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, Padding = new Padding(0, 1, 0, 0) };
            foreach (SimpleButton b in new[] { btnResolve, btnResolveAll, btnWindow })
                b.Size = new Size(b == btnWindow ? 90 : 70, 23);
            buttons.Controls.AddRange(new Control[] { btnResolve, btnResolveAll, btnWindow });
            btnResolve.Click += (s, e) =>
            {
                // CurrentLog is checked before asking, so with nothing focused no question
                // appears.
                if (CurrentLog != null && ShowConfirmation("Удалить событие?"))
                    Resolve(CurrentLog);
            };
            btnResolveAll.Click += (s, e) =>
            {
                if (ShowConfirmation("Вы действительно хотите очистить окно событий?"))
                    ResolveAll();
            };
            btnWindow.Click += (s, e) => ShowEventStateForm(null);
            Controls.Add(grid);
            // The grid is added before the button panel, so the top-docked panel takes its strip
            // and the grid fills the rest.
            Controls.Add(buttons);
            Title = "События";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer and before login, so the grid stays empty there.
            if (!DesignMode && Program.CurrentUser != null)
                grid.DataSource = Singleton<Cache>.Instance.GetEvents();
        }

        /// <summary>The focused open event, or null.</summary>
        public Log CurrentLog
        {
            // Negative handles, such as no focus, give null, as does a focused row that is not a
            // Log.
            get { return view.FocusedRowHandle >= 0 ? view.GetRow(view.FocusedRowHandle) as Log : null; }
        }

        /// <summary>Resolves the event: it leaves the open events.</summary>
        public void Resolve(Log log)
        {
            Singleton<Cache>.Instance.ResolveEvent(log.Id);
        }

        public void ResolveAll()
        {
            Singleton<Cache>.Instance.ResolveEventAll();
        }

        private void ShowEventStateForm(Log log)
        {
            // A closed form is disposed, so it is replaced rather than shown again.
            if (eventStateForm == null || eventStateForm.IsDisposed)
            {
                eventStateForm = new EventStateForm();
                eventStateForm.Show(Cache.AppInstance);
            }
            eventStateForm.Activate();
            // Null comes from the window button, which only opens or raises the window.
            if (log != null)
                eventStateForm.SetImportanceEvent(log.Importance);
        }

        private void View_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            Log log = e.Row as Log;
            if (e.Column == colIcon && e.IsGetData && log != null)
                e.Value = Utils.GetIconLog(log.Type, log.Importance == CategortyImportance.ActiveAlarm ? CategortyImportance.Alarm : log.Importance);
        }

        private void View_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colType && e.Value != null)
                e.DisplayText = Utils.GetEventTypeName((LogType)e.Value);
            else if (e.Column == colTransportId && e.Value != null)
            {
                // The vehicle column holds a Guid; the number comes from the cache's transports,
                // and an unknown id shows as blank.
                Transport t = Singleton<Cache>.Instance.GetTransports(true).GetByKey((Guid)e.Value);
                e.DisplayText = t != null ? t.Number : string.Empty;
            }
        }
    }
}
