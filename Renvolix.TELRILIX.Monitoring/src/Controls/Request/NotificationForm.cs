using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring.Controls.Request
{
    using Request = Renvolix.Monitoring.Core.b2b.Request;

    /// <summary>
    /// The reminder of requests whose notify time has come (Cache.GetNotifyRequests). One window for the
    /// main window: Show() brings it up again; a double click opens the request.
    /// </summary>
    public class NotificationForm : XtraForm
    {
        private static NotificationForm instance;
        private readonly GridView view = new GridView();

        private NotificationForm()
        {
            Text = "Напоминание о заявках";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 240);
            MinimizeBox = false;
            GridControl grid = new GridControl { Dock = DockStyle.Fill, MainView = view };
            view.Columns.AddRange(new[] {
                new GridColumn { FieldName = "Name", Caption = "Номер заявки", Visible = true, VisibleIndex = 0, Width = 90 },
                new GridColumn { FieldName = "StartDate", Caption = "Время подачи", Visible = true, VisibleIndex = 1, Width = 110 },
                new GridColumn { FieldName = "StartAddress", Caption = "Адрес подачи", Visible = true, VisibleIndex = 2, Width = 200 },
                new GridColumn { FieldName = "ClientName", Caption = "Клиент", Visible = true, VisibleIndex = 3, Width = 120 } });
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.CustomColumnDisplayText += (s, e) =>
            {
                if (e.Column.FieldName == "StartDate" && e.Value is DateTime)
                    e.DisplayText = ((DateTime)e.Value).ToLocalTime().ToString("dd.MM.yyyy HH:mm");
            };
            view.DoubleClick += (s, e) =>
            {
                Request request = view.GetRow(view.FocusedRowHandle) as Request;
                if (request != null)
                    ViewControl.Edit(request);
            };
            grid.DataSource = Singleton<Cache>.Instance.GetNotifyRequests();
            Controls.Add(grid);
            TopMost = true;
        }

        /// <summary>Shows the reminder, made once for the main window, in front of the other windows.</summary>
        public static new void Show()
        {
            if (instance == null || instance.IsDisposed || instance.Owner != Cache.AppInstance)
            {
                // The main window it belonged to has closed (logout, company change): a new session gets its own.
                instance?.Dispose();
                instance = new NotificationForm();
            }
            if (!instance.Visible)
                ((Form)instance).Show(Cache.AppInstance);
            instance.Activate();
        }
    }
}
