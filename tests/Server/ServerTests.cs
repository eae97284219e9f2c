/*
 * Drives the program's SOAP proxies (Api, Report, Search_API) against one server process, which
 * the TestServer fixture starts and shares across every test in the class. Each test builds new
 * proxies on server.BaseUrl. The Api helper attaches a SecurityHeader holding a login and
 * password. Writes such as save, delete and company change run as admin1, and the results are read
 * back through demo01 proxies. Changes stay on the shared server between tests, so the
 * company-change test switches back in a finally block.
 */
using System;
using System.Linq;
using System.Web.Services.Protocols;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Xunit;
using Report = Renvolix.Monitoring.Core.b2b_report.Report;

namespace Monitoring.Tests.Server
{
    /// <summary>The program's own proxies against the server stand-in, seeded from stubs/MonitoringServer/seed.xml.</summary>
    public class ServerTests : IClassFixture<TestServer>
    {
        readonly TestServer server;

        /// <summary>
        /// xUnit passes in the one fixture instance it created for this class.
        /// </summary>
        public ServerTests(TestServer server) { this.server = server; }

        /// <summary>
        /// Builds a fresh proxy on every call, with demo01 as the default credentials, and sends
        /// the SecurityHeader with each request made through it.
        /// </summary>
        Api Api(string login = "demo01", string password = "demo01") =>
            new Api { Url = server.BaseUrl + "api.asmx", SecurityHeaderValue = new SecurityHeader { Login = login, Password = password } };

        /// <summary>
        /// Single throws unless exactly one transport visible to demo01 has this number.
        /// </summary>
        Guid TransportId(string number) => Api().GetTransports(true).Single(t => t.Number == number).Id;

        [Fact]
        public void LoginWithTheRightPasswordAnswersTheUserOfTheCompany()
        {
            // The login argument is "Demo01" while the assertion below expects "demo01", so the
            // test relies on the server answering with the stored spelling.
            User user = Api().UserLoginDomain("Demo01", "demo01", Guid.Empty, "", "", out string message);

            Assert.Equal("demo01", user.Login);
            Assert.Equal(EntityStatus.ENABLED, user.Status);
            // Single fails unless GetAccounts lists exactly one account whose Id matches the
            // user's AccountId.
            Assert.Equal("ООО «Транс-Сервис»", Api().GetAccounts().Single(a => a.Id == user.AccountId).Name);
        }

        [Fact]
        public void WrongPasswordAnswersNoUserAndAMessageAndItsHeaderIsRefused()
        {
            User user = Api("demo01", "wrong").UserLoginDomain("demo01", "wrong", Guid.Empty, "", "", out string message);

            Assert.Null(user);
            Assert.False(string.IsNullOrEmpty(message));
            // The login call itself answers without a fault, but any other call carrying the
            // rejected header fails with a SoapException.
            Assert.ThrowsAny<SoapException>(() => Api("demo01", "wrong").GetTransports(true));
        }

        [Fact]
        public void ListAnswersTheSeededItems()
        {
            Transport[] transports = Api().GetTransports(true);

            // Sorting first keeps the comparison independent of the order the server returns, and
            // the expected array also pins the count at two.
            Assert.Equal(new[] { "А123ВС77", "В456ОР77" }, transports.Select(t => t.Number).OrderBy(n => n));
            // A precision of 3 rounds both values to three decimal places before comparing.
            Assert.Equal(55.7, transports.Single(t => t.Number == "А123ВС77").CurrentLocation.Y, 3);
        }

        [Fact]
        public void SavedItemShowsInTheNextListAndDeletedItemGoesToTheBinUntilRestored()
        {
            // SaveObject returns the new object's id, and the server records admin1 as
            // CreatedUser.
            Guid id = Api("admin1", "admin123").SaveObject(new GeoObject { Name = "Новая точка", Address = "Москва, ул. Новая, д. 2", X = 37.5, Y = 55.6 });

            GeoObject saved = Api().GetObjects().Single(o => o.Id == id);
            Assert.Equal("Новая точка", saved.Name);
            Assert.Equal("admin1", saved.CreatedUser);

            // Deleting moves the object out of GetObjects and into GetDeleted, tagged with its
            // EntityType. CancelDelete reverses both.
            Api("admin1", "admin123").DeleteObject(id);
            Assert.DoesNotContain(Api().GetObjects(), o => o.Id == id);
            Trash deleted = Api().GetDeleted().Single(t => t.Id == id);
            Assert.Equal("Новая точка", deleted.Name);
            Assert.Equal(EntityType.GeoObject, deleted.EntityType);

            Api("admin1", "admin123").CancelDelete(id);
            Assert.Contains(Api().GetObjects(), o => o.Id == id);
            Assert.DoesNotContain(Api().GetDeleted(), t => t.Id == id);
        }

