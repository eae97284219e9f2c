using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring;
using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.TELRILIX.Monitoring.Controls.Print;
using Renvolix.TELRILIX.Monitoring.Controls.Log;
using Renvolix.TELRILIX.Monitoring.Controls.Transport;
using Monitoring.Tests.Print;
using Monitoring.Tests.Server;
using Xunit;

namespace Monitoring.Tests.App
{
    using Cache = Renvolix.Monitoring.Core.Cache;

    /// <summary>
    /// Print jobs started from the program: the print panel in its window as the editor
    /// opens it, filled from the cache against the server stand-in, its Печать button, and the
    /// preview that opens.
    /// </summary>
    [Collection("Cache")]
    public class PrintJobsTests : IClassFixture<TestServer>, IDisposable
    {
        readonly Cache cache = Singleton<Renvolix.Monitoring.Core.Cache>.Instance;

        public PrintJobsTests(TestServer server)
        {
            cache.Url = server.BaseUrl + "api.asmx";
            cache.SetCredentials("admin1", "admin123");
            // The program keeps the user who logged in and the user's company, as the login form does.
            Program.CurrentUser = cache.UserLoginDomain("admin1", "admin123", Guid.Empty, "", "").Item1;
            Program.Account = cache.GetAccount(Program.CurrentUser.AccountId.Value);
        }

        public void Dispose()
        {
            cache.Stop();
            // The main window a test made has gone; dialogs are owned by no window again.
            Cache.AppInstance = null;
        }

        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Presses Печать on the panel shown in its window; the preview is read and closed as a user would.</summary>
        static string Print(BasePrintControl panel, Renvolix.Monitoring.Core.b2b.Entity item, string preview)
        {
            using (var form = new DialogForm(panel, item))
            {
                form.Show();
                Application.DoEvents();
                var text = PrintTests.ReadPreview(All(panel).OfType<SimpleButton>().Single(b => b.Text == "Печать").PerformClick, preview);
                // The panel closes its window once the document is built.
                Assert.False(form.Visible);
                return text;
            }
        }

        [Fact]
        public void ObjectCardPrintsTheObjectItsControlAndTheRoutesThroughIt()
        {
            var geoObject = cache.GetObjects().Single(o => o.Code == "Б-1");

            var text = Print(new PrintObjectControl { IsRadiusSelected = true }, geoObject, "ObjectPrint");

            foreach (var value in new[] { "Объект 'База'", "Москва, ул. Складочная, д. 1", "Радиус:300м.", "М-001" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void RequestPrintsItsCardWithNamesFromTheCache()
        {
            var request = cache.GetRequests().Single(r => r.Name == "12/26-0001");

            var text = Print(new PrintRequestControl(), request, "RequestPrint");

            foreach (var value in new[] { "Заявка '12/26-0001'", "ООО «Попутчик»", "Москва - Тверь", "Наличные", "1500", "Иванов Иван Иванович" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void LogRecordFromAVehiclesJournalPrintsWithTheVehiclesSchemeAndMap()
        {
            var transport = cache.GetTransports(true).Single(t => t.Number == "А123ВС77");
            var log = cache.GetLogsByTransport(transport.Id, DateTime.Now.AddDays(-3), DateTime.Now.AddDays(1)).First();
            // The program has started the cache, and its main window runs the journal's load.
            cache.Start();
            var activity = new TransportActivity();
            var info = new LogInfo { Activity = activity };
            using (new MainForm())
            using (var form = new DialogForm(activity, transport))
            using (new DialogForm(info, log, false))
            {
                form.Show();
                Application.DoEvents();

                var text = PrintTests.ReadPreview(info.Print, "LogDetailPrint");

                Assert.Contains("Изображение ТС", text);
                Assert.Contains("Карта", text);
            }
        }

        [Fact]
        public void CardPreviewExportsThePrintedPagesToTheChosenFile()
        {
            var geoObject = cache.GetObjects().Single(o => o.Code == "Б-1");
            string pdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            bool exporting = false;
            using (var form = new DialogForm(new PrintObjectControl(), geoObject))
            using (var timer = new Timer { Interval = 100 })
            {
                // As a user: Экспорт in the preview, the file named in the save dialog, then Закрыть.
                timer.Tick += (s, e) =>
                {
                    var preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "ObjectPrint");
                    var save = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Экспорт");
                    var commands = preview?.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).ToList();
                    if (save != null)
                    {
                        All(save).OfType<ComboBox>().First(c => c.Text == "ObjectPrint").Text = pdf;
                        ((Button)save.AcceptButton).PerformClick();
                    }
                    else if (preview != null && !exporting)
                    {
                        exporting = true;
                        var export = commands.FirstOrDefault(c => c.Text == "Экспорт");
                        if (export == null) preview.Close(); else preview.BeginInvoke((Action)export.PerformClick);
                    }
                    else if (preview != null && System.IO.File.Exists(pdf))
                        commands.Single(c => c.Text == "Закрыть").PerformClick();
                };
                form.Show();
                Application.DoEvents();
                timer.Start();
                All(form).OfType<SimpleButton>().Single(b => b.Text == "Печать").PerformClick();
            }

            var bytes = System.IO.File.ReadAllBytes(pdf);
            System.IO.File.Delete(pdf);
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
            Assert.Contains("/Type /Page ", System.Text.Encoding.ASCII.GetString(bytes));
        }
    }
}
