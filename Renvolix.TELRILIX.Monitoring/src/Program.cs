using System;
using System.Windows.Forms;
using log4net;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Core.TAPI;
using Renvolix.TELRILIX.Monitoring.Controls.General;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Monitoring.Tests")]

namespace Renvolix.TELRILIX.Monitoring
{
    /// <summary>
    /// The start: login, then the main window until the user exits. The state every screen reads
    /// (user, company, workstation, server, proxy, phone) lives here.
    /// </summary>
    static class Program
    {
        public static readonly ILog logger = LogManager.GetLogger(typeof(Program));

        public static User CurrentUser;
        public static Account Account;
        public static Workstation Workstation;
        public static ServerInfo ServerInfo;
        public static ProxySettings Proxy;
        public static ITapi PhoneApi;
        public static bool ApplicationBlocked;
        public static double IdleCounter;
        public static bool IsDebugDevelopMode;
        public static Screen StartScreen;
        public static int typeApplication;

        [STAThread]
        static void Main()
        {
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm.TryEnableDPIAware();
            Proxy = new ProxySettings();
            PhoneApi = new Tapi2Lib.TAPI(Properties.Settings.Default.PhoneProvider);
            new PhoneForm();

            bool login = true;
            while (true)
            {
                if (login)
                    using (var form = new LoginFormNew())
                        if (form.ShowDialog() != DialogResult.OK)
                            return;

                DialogResult result;
                using (var main = new MainForm())
                {
                    if (StartScreen != null)
                        MainForm.setFormLocation(main, StartScreen);
                    Application.Run(main);
                    result = main.DialogResult;
                }
                // Abort: the company was changed, the session goes on. Retry: log out, lost
                // session or another workstation, so the login comes again. Anything else ends.
                if (result == DialogResult.Abort)
                    login = false;
                else if (result == DialogResult.Retry)
                    login = true;
                else
                    return;
            }
        }
    }
}
