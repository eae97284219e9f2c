/*
 * Shows the monitor service's DataSet as one read-only grid for each table, each on a tab named
 * after its table. The data is fetched when the form loads and again on each press of Обновить.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core;

namespace Renvolix.TELRILIX.Monitoring.Controls.Monitor
{
    /// <summary>"Монитор активности": the tables the monitor service reports (CacheMonitor.GetMonitor), one tab each.</summary>
    public class MonitorForm : XtraForm
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public MonitorForm()
        {
            Text = "Монитор активности";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(800, 450);
            SimpleButton btnRefresh = new SimpleButton { Text = "Обновить", Dock = DockStyle.Top, Height = 26 };
            btnRefresh.Click += (s, e) => DataRefresh();
            // The button is added after the tabs, so WinForms docks it first at the top, and the
            // filled tab control takes the space under it.
            Controls.AddRange(new Control[] { tabs, btnRefresh });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DataRefresh();
        }

        public void DataRefresh()
        {
            DataSet data;
            try
            {
                data = Singleton<CacheMonitor>.Instance.GetMonitor();
            }
            catch (Exception ex)
            {
                // On failure the error dialog is shown and the tabs from the last good fetch stay,
                // because they are cleared only after new data has arrived.
                new General.Error("Не удалось получить данные монитора активности.", ex).ShowDialog(this);
                return;
            }
            tabs.TabPages.Clear();
            foreach (DataTable table in data.Tables)
            {
                GridView view = new GridView();
                view.OptionsBehavior.Editable = false;
                GridControl grid = new GridControl { Dock = DockStyle.Fill, MainView = view, DataSource = table };
                TabPage page = new TabPage(table.TableName);
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
        }
    }
}
