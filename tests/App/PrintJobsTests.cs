using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring.Controls;
using Renvolix.TELRILIX.Monitoring.Controls.Print;
using Monitoring.Tests.Server;
using Xunit;

namespace Monitoring.Tests.App
{
    using Cache = Renvolix.Monitoring.Core.Cache;

    /// <summary>
    /// Print jobs started from the program (issue 11): the print panel in its window as the editor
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
            cache.UserLoginDomain("admin1", "admin123", Guid.Empty, "", "");
        }

        public void Dispose()
        {
            cache.Stop();
        }

        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Presses Печать on the panel shown in its window; the preview is read and closed as a user would.</summary>
        static string Print(BasePrintControl panel, Renvolix.Monitoring.Core.b2b.Entity item, string preview)
        {
            string text = null;
            using (var form = new DialogForm(panel, item))
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == preview);
                    if (shown == null) return;
                    timer.Stop();
                    text = string.Concat(shown.Controls[0].Controls.Cast<Control>().Select(c => c.AccessibleDescription));
                    shown.Close();
                };
                form.Show();
                Application.DoEvents();
                timer.Start();
                All(panel).OfType<SimpleButton>().Single(b => b.Text == "Печать").PerformClick();
                // The panel closes its window once the document is built.
                Assert.False(form.Visible);
            }
            return text;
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
    }
}
