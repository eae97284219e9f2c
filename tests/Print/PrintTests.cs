/*
 * These tests check the printed cards and reports in two ways. ReadPreview runs a PrintControl and
 * reads the text of the preview window it opens. ExportText exports an XtraReport to a temporary
 * text file, and the tests then check values and their order with IndexOf. MakeTransport builds
 * the sample data out of order on purpose: ID-9 before ID-1, and the older history and log entries
 * first. That way the sort order of each printed table shows in the output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Renvolix.Telrilix.Print;
using Renvolix.Telrilix.Print.Controls;
using Renvolix.Telrilix.Print.Data;
using Xunit;

namespace Monitoring.Tests.Print
{
    public class PrintTests
    {
        static Transport MakeTransport()
        {
            // Devices, history and logs are listed out of order here, so the order assertions
            // below prove that the report sorts them.
            return new Transport
            {
                Number = "А123ВС77", Mark = "ГАЗель Next", Driver = "Иванов И.И.", Code = "Борт-7", Status = "Активен",
                CreatedBy = "Создан: 01.02.2023, пользователем: admin",
                TransportDevices = new List<TransportDevice> {
                    new TransportDevice { Identity = "ID-9", Device = "GT06" },
                    new TransportDevice { Identity = "ID-1", Device = "FMB920", InstallDate = new DateTime(2022, 5, 6) } },
                TransportHistory = new List<History> {
                    new History { CreatedDate = new DateTime(2023, 2, 1), User = "admin", Action = "Создание" },
                    new History { CreatedDate = new DateTime(2024, 3, 1), User = "operator", Action = "Изменение" } },
                Logs = new List<Log> {
                    new Log { CreatedDate = new DateTime(2024, 1, 1, 8, 0, 0), Type = "Включение", LocationSpeed = "0" },
                    new Log { CreatedDate = new DateTime(2024, 1, 2, 9, 30, 0), Type = "Превышение скорости", LocationSpeed = "97" } },
            };
        }

        static string ExportText(DevExpress.XtraReports.UI.XtraReport report)
        {
            // GetTempFileName creates an empty file. The finally block deletes it even when the
            // export or the read throws.
            var path = Path.GetTempFileName();
            try
            {
                report.ExportToText(path);
                return File.ReadAllText(path);
            }
            finally { File.Delete(path); }
        }

        /// <summary>Runs a print job; its preview window is read and closed as a user would close it.</summary>
        internal static string ReadPreview(Action printJob, string title)
        {
            string text = null;
            // A Windows Forms timer ticks only while this thread pumps messages. Its ticks must
            // therefore come while printJob is running, before the using block disposes the timer.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The preview is found by its exact title. Until it appears, each tick returns
                    // and waits for the next one.
                    var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title);
                    if (form == null) return;
                    // The timer is stopped first, so a later tick cannot read or close the window
                    // again.
                    timer.Stop();
                    // The preview's text is the joined AccessibleDescription of the children of
                    // its first control.
                    text = string.Concat(form.Controls[0].Controls.Cast<Control>().Select(c => c.AccessibleDescription));
                    // Closing the window lets printJob return. If the window never appears, text
                    // stays null.
                    form.Close();
                };
                timer.Start();
                printJob();
            }
            return text;
        }

        [Fact]
        public void TransportCardPreviewShowsTheVehicle()
        {
            var text = ReadPreview(() => new PrintControl(MakeTransport(), true), "TransportPrint");

            Assert.Contains("Транспортное средство, гос номер: А123ВС77", text);
            // The install date 6 May 2022 prints as 06.05.2022, and LocationSpeed "97" prints with
            // the unit as "97 км/ч".
            foreach (var value in new[] { "ГАЗель Next", "Иванов И.И.", "Борт-7", "Активен", "FMB920", "06.05.2022", "operator", "97 км/ч", "Создан: 01.02.2023" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void TransportCardListsDevicesByIdentityAndHistoryAndEventsNewestFirst()
        {
            var text = ExportText(new TransportPrint(MakeTransport(), true));

            // ID-1 comes before ID-9 in the output, so the devices are sorted by Identity, not
            // kept in list order.
            Assert.True(text.IndexOf("ID-1") < text.IndexOf("ID-9"));
            // The tab makes this match the history row's user cell and not the "admin" at the end
            // of CreatedBy. The 2024 row by operator comes before the 2023 row by admin, so the
            // history is newest first.
            Assert.True(text.IndexOf("operator") < text.IndexOf("admin\t"));
            // The speeding log of 2 January comes before the power-on log of 1 January, so the log
            // is also newest first.
            Assert.True(text.IndexOf("Превышение скорости") < text.IndexOf("Включение"));
        }

        [Fact]
        public void TransportCardWithoutMainSectionLeavesOutTheDetails()
        {
            var transport = MakeTransport();
            // With the main section off, a null device list is not read and causes no exception.
            transport.TransportDevices = null;
            var text = ExportText(new TransportPrint(transport, false));

            Assert.Contains("А123ВС77", text);
            Assert.DoesNotContain("ГАЗель Next", text);
            Assert.DoesNotContain("Оборудование", text);
        }

        [Fact]
        public void FinishedRequestExportHoldsTheRequestButNotItsClient()
        {
            var request = new Request
            {
                Code = "З-1024", Driver = "Петров П.П.", Status = "Выполнена", Transport = "В777ОР", StartAddress = "ул. Ленина, 1",
                FinishAddress = "пр. Мира, 15", StartTime = new DateTime(2024, 3, 1, 10, 0, 0), FinishTime = new DateTime(2024, 3, 1, 11, 45, 0),
                ClientName = "Сидоров С.С.", Partner = "ООО Ромашка",
            };
            // RequestFinishedEdit prints the main section only: PrintControl(request, true, false, false).
            var text = ExportText(new RequestPrint(request, true, false, false));

            Assert.Contains("Заявка 'З-1024'", text);
            foreach (var value in new[] { "Петров П.П.", "Выполнена", "В777ОР", "ул. Ленина, 1", "пр. Мира, 15", "01.03.2024 10:00", "01.03.2024 11:45" })
                Assert.Contains(value, text);
            // Both flags after the first are false, so the client and the partner are left out of
            // the export.
            Assert.DoesNotContain("Сидоров С.С.", text);
            Assert.DoesNotContain("ООО Ромашка", text);
        }

        [Fact]
        public void PrintControlRefusesANullRecord()
        {
            // The casts choose between the Transport and Request constructors, since a bare null
            // would be ambiguous.
            Assert.Throws<ArgumentNullException>(() => new PrintControl((Transport)null, true));
            Assert.Throws<ArgumentNullException>(() => new PrintControl((Request)null, true, true, true));
        }

        [Fact]
        public void RouteListsPointsInOrderWithTheirFlagsAndEventsNewestFirst()
        {
            var route = new Route
            {
                Code = "М-5",
                Points = new List<RoutePoint> {
                    new RoutePoint { Order = 1, ObjectName = "Склад", On = true, ControlPoint = true },
                    new RoutePoint { Order = 0, ObjectName = "База" } },
                Events = new List<RouteEvent> {
                    new RouteEvent { ActionDate = new DateTime(2024, 1, 1), EventType = "Отъезд" },
                    new RouteEvent { ActionDate = new DateTime(2024, 1, 3), EventType = "Прибытие" } },
            };
            // The text is split on '\n' alone, so a line may keep a trailing '\r'. That is why the
            // later checks use StartsWith and Contains.
            var lines = ExportText(new RoutePrint(route, true)).Split('\n');

            // The first column is one-based and follows Order: Order 0 prints as 1 and Order 1 as
            // 2, even though the points are listed the other way round.
            Assert.Contains(lines, l => l.StartsWith("1\t\tБаза\t"));
            var store = lines.First(l => l.StartsWith("2\t\tСклад\t")).Split('\t');
            // In the row for Склад, columns 5 to 7 read "да", empty, "да". Its two true flags
            // print as "да", and the column between them stays empty.
            Assert.Equal(new[] { "да", "", "да" }, store.Skip(5).Take(3));
            Assert.True(Array.FindIndex(lines, l => l.Contains("Прибытие")) < Array.FindIndex(lines, l => l.Contains("Отъезд")));
        }

        [Fact]
        public void ObjectCardShowsItsControlAndPhonesAndSortsPointsByRouteAndDocumentsByName()
        {
            var obj = new GeoObject
            {
                Name = "Склад №3", Radius = 150, ContactPhone = "111|222",
                Points = new List<RoutePoint> { new RoutePoint { RouteCode = "Р-2" }, new RoutePoint { RouteCode = "Р-1" } },
                Documents = new List<Document> { new Document { Name = "Схема" }, new Document { Name = "Договор" } },
            };
            var text = ExportText(new ObjectPrint(obj, true));

            Assert.Contains("Радиус:150м.", text);
            // ContactPhone "111|222" is split on '|' into the first two phone fields. The third
            // phone has no value, so its label ends the line.
            Assert.Contains("Телефон\t111", text);
            Assert.Contains("Телефон МВД\t222\tТелефон МЕД" + Environment.NewLine, text);
            // Points are sorted by RouteCode and documents by Name, whatever order the lists give
            // them in.
            Assert.True(text.IndexOf("Р-1") < text.IndexOf("Р-2"));
            Assert.True(text.IndexOf("Договор") < text.IndexOf("Схема"));
        }

        [Fact]
        public void DataTextRules()
        {
            // A radius of 0 prints as a zone. Otherwise the radius is printed in metres.
            Assert.Equal("Зона", new GeoObject { Radius = 0 }.ControlType);
            Assert.Equal("Радиус:150м.", new GeoObject { Radius = 150 }.ControlType);
            Assert.Equal("60 км/ч", new Log { LocationSpeed = "60" }.SpeedToString);
            // Without a speed, only the unit is printed, after its leading space.
            Assert.Equal(" км/ч", new Log().SpeedToString);
            var log = new Log { CreatedDate = new DateTime(2024, 2, 3, 4, 5, 6) };
            // CreatedDate prints as dd.MM.yyyy HH:mm:ss, and dates that were never set print as
            // empty strings.
            Assert.Equal("03.02.2024 04:05:06", log.CreatedDateToString);
            Assert.Equal("", log.ActionDateToString);
            Assert.Equal("", log.GpsDateToString);
        }
    }
}
