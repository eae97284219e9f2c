/*
 * Runs a borderless login dialog that authenticates a user against a remote service, fills shared
 * Program and singleton state for the rest of the application, and closes with DialogResult.OK on
 * success. The constructor prefills the fields from saved settings. OnLoad offers a ClickOnce
 * update and may log in automatically with stored domain credentials. btnLogin_Click drives the
 * main path: it sets credentials on the Cache singleton, calls CheckServer to apply proxy and URL
 * settings and verify the server, asks the server to log in, then checks the returned user and
 * account before saving settings. When Program.ApplicationBlocked is set, the same form only
 * re-checks the current user locally.
 */
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using Message = System.Windows.Forms.Message;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Renvolix.TELRILIX.Monitoring.Properties;
using Renvolix.Monitoring.Core;
using log4net;
using System.Deployment.Application;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.General
{
    using User = Renvolix.Monitoring.Core.b2b.User;
    /// <summary>
    /// Ends with OK after a successful login or unlock; btnExit is the CancelButton and carries
    /// DialogResult.Cancel, so Esc or the close image ends it with Cancel.
    /// </summary>
    public class LoginFormNew : XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.CheckEdit chkSaveUser;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.Label lblInfo;
        private DevExpress.XtraEditors.SimpleButton linkSetting;
        private DevExpress.XtraEditors.LabelControl labelServersTemplate;
        private DevExpress.XtraEditors.SimpleButton demoLoginButton;
        private DevExpress.XtraEditors.SimpleButton helpButton;
        private System.ComponentModel.IContainer components = null;

        readonly ILog logger = LogManager.GetLogger(typeof (LoginFormNew));
        /// <summary>
        /// Set only in OnLoad, so LocationChanged events raised while the form is still being built
        /// and first positioned do not overwrite Program.StartScreen.
        /// </summary>
        bool isLoaded = false;

        public LoginFormNew()
        {
            InitializeComponent();
            lblInfo.Visible = false;
            // In blocked mode the title changes and the remember and settings controls are hidden,
            // because btnLogin_Click then only compares the input with Program.CurrentUser and
            // never reaches the server or the settings.
            Text = Program.ApplicationBlocked ? "Проверка доступа (приложение заблокировано)" : "Вход в систему";
            chkSaveUser.Visible = !Program.ApplicationBlocked;
            linkSetting.Visible = !Program.ApplicationBlocked;
       
            txtLogin.Text = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Login;
            try
            {
                // A stored value that cannot be decrypted leaves the password field empty instead
                // of failing the form.
                txtPassword.Text = Crypt.Decrypt(Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Password, "password");
            }
            catch
            {
                txtPassword.Text = "";
            }
            // Restored after both fields are filled, since text changes on txtLogin or txtPassword
            // run txtLogin_EditValueChanged, which unchecks this box.
            chkSaveUser.Checked = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.SaveUser;

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            isLoaded = true;
            Icon = Images.trackGPS;
            ShowIcon = true;
            // The update prompt appears only for a network-deployed build with an available
            // update; on Yes the update is applied and a restart is requested.
            Monitoring.Utils.Deployment.Guard(() => {
            if (ApplicationDeployment.IsNetworkDeployed && ApplicationDeployment.CurrentDeployment.CheckForUpdate())
            {
                if (MessageBox.Show("Доступно новое обновление.\nОбновить?", "Обновление", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    ApplicationDeployment.CurrentDeployment.Update();
                    MessageBox.Show("Приложение обновлено и будет перезапущено", "Обновление", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Application.Restart();
                }
            }
            });
            // In debug develop mode a login is attempted at once with whatever the constructor
            // prefilled.
            if (Program.IsDebugDevelopMode)
                btnLogin_Click(null, null);

            // Automatic login uses the domain credentials that btnLogin_Click saves when the
            // server marks the user as a domain user.
            if (!string.IsNullOrEmpty(Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.DomainUser) &&
                        !string.IsNullOrEmpty(Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.DomainPassword))
            {
                string domainUser = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.DomainUser.ToLower();
                
                string domainPassword = Crypt.Decrypt(Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.DomainPassword,
                        "domainPassword");
                
                WindowsIdentity wi = WindowsIdentity.GetCurrent();
                string currentIdentity = wi.Name.ToLower();
                int i = currentIdentity.LastIndexOf("@");
                if (i != -1)
                {
                    currentIdentity = currentIdentity.Substring(0, i);
                }
                else if (currentIdentity.IndexOf("\\") != -1)
                {
                    i = currentIdentity.IndexOf("\\");
                    currentIdentity = currentIdentity.Substring(i + 1);
                }
                logger.Error(string.Format("DomainUser: {0}, currentIdentity: {1}", domainUser, currentIdentity));
                
                // Either name containing the other counts as a match, so a saved "corp\ivan"
                // matches the identity "ivan". On a mismatch the saved domain credentials are
                // wiped, so no automatic login is tried on later starts.
                if (!string.IsNullOrEmpty(domainUser) && !string.IsNullOrEmpty(currentIdentity) &&
                    (currentIdentity.Contains(domainUser) || domainUser.Contains(currentIdentity)))
                {
                    txtLogin.Text = domainUser;
                    txtPassword.Text = domainPassword;
                    btnLogin_Click(null, null);
                }
                else
                {
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.DomainUser = "";
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.DomainPassword = "";
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// Resets Program.ServerInfo, pushes proxy settings and service URLs into the shared
        /// singletons, fetches server info (falling back to UrlService2) and checks the client
        /// version. Returns true and enables the inputs when the server is usable; otherwise shows
        /// the reason in lblInfo and returns false. btnLogin_Click sets the Cache credentials just
        /// before calling it, and settings are reread on every call.
        /// </summary>
        private bool CheckServer()
        {
            Program.ServerInfo = null;
            try
            {
                Program.Proxy.UseProxy = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.UseProxy;
                Program.Proxy.Host = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.ProxyHost;
                Program.Proxy.Port = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.ProxyPort;
                Program.Proxy.Login = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.ProxyLogin;
                try
                {
                    // If the stored proxy password fails to decrypt, Program.Proxy.Password keeps
                    // whatever value it had.
                    Program.Proxy.Password = Crypt.Decrypt(Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.ProxyPassword, "123456"); 
                }
                catch
                {
                }
                Program.Proxy.AuthType = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.ProxyAuthType;
                        
                Singleton<Cache>.Instance.Url = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.UrlService1;
                Singleton<Cache>.Instance.UseGZip = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.UseGZip;
                Singleton<Gis>.Instance.Url = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.MapService;
                // Each consumer receives the result of its own GetProxy call. GMaps needs a
                // concrete WebProxy, so the result is cast, and any exception here reaches the
                // outer catch and is reported as an unreachable server.
                Singleton<Cache>.Instance.Proxy = Program.Proxy.GetProxy();
                Singleton<CacheMonitor>.Instance.Proxy = Program.Proxy.GetProxy();
                Singleton<CacheReport>.Instance.Proxy = Program.Proxy.GetProxy();
                Singleton<Gis>.Instance.Proxy = Program.Proxy.GetProxy();
                GMap.NET.GMaps.Instance.Proxy = (System.Net.WebProxy)Program.Proxy.GetProxy();
                try
                {
                    Program.ServerInfo = Singleton<Cache>.Instance.GetServerInfo();
                }
                catch (System.Net.WebException ex) when (ex.Message.IndexOf("HTTP 401") != -1) // others: the reserve server, else "Сервер не доступен"
                {
                    if (ex.Message.IndexOf("HTTP 401") != -1)
                    {
                        logger.Error("CheckServer", ex);
                        lblInfo.Text = "Не верная авторизация на сервер. Обратитесь к администратору.";
                        lblInfo.Visible = true;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // The reserve call is not wrapped. If it also fails, or no reserve URL is set,
                    // the exception goes to the outer catch and the generic unavailable message is
                    // shown.
                    if (!string.IsNullOrEmpty(Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.UrlService2))
                    {
                        Singleton<Cache>.Instance.Url = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.UrlService2;
                        Program.ServerInfo = Singleton<Cache>.Instance.GetServerInfo();
                    }
                    else
                        throw ex;
                }

                // An empty MinimumMonitoringVersion skips the version check.
                if (Program.ServerInfo != null && !string.IsNullOrEmpty(Program.ServerInfo.MinimumMonitoringVersion))
                {
                    Version currentVersion = null;
                    Version serverVersion = null;
                    // The ClickOnce version is preferred; outside a network deployment
                    // Application.ProductVersion is parsed instead.
                    Monitoring.Utils.Deployment.Guard(() => {
                    if (ApplicationDeployment.IsNetworkDeployed)
                        currentVersion = ApplicationDeployment.CurrentDeployment.CurrentVersion;
                    });
                    if (currentVersion == null)
                        Version.TryParse(Application.ProductVersion, out currentVersion);

                    Version.TryParse(Program.ServerInfo.MinimumMonitoringVersion, out serverVersion);
                    
                    if (currentVersion != null && serverVersion != null && currentVersion<serverVersion)
                    {
                        lblInfo.Visible = true;
                        lblInfo.Text = "Данная версия приложения не подходит к серверу.\nОбратитесь к администратору или измените адрес сервера.";
                        return false;
                    }
                }
                // On success the inputs are enabled and any earlier message in lblInfo is hidden.
                chkSaveUser.Enabled = true;
                txtLogin.Enabled = true;
                txtPassword.Enabled = true;
                btnLogin.Enabled = true;
                lblInfo.Visible = false;
                return true;
            }
            catch (Exception ex)
            {
                logger.Error("CheckServer", ex);
                lblInfo.Text = "Сервер не доступен.\nУкажите правильные настройки сервера или убедитесь в работоспособности сервера";
                lblInfo.Visible = true;
                return false;
            }
        }

        /// <summary>
        /// Also called with null arguments from OnLoad. Status failures raise LoginException, whose
        /// message is shown while the form stays open for another try.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            string login = txtLogin.Text.Trim();
            string password = txtPassword.Text.Trim();

            if (Program.ApplicationBlocked)
            {
                string hash = Crypt.HashString(txtPassword.Text.Trim());
                if (Program.CurrentUser.Login.ToLower() == txtLogin.Text.ToLower() && Program.CurrentUser.Password == hash)
                    this.DialogResult = DialogResult.OK;
                else
                    MessageBox.Show("Неверный Логин или Пароль, пожалуйста, повторите ввод", "Ошибка");

                return;
            }

            // The finally block closes the wait dialog on every path, including the early return
            // after a failed CheckServer; exceptions other than LoginException close it and then
            // reach the caller.
            WaitDialogForm waitForm = new WaitDialogForm("Производится вход в систему.", Texts.Text_Waiting);
            try
            {
                Singleton<Cache>.Instance.SetCredentials(login, password);
                if (!CheckServer())
                    return;

                // Without a registered workstation the server receives Guid.Empty and an empty
                // name.
                Guid workstationID = Program.Workstation != null ? Program.Workstation.Id : Guid.Empty;
                string workstationName = Program.Workstation != null ? Program.Workstation.Name : string.Empty;
                string domain = "";
                try
                {
                    // The machine's Active Directory domain is used when the computer is joined;
                    // otherwise the result is logged and domain stays empty.
                    Domain d = System.DirectoryServices.ActiveDirectory.Domain.GetComputerDomain();
                    domain = d.Name;
                }
                catch (ActiveDirectoryObjectNotFoundException)
                {
                    logger.Info("Пользователь не состоит в домене");
                }
                catch (Exception ex)
                {
                    logger.Error("", ex);
                }

                if (string.IsNullOrEmpty(domain))
                {
                    int i = login.LastIndexOf("@");
                    if (i != -1)
                    {
                        domain = login.Substring(i + 1);
                    }
                    else
                    {
                        i = login.IndexOf("\\");
                        if (i != -1)
                            domain = login.Substring(0, i);
                    }
                }

                // Item1 is the user or null; Item2 is the server's message, which is shown when
                // the user is null.
                ValueTuple<User, string> result = Singleton<Cache>.Instance.UserLoginDomain(login, password, workstationID, workstationName, domain);

                Program.CurrentUser = result.Item1;

                if (Program.CurrentUser == null)
                    throw new LoginException(result.Item2);

                // The user must be enabled and linked to an account; each failed check stops the
                // login with its own message.
                if (Program.CurrentUser.Status != EntityStatus.ENABLED)
                {
                    throw new LoginException("Пользователь заблокирован или удален. Пожалуйста, обратитесь в службу поддержки support@helpdesk.example.");
                }

                if (!Program.CurrentUser.AccountId.HasValue)
                {
                    throw new LoginException("Пользователь отсутствует в компании. Пожалуйста, обратитесь в службу поддержки support@helpdesk.example.");
                }

                // The server's literal password "domain" marks a domain account; its login and
                // encrypted password are saved for OnLoad's automatic login, while any other
                // account clears them.
                if (Program.CurrentUser.Password == "domain")
                {
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.DomainUser = txtLogin.Text.Trim();
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.DomainPassword = Crypt.Encrypt(password,
                        "domainPassword");
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Save();
                }
                else
                {
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.DomainUser = "";
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.DomainPassword = "";
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Save();
                }

                // The account must exist, be enabled and have no Deleted value before the login
                // succeeds.
                Program.Account = Singleton<Cache>.Instance.GetAccount(Program.CurrentUser.AccountId.Value);
                if (Program.Account == null)
                    throw new LoginException("Вход невозможен. Компания отсутствует. Пожалуйста, обратитесь в службу поддержки support@helpdesk.example.");

                if (Program.Account.Status != EntityStatus.ENABLED)
                {
                    throw new LoginException("Вход невозможен. Компания заблокирована. Пожалуйста, обратитесь в службу поддержки support@helpdesk.example.");
                }

                if (Program.Account.Deleted.HasValue)
                {
                    throw new LoginException("Вход невозможен. Компания удалена. Пожалуйста, обратитесь в службу поддержки support@helpdesk.example.");
                }

                // Remember checked saves the trimmed login and the encrypted password; unchecked
                // wipes both and the flag.
                if (chkSaveUser.Checked)
                {
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Login = login;
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Password = Crypt.Encrypt(password, "password");
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.SaveUser = chkSaveUser.Checked;
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Save();
                }
                else
                {
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Login = "";
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Password = "";
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.SaveUser = false;
                    Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.Save();
                }

                // The password returned by the server is replaced with the hash of the entered
                // password, which the blocked-mode unlock compares against.
                Program.CurrentUser.Password = Crypt.HashString(password);

                if (Program.PhoneApi != null)
                {
                    Program.PhoneApi.PhoneProvider = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.PhoneProvider;
                    // Call and listen prefixes come from the account settings "PrefixCall" and
                    // "PrefixListen" and are empty when a setting is absent.
                    Program.PhoneApi.PrefixSpeak = Utils.GetSetting(Program.Account.Settings, "PrefixCall") != null ? Utils.GetSetting(Program.Account.Settings, "PrefixCall").Text : string.Empty;
                    Program.PhoneApi.PrefixListen = Utils.GetSetting(Program.Account.Settings, "PrefixListen") != null ? Utils.GetSetting(Program.Account.Settings, "PrefixListen").Text : string.Empty;
                    Program.PhoneApi.Connect();
                }
                Setting MELogin = Utils.GetSetting(Program.Account.Settings, "MELogin");
                Setting MEPassword = Utils.GetSetting(Program.Account.Settings, "MEPassword");
                if (MELogin != null && MEPassword != null)
                {
                    if (!string.IsNullOrEmpty(MELogin.Text) && !string.IsNullOrEmpty(MEPassword.Text))
                    {
                        // The sync offer appears only when the account has non-empty MELogin and
                        // MEPassword settings and the typed login equals MELogin exactly, case
                        // included.
                        if (MELogin.Text == login)
                        {
                            try
                            {
                                // Fewer transport devices than subscribers means some are not yet
                                // added; the wait dialog is closed and the login form hidden
                                // before the sync dialog opens.
                                if (Singleton<Cache>.Instance.GetTransportDevices().Count < Singleton<Cache>.Instance.GetSubscribers(true).Count)
                                {
                                    waitForm.Close();
                                    // Есть не добавленные ТС в системе. Открываем окно с Синхронизацией
                                    if (MessageBox.Show(this, "У Вас есть не добавленные ТС в системе.\nВыполнить синхронизацию с МС?", "Синхронизация", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        this.Visible = false;
                                        this.Invalidate(true);
                                        new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportSyncForm().ShowDialog(Cache.AppInstance);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Failures while counting or syncing are only logged and do not
                                // prevent the login.
                                logger.Error("", ex);
                            }
                        }
                    }
                }

                // Setting DialogResult closes the modal dialog with OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (LoginException ex)
            {
                waitForm.Close();
                MessageBox.Show(ex.Message, "Ошибка");
            }
            finally
            {
                waitForm.Close();
            }
        }

        private void linkSetting_Click(object sender, EventArgs e)
        {
            // Changes made here take effect on the next login attempt, because CheckServer rereads
            // all server and proxy settings.
            DialogForm dialog = new DialogForm(new SettingForm(), new Entity());
            // The dialog gets this application's icon unless the primary service URL contains the
            // given host name.
            if (!Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.UrlService1.Contains("tracking.example"))
                dialog.Icon = Images.trackGPS;

            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
            }
        }

        private void txtLogin_EditValueChanged(object sender, EventArgs e)
        {
            // Both text fields are wired to this handler, so any edit unchecks Remember and saved
            // credentials are kept only when the box is checked again.
            chkSaveUser.Checked = false;
        }

        private void demoLoginButton_Click(object sender, EventArgs e)
        {
            // Fills fixed demo credentials and runs the normal login through the button, including
            // every server and account check.
            txtLogin.Text = "demo01";
            txtPassword.Text = "demo01";
            btnLogin.PerformClick();
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            // Opens the password recovery dialog modally over this form.
            new RecoveryPassword().ShowDialog(this);
        }

        private void LoginFormNew_LocationChanged(object sender, EventArgs e)
        {
            // Records the screen the dialog is on in Program.StartScreen each time it moves after
            // loading.
            if (isLoaded)
                Program.StartScreen = Screen.FromControl(this);
        }


        /// <summary>
        /// The form has no border, so a hit test that returns client area (1) is turned into
        /// caption, and dragging the background moves the window. Child controls answer their own
        /// hit tests and keep working.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x84:  // WM_NCHITTEST  
                    base.WndProc(ref m);
                    if ((int)m.Result == 0x01)
                        m.Result = (IntPtr)0x02;    // HTCAPTION
                    return;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Validates the stored workstation key: it is decrypted with the processor ID,
        /// RSA-decrypted and deserialized. A key carrying a different non-empty processor ID is
        /// rejected, and any failure in these steps shows the damaged-key message. The decrypted
        /// key string then looks up Program.Workstation on the server; true means it was found.
        /// </summary>
        private bool CheckWorkstation()
        {
            string workstationKey = Renvolix.TELRILIX.Monitoring.Properties.Settings.Default.WorkstationKey;
            if (string.IsNullOrEmpty(workstationKey))
            {
                logger.Warn("Незарегестрированное рабочее место.");
                return false;
            }

            try
            {
                string processorId = Renvolix.Monitoring.Core.Utils.GetProcessorId();
                workstationKey = Crypt.Decrypt(workstationKey, processorId);
                byte[] rawKey = Crypt.RSADecrypt(workstationKey);
                Renvolix.Monitoring.Core.WorkstationKey key = Crypt.RawDeserializeEx(rawKey);
                if (!string.IsNullOrEmpty(key.ProcessorId) && key.ProcessorId != processorId)
                {
                    logger.Error("ID процессора в ключе и на компьютере не совпадает.");
                    lblInfo.Text = "ID процессора в ключе и на компьютере не совпадает.\nОбратитесь к системному администратору.";
                    lblInfo.Visible = true;
                    return false;
                }
            }
            catch (Exception ex)
            {
                logger.Error("Невозможно запустить АРМ, ключ поврежден.", ex);
                lblInfo.Text = "Невозможно запустить АРМ.\nКлюч поврежден или привязан к другому компьютеру.\nОбратитесь к системному администратору.";
                lblInfo.Visible = true;
                return false;
            }

            Program.Workstation = Singleton<Cache>.Instance.GetWorkstation(workstationKey);
            if (Program.Workstation == null)
            {
                lblInfo.Text = "АРМ с указанной лицензией не найден.\nОбратитесь к системному администратору.";
                lblInfo.Visible = true;
            }
            return Program.Workstation != null;
        }

        /// <summary>
        /// Releases the designer components container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that also wires the event handlers: btnLogin is the AcceptButton, so
        /// Enter logs in, and both text fields share txtLogin_EditValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginFormNew));
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.chkSaveUser = new DevExpress.XtraEditors.CheckEdit();
            this.txtLogin = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.lblInfo = new System.Windows.Forms.Label();
            this.linkSetting = new DevExpress.XtraEditors.SimpleButton();
            this.labelServersTemplate = new DevExpress.XtraEditors.LabelControl();
            this.demoLoginButton = new DevExpress.XtraEditors.SimpleButton();
            this.helpButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Appearance.Options.UseBackColor = true;
            this.btnLogin.Appearance.Options.UseForeColor = true;
            this.btnLogin.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnLogin.Location = new System.Drawing.Point(210, 224);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(140, 23);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "Войти";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // chkSaveUser
            // 
            this.chkSaveUser.Location = new System.Drawing.Point(210, 202);
            this.chkSaveUser.Name = "chkSaveUser";
            this.chkSaveUser.Properties.Caption = "  Запомнить";
            this.chkSaveUser.Size = new System.Drawing.Size(130, 20);
            this.chkSaveUser.TabIndex = 2;
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(212, 153);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(138, 20);
            this.txtLogin.TabIndex = 0;
            this.txtLogin.EditValueChanged += new System.EventHandler(this.txtLogin_EditValueChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(212, 178);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(138, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.EditValueChanged += new System.EventHandler(this.txtLogin_EditValueChanged);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnExit.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.Appearance.Options.UseBorderColor = true;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.ImageOptions.Image = Images.login_1_Close;
            this.btnExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnExit.Location = new System.Drawing.Point(501, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(19, 17);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "simpleButton2";
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(4, 257);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(427, 38);
            this.lblInfo.TabIndex = 6;
            this.lblInfo.Text = "АРМ не привязан. Для привязки Вы должны зайти под правами Системного Администратора";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkSetting
            // 
            this.linkSetting.Appearance.BackColor = System.Drawing.Color.White;
            this.linkSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.linkSetting.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.linkSetting.Appearance.Options.UseBackColor = true;
            this.linkSetting.Appearance.Options.UseBorderColor = true;
            this.linkSetting.Appearance.Options.UseForeColor = true;
            this.linkSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.linkSetting.ImageOptions.Image = ImageAllDPI.image001_small;
            this.linkSetting.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.linkSetting.Location = new System.Drawing.Point(427, 270);
            this.linkSetting.Name = "linkSetting";
            this.linkSetting.Size = new System.Drawing.Size(90, 23);
            this.linkSetting.TabIndex = 4;
            this.linkSetting.Text = "Настройки";
            this.linkSetting.Click += new System.EventHandler(this.linkSetting_Click);
            // 
            // labelServersTemplate
            // 
            this.labelServersTemplate.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelServersTemplate.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelServersTemplate.Appearance.Options.UseBackColor = true;
            this.labelServersTemplate.Appearance.Options.UseForeColor = true;
            this.labelServersTemplate.Location = new System.Drawing.Point(452, 257);
            this.labelServersTemplate.Name = "labelServersTemplate";
            this.labelServersTemplate.Size = new System.Drawing.Size(68, 13);
            this.labelServersTemplate.TabIndex = 8;
            this.labelServersTemplate.Text = "Тип серверов";
            this.labelServersTemplate.Visible = false;
            // 
            // demoLoginButton
            // 
            this.demoLoginButton.AllowFocus = false;
            this.demoLoginButton.Appearance.BackColor = System.Drawing.Color.White;
            this.demoLoginButton.Appearance.BorderColor = System.Drawing.Color.White;
            this.demoLoginButton.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.demoLoginButton.Appearance.Options.UseBackColor = true;
            this.demoLoginButton.Appearance.Options.UseBorderColor = true;
            this.demoLoginButton.Appearance.Options.UseForeColor = true;
            this.demoLoginButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.demoLoginButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.demoLoginButton.Location = new System.Drawing.Point(356, 224);
            this.demoLoginButton.Name = "demoLoginButton";
            this.demoLoginButton.Size = new System.Drawing.Size(90, 23);
            this.demoLoginButton.TabIndex = 9;
            this.demoLoginButton.TabStop = false;
            this.demoLoginButton.Text = "Демо вход";
            this.demoLoginButton.Click += new System.EventHandler(this.demoLoginButton_Click);
            // 
            // helpButton
            // 
            this.helpButton.AllowFocus = false;
            this.helpButton.Appearance.BackColor = System.Drawing.Color.White;
            this.helpButton.Appearance.BorderColor = System.Drawing.Color.White;
            this.helpButton.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.helpButton.Appearance.Options.UseBackColor = true;
            this.helpButton.Appearance.Options.UseBorderColor = true;
            this.helpButton.Appearance.Options.UseForeColor = true;
            this.helpButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.helpButton.ImageOptions.Image = ImageAllDPI.Help;
            this.helpButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.helpButton.Location = new System.Drawing.Point(354, 177);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(23, 23);
            this.helpButton.TabIndex = 10;
            this.helpButton.TabStop = false;
            this.helpButton.ToolTip = "Забыли пароль";
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // LoginFormNew
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = Images.login_11;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(525, 300);
            this.ControlBox = false;
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.demoLoginButton);
            this.Controls.Add(this.labelServersTemplate);
            this.Controls.Add(this.linkSetting);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.chkSaveUser);
            this.Controls.Add(this.btnLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("LoginFormNew.IconOptions.Icon")));
            this.Name = "LoginFormNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LoginFormNew";
            this.LocationChanged += new System.EventHandler(this.LoginFormNew_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
