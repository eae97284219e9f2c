// Stand-in for the monitoring back-end (the SOAP services Api, Report, Monitor and the address search):
// a console program that serves them on 127.0.0.1 from a store seeded by seed.xml.
// Usage: mono MonitoringServer.exe [port] [seed file] [--stdin]; the default port 8731 is the one the program's settings use.
// The services answer on any path (the program's address is http://127.0.0.1:8731/telrilix.b2b/api.asmx); the application
// update manifest that MainForm.CheckApplicationUpdate reads is served at /telrilix.app/application_update.xml.
// With --stdin it ends when its standard input closes (a test's server ends with the test run, even a crashed one).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace MonitoringServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var list = args.ToList();
            if (list.Remove("--stdin"))
                new Thread(() => { Console.In.ReadToEnd(); Environment.Exit(0); }) { IsBackground = true }.Start();
            int port = list.Count > 0 ? int.Parse(list[0]) : 8731;
            string seed = list.Count > 1 ? list[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml");
            var store = new Store(typeof(Api).Assembly);
            store.Load(seed);
            Guid company = store.Of(nameof(Account)).Cast<Account>().First().Id;
            foreach (BLEntity e in store.All.OfType<BLEntity>().Where(e => e.AccountId == null && !(e is Account)))
                e.AccountId = company;
            foreach (User u in store.Of(nameof(User)))
                u.Password = "!" + Crypt.HashString(u.Login.ToLower() + u.Password);
            foreach (Transport t in store.Of(nameof(Transport)))
                t.CurrentLocation = t.LastLocation = store.Of(nameof(Log)).Cast<Log>().Where(l => l.TransportId == t.Id && l.Location != null)
                    .OrderBy(l => l.ActionDate).LastOrDefault()?.Location;
            var service = new Service(store);
            var operations = Soap.Operations(typeof(Api).Assembly);
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"MonitoringServer: http://127.0.0.1:{port}/telrilix.b2b/api.asmx, {operations.Count} operations, {store.All.Count()} items");
            while (true)
            {
                var context = listener.GetContext();
                if (context.Request.HttpMethod == "GET" && context.Request.Url.AbsolutePath.EndsWith("/application_update.xml", StringComparison.OrdinalIgnoreCase))
                {
                    var update = store.ApplicationUpdate;
                    Soap.Write(context.Response, update == null ? 404 : 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(update == null ? ""
                        : new XElement("parameters", new XElement("version", (string)update.Attribute("Version")), new XElement("url", (string)update.Attribute("Url"))).ToString()));
                    continue;
                }
                ThreadPool.QueueUserWorkItem(_ => Soap.Serve(context, operations, service.Handle, store));
            }
        }
    }
}