        [Fact]
        public void AnEditIsRememberedWithEachChangedMembersOldAndNewValue()
        {
            var admin = Api("admin1", "admin123");
            GeoObject item = admin.GetObjects().Single(o => o.Code == "М-3");
            item.Name = "Магазин «Северный-2»";
            admin.SaveObject(item);

            // Only Name changed, so the single Edit entry should hold exactly one HistoryItem.
            History edit = admin.GetHistory(item.Id).Single(h => h.Action == ActionType.Edit);
            HistoryItem change = Assert.Single(edit.Items);
            // Comparing tuples checks the member name, old value and new value in one assertion.
            Assert.Equal(("Name", "Магазин «Северный»", "Магазин «Северный-2»"), (change.PropertyName, change.OldValue, change.Value));
        }

        [Fact]
        public void AfterAChangeOfCompanyTheListsAndTheNewItemsAreThoseOfTheNewCompany()
        {
            var admin = Api("admin1", "admin123");
            Account[] accounts = admin.GetAccounts();
            Guid first = accounts.Single(a => a.Name == "ООО «Транс-Сервис»").Id, second = accounts.Single(a => a.Name == "ООО «Вектор»").Id;
            // Later calls through admin answer for the second account: its transport list, and the
            // AccountId given to new objects.
            admin.UserChangeAccount(second);
            try
            {
                Assert.Equal(new[] { "Е789КХ50" }, admin.GetTransports(true).Select(t => t.Number));
                Guid id = admin.SaveObject(new GeoObject { Name = "Склад «Вектора»", Address = "Химки, ул. Заводская, д. 5", X = 37.44, Y = 55.89 });
                Assert.Equal(second, admin.GetObjects().Single(o => o.Id == id).AccountId);
                // demo01 stays in the first account, so it does not see the object saved under the
                // second account.
                Assert.DoesNotContain(Api().GetObjects(), o => o.Id == id);
            }
            finally { admin.UserChangeAccount(first); }
            Assert.Contains(admin.GetTransports(true), t => t.Number == "А123ВС77");
        }

        [Fact]
        public void ReportsOfTheSeededTrackGiveItsDistanceAndStops()
        {
            var report = new Report { Url = server.BaseUrl + "report.asmx" };
            Guid id = TransportId("А123ВС77");
            // Yesterday at midnight UTC; every report queries the one-day window from day to day +
            // 1.
            DateTime day = DateTime.UtcNow.Date.AddDays(-1);

            // 18 steps of 0.01° along a meridian: 0.18° on the sphere of TrackAlgorithm.EarthRadiusKm.
            var tracks = report.GetDrivingByDay(id, day, day.AddDays(1), 0, false);
            Assert.InRange(Assert.Single(tracks).Distance, 20030, 20045);
            // The driving report gives ParkingTime as 3600, whereas the stop report below gives it
            // in TimeSpan ticks.
            Assert.Equal(3600, tracks[0].ParkingTime);

            var stops = report.GetStopReport(id, day, day.AddDays(1), 5, false);
            Assert.Equal(2, stops.Length);
            // Converted to UTC before comparing with the UTC-based day, because the deserialized
            // date may come back in local time.
            Assert.Equal(day.AddHours(8).AddMinutes(18), stops[0].StartDate.ToUniversalTime());
            Assert.Equal(TimeSpan.FromHours(1).Ticks, stops[0].ParkingTime);
        }

        [Fact]
        public void AddressSearchAnswersFromTheStoredObjectsAndGeoCodingTheNearest()
        {
            var search = new Renvolix.Monitoring.Core.b2b_search.Search_API { Url = server.BaseUrl + "search.asmx" };

            // Reverse geocoding within 500 answers with the address of a nearby stored object. A
            // point with nothing in range answers an empty string rather than null.
            Assert.Equal("Москва, Северный бульвар, д. 7", search.GeoCoding(37.601, 55.789, 500));
            Assert.Equal("", search.GeoCoding(37.0, 55.0, 500));
            var found = Assert.Single(search.Search("северный бульвар", 37.6, 55.7, 0, 0));
            Assert.Equal(55.79, found.Lat, 3);
        }

        [Fact]
        public void OperationTheServerDoesNotServeAnswersAFault()
        {
            // A raw WebClient is used because the proxies can send only operations they declare.
            var client = new System.Net.WebClient();
            client.Headers["SOAPAction"] = "\"http://api.example/monitoring/NoSuchOperation\"";
            client.Headers["Content-Type"] = "text/xml; charset=utf-8";
            // The server answers with an HTTP error status, so WebClient throws, and the fault
            // body is read from ex.Response.
            var ex = Assert.Throws<System.Net.WebException>(() => client.UploadString(server.BaseUrl + "api.asmx",
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body /></soap:Envelope>"));
            string fault = new System.IO.StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
            Assert.Contains("<faultstring>Операция «http://api.example/monitoring/NoSuchOperation» не поддерживается сервером.</faultstring>", fault);
        }
    }
}
