/*
 * These tests drive the shared Cache object against a TestServer fixture through its api.asmx
 * endpoint. They check Cache's results against what a separate Api client reads from the same
 * server. The constructor points the cache at the server and clears AppInstance before each test,
 * and Dispose stops the cache after each test. Most tests log in first through Login, then read
 * Cache's cached lists and watch them change, either right after a save through Cache or, once
 * Start has been called, after changes made by the other client. Results that arrive in the
 * background are polled with WaitFor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Monitoring.Tests.Server;
using Xunit;

namespace Monitoring.Tests.Caching
{
    /// <summary>
    /// Cache (the program's data layer) against the server stand-in. Cache is a singleton: every test class
    /// that uses it belongs to the collection "Cache", so they never run side by side.
    /// </summary>
    [Collection("Cache")]
    public class CacheTests : IClassFixture<TestServer>, IDisposable
    {
        readonly TestServer server;
        /// <summary>
        /// Every CacheTests instance gets the same process-wide object, so the login, the URL and
        /// the cached lists can carry over from one test to the next.
        /// </summary>
        readonly Renvolix.Monitoring.Core.Cache cache = Singleton<Renvolix.Monitoring.Core.Cache>.Instance;

        public CacheTests(TestServer server)
        {
            this.server = server;
            // This is set in the constructor because xUnit builds a new class instance for every
            // test, and the fixture supplies the server address.
            cache.Url = server.BaseUrl + "api.asmx";
            // This drops a form that an earlier test may have left behind. Only
            // RefreshRaisesListChangedOnTheWindowsThread sets a form, and it does so inside its
            // own try block.
            Renvolix.Monitoring.Core.Cache.AppInstance = null;
        }

        /// <summary>
        /// This runs after every test, including tests that never called Start, so no background
        /// refresh keeps running into the next test.
        /// </summary>
        public void Dispose() => cache.Stop();

        (User, string) Login(string login = "admin1", string password = "admin123")
        {
            // The credentials are stored on the cache before the login call. The first test
            // depends on another service, CacheReport, accepting them afterwards. The tuple holds
            // the user, or null when the login fails, and the server's message.
            cache.SetCredentials(login, password);
            return cache.UserLoginDomain(login, password, Guid.Empty, "", "");
        }

        /// <summary>Another client of the same server.</summary>
        Api Other() => new Api { Url = server.BaseUrl + "api.asmx", SecurityHeaderValue = new SecurityHeader { Login = "admin1", Password = "admin123" } };

        /// <summary>
        /// This polls up to 300 times at 100 ms, about 30 seconds in all. It then asserts the
        /// condition once more, so a condition that turns true during the last sleep still passes
        /// and a timeout fails the test.
        /// </summary>
        static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++)
                Thread.Sleep(100);
            Assert.True(condition());
        }

        [Fact]
        public void LoginGivesTheUserAndTheTransportListIsWhatTheServerHolds()
        {
            User user = Login().Item1;

            Assert.Equal("admin1", user.Login);
            Assert.Same(user, cache.CurrentUser);
            CoreBindingList<Transport> list = cache.GetTransports(true);
            Assert.NotEmpty(list);
            // Both sides are ordered by id, so only the set of transports must match, not the
            // order each side returns.
            Assert.Equal(Other().GetTransports(true).Select(t => t.Id).OrderBy(x => x), list.Select(t => t.Id).OrderBy(x => x));
            // A second call returns the same list object. The other tests rely on this when they
            // keep a list and watch it change.
            Assert.Same(list, cache.GetTransports(true));
            // The report service checks the same credentials.
            Assert.NotNull(Singleton<CacheReport>.Instance.GetWorkTransport(list[0].Id, DateTime.UtcNow.AddDays(-2), DateTime.UtcNow, 0));
        }

        [Fact]
        public void WrongPasswordGivesTheServersMessageAndNoUser()
        {
            var (user, message) = Login("admin1", "wrong");

            Assert.Null(user);
            Assert.False(string.IsNullOrEmpty(message));
            Assert.Null(cache.CurrentUser);
        }

        [Fact]
        public void SaveShowsInTheCachedListAtOnceAndDeleteRemovesIt()
        {
            Login();
            Transports list = cache.GetTransports(true);
            int count = list.Count;

            // The server assigns the id of a new transport. The cached list already holds it
            // without a new fetch, as the next assertions show.
            Guid id = cache.SaveTransport(new Transport { Number = "Е777КХ77", Status = EntityStatus.ENABLED });
            Assert.Equal(id, cache.LastSaveId);
            Assert.Equal("Е777КХ77", list.GetByKey(id).Number);
            Assert.Contains(Other().GetTransports(true), t => t.Id == id);

            var edited = new Transport();
            // The cached entry is copied into a fresh object, so the edit is applied only through
            // SaveTransport.
            cache.Copy(edited, list.GetByKey(id));
            edited.Number = "Е778КХ77";
            cache.SaveTransport(edited);
            // The count grows by exactly one over the start, so saving the edited copy replaced
            // the entry instead of adding a second one.
            Assert.Equal(count + 1, list.Count);
            Assert.Equal("Е778КХ77", list.GetByKey(id).Number);

            cache.DeleteTransport(id);
            Assert.Null(list.GetByKey(id));
            Assert.Equal(count, list.Count);
            Assert.DoesNotContain(Other().GetTransports(true), t => t.Id == id);
        }

        [Fact]
        public void ChangesMadeOnTheServerReachAStartedCache()
        {
            Login();
            Transports list = cache.GetTransports(true);
            Transport first = list[0];
            DateTime now = DateTime.UtcNow;
            FilterBindingList<Log> logs = cache.GetLogsByTransport(first.Id, now.AddHours(-1), now.AddHours(1));
            // Log lists are cached per transport and time range. The same arguments give the same
            // object.
            Assert.Same(logs, cache.GetLogsByTransport(first.Id, now.AddHours(-1), now.AddHours(1)));
            // Start begins the background refresh. Without it the changes made below by the other
            // client would not reach these lists.
            cache.Start();
            Assert.True(cache.IsStarted);

            Guid added = Other().SaveTransport(new Transport { Number = "Р500РР77", Status = EntityStatus.ENABLED });
            var renamed = Other().GetTransports(true).Single(t => t.Id == first.Id);
            renamed.Number = "О001ОО77";
            Other().SaveTransport(renamed);
            Guid logId = Other().SetLog(LogType.IncomingCall, null, null, first.Id, null, "+79990000000");

            // The refresh runs in the background, so each change is polled for instead of checked
            // at once.
            WaitFor(() => list.GetByKey(added) != null);
            // The rename shows up on the object taken from the list before Start. The next
            // assertion confirms the list still holds that same instance, so it is updated in
            // place.
            WaitFor(() => first.Number == "О001ОО77");
            WaitFor(() => logs.GetByKey(logId) != null);
            Assert.Same(first, list.GetByKey(first.Id));

            Other().DeleteTransport(added);
            WaitFor(() => list.GetByKey(added) == null);
            cache.Stop();
            Assert.False(cache.IsStarted);
        }
        [Fact]
        public void SavedDeviceJoinsTheFilteredListOfItsTransportOnly()
        {
            Login();
            // This needs at least two transports on the server. The device is first saved to one
            // of them and then moved to the other.
            Transport[] transports = cache.GetTransports(true).Take(2).ToArray();
            // Each transport has its own filtered device list, and it is cached per transport id.
            FilterBindingList<TransportDevice> first = cache.GetTransportDevices(transports[0].Id);
            FilterBindingList<TransportDevice> second = cache.GetTransportDevices(transports[1].Id);
            Assert.Same(first, cache.GetTransportDevices(transports[0].Id));

            var device = new TransportDevice { TransportId = transports[0].Id, Identity = "350000000000001", DeviceId = cache.GetDevices()[0].Id };
            Guid id = cache.SaveTransportDevice(device);
            Assert.NotNull(first.GetByKey(id));
            Assert.Null(second.GetByKey(id));

            // The same device object is saved again with another TransportId. It leaves the first
            // filtered list and joins the second.
            device.TransportId = transports[1].Id;
            cache.SaveTransportDevice(device);
            Assert.Null(first.GetByKey(id));
            Assert.NotNull(second.GetByKey(id));
        }

        [Fact]
        public void AnotherAccountGetsItsOwnLists()
        {
            User user = Login().Item1;
            Transports before = cache.GetTransports(true);

            // This switches to the logged-in user's own account id. The lists are still rebuilt,
            // because afterwards GetTransports returns a new object.
            cache.UserChangeAccount(user.AccountId.Value);

            Assert.NotSame(before, cache.GetTransports(true));
        }
        [Fact]
        public void RefreshRaisesListChangedOnTheWindowsThread()
        {
            Login();
            Transports list = cache.GetTransports(true);
            Form form = null;
            var shown = new ManualResetEventSlim();
            // The form runs on its own STA thread with a message loop from Application.Run, so
            // that thread can receive calls marshalled to the form.
            var ui = new Thread(() =>
            {
                form = new Form { ShowInTaskbar = false };
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Shown is raised only after the form's handle exists. Waiting for it up to 30 seconds
            // makes sure Invoke will work in the finally block.
            Assert.True(shown.Wait(30000));
            var threads = new List<int>();
            // Each ListChanged records the thread that raised it. The assertion below requires
            // every entry to be the form's thread.
            list.ListChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
            try
            {
                // With a form set as AppInstance, the cache raises list changes on that form's
                // thread instead of its refresh thread.
                Renvolix.Monitoring.Core.Cache.AppInstance = form;
                cache.Start();
                Other().SaveTransport(new Transport { Number = "Т100ТТ77", Status = EntityStatus.ENABLED });
                WaitFor(() => threads.Count > 0);
                Assert.All(threads, id => Assert.Equal(ui.ManagedThreadId, id));
            }
            finally
            {
                // The cache is stopped before AppInstance is cleared, so no refresh runs with the
                // form reference still set.
                cache.Stop();
                Renvolix.Monitoring.Core.Cache.AppInstance = null;
                // The form belongs to the other thread, so it is closed through Invoke. Closing it
                // ends Application.Run, which lets Join return.
                form.Invoke((MethodInvoker)form.Close);
                ui.Join();
            }
        }
    }
}
