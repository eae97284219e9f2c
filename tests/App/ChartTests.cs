using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.TELRILIX.Monitoring;
using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.TELRILIX.Monitoring.Controls.Transport;
using Monitoring.Tests.Server;
using Xunit;

namespace Monitoring.Tests.App
{
    using Cache = Renvolix.Monitoring.Core.Cache;

    /// <summary>The transport editor's Графики tab, fed by the editor's journal from the server stand-in.</summary>
    [Collection("Cache")]
    public class ChartTests : IClassFixture<TestServer>, IDisposable
    {
        readonly Cache cache = Singleton<Cache>.Instance;

        public ChartTests(TestServer server)
        {
            cache.Url = server.BaseUrl + "api.asmx";
            cache.SetCredentials("admin1", "admin123");
            Program.CurrentUser = cache.UserLoginDomain("admin1", "admin123", Guid.Empty, "", "").Item1;
            Program.Account = cache.GetAccount(Program.CurrentUser.AccountId.Value);
        }

        public void Dispose()
        {
            cache.Stop();
            Cache.AppInstance = null;
        }

        /// <summary>
        /// Yields every control below root, depth first, each before its own children; root itself
        /// is not included.
        /// </summary>
        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        [Fact]
        public void ChartDrawsTheDevicesMessagesOfTheJournalsPeriod()
        {
            var transport = cache.GetTransports(true).Single(t => t.Number == "А123ВС77");
            cache.Start();
            var edit = new TransportEdit();
            using (new MainForm())
            using (var form = new DialogForm(edit, transport))
            {
                form.Show();
                Application.DoEvents();
                // The supply voltage row is ticked, then the journal is set to yesterday, the day of the seeded track.
                var rows = (GridView)All(All(edit).OfType<TransportChart>().Single()).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                rows.SelectRow(Enumerable.Range(0, rows.RowCount).Single(h => ((ChartData)rows.GetRow(h)).type == Renvolix.TELRILIX.Monitoring.Controls.Transport.ValueType.PowerVolt));
                All(edit).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == "Вчера").PerformClick();
                var chart = All(edit).OfType<ChartControl>().Single();
                // Waits up to 200 rounds of 50 ms, about 10 s, pumping messages between waits,
                // until the first series has at least one point. On timeout the loop ends and the
                // checks below fail.
                for (int i = 0; i < 200 && (chart.Series.Count == 0 || !((List<Location>)chart.Series[0].DataSource).Any()); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }

                var points = (List<Location>)chart.Series[0].DataSource;
                // All 24 points of the day are bound. Only the 9 that carry a PowerVolt value are
                // compared, in ActionDate order.
                Assert.Equal(24, points.Count);
                Assert.Equal(new float?[] { 12.4f, 13.9f, 13.8f, 12.3f, 13.9f, 13.8f, 12.2f, 12.2f, 12.1f },
                    points.OrderBy(l => l.ActionDate).Where(l => l.PowerVolt != null).Select(l => l.PowerVolt));
            }
        }
    }
}
