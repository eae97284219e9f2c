/*
 * Edits the connection settings kept in Settings.Default. The constructor copies each setting into
 * an editor and lays them out as captioned rows. ValidateData demands an absolute main server
 * address, and Save writes the trimmed values back and persists them. The proxy password is stored
 * encrypted: it is decrypted when the form opens and encrypted again on save, and an empty
 * password is stored empty.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring.Properties;

namespace Renvolix.TELRILIX.Monitoring.Controls.General
{
    /// <summary>
    /// "Настройки подключения" of the login window: the two server addresses, the map service, compression,
    /// the proxy and the phone line. Saved in the user's settings; the login reads them.
    /// </summary>
    public class SettingForm : ViewControl
    {
        private readonly TextEdit txtUrl1 = new TextEdit();
        private readonly TextEdit txtUrl2 = new TextEdit();
        private readonly TextEdit txtMap = new TextEdit();
        private readonly CheckEdit chkGZip = new CheckEdit { Text = "Сжимать данные" };
        private readonly CheckEdit chkProxy = new CheckEdit { Text = "Использовать прокси-сервер" };
        private readonly TextEdit txtProxyHost = new TextEdit();
        private readonly SpinEdit txtProxyPort = new SpinEdit();
        private readonly ImageComboBoxEdit cmbProxyAuth = new ImageComboBoxEdit();
        private readonly TextEdit txtProxyLogin = new TextEdit();
        private readonly TextEdit txtProxyPassword = new TextEdit();
        private readonly TextEdit txtPhone = new TextEdit();

        public SettingForm()
        {
            Settings s = Settings.Default;
            txtUrl1.Text = s.UrlService1;
            txtUrl2.Text = s.UrlService2;
            txtMap.Text = s.MapService;
            chkGZip.Checked = s.UseGZip;
            chkProxy.Checked = s.UseProxy;
            txtProxyHost.Text = s.ProxyHost;
            // The spin editor's upper limit matches the highest TCP port number, 65535.
            txtProxyPort.Properties.MaxValue = 65535;
            txtProxyPort.Value = s.ProxyPort;
            // The item values 0, 1 and 2 are what ProxyAuthType holds; assigning EditValue below
            // selects the item with the matching value.
            cmbProxyAuth.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Без авторизации", 0, -1));
            cmbProxyAuth.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Учётная запись Windows", 1, -1));
            cmbProxyAuth.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Логин и пароль", 2, -1));
            cmbProxyAuth.EditValue = s.ProxyAuthType;
            txtProxyLogin.Text = s.ProxyLogin;
            txtProxyPassword.Properties.PasswordChar = '*';
            // A stored value that fails to decrypt leaves the password field empty instead of
            // stopping the form from opening.
            try { txtProxyPassword.Text = string.IsNullOrEmpty(s.ProxyPassword) ? string.Empty : Crypt.Decrypt(s.ProxyPassword, "123456"); }
            catch (Exception) { txtProxyPassword.Text = string.Empty; }
            txtPhone.Text = s.PhoneProvider;

            EditorRows.Add(panelContent, "Сервер", txtUrl1, 320);
            EditorRows.Add(panelContent, "Резервный сервер", txtUrl2, 320);
            EditorRows.Add(panelContent, "Сервис карт", txtMap, 320);
            EditorRows.Add(panelContent, null, chkGZip, 320);
            EditorRows.Add(panelContent, null, chkProxy, 320);
            EditorRows.Add(panelContent, "Прокси: адрес", txtProxyHost, 220);
            EditorRows.Add(panelContent, "Прокси: порт", txtProxyPort, 80);
            EditorRows.Add(panelContent, "Прокси: авторизация", cmbProxyAuth, 220);
            EditorRows.Add(panelContent, "Прокси: логин", txtProxyLogin, 220);
            EditorRows.Add(panelContent, "Прокси: пароль", txtProxyPassword, 220);
            EditorRows.Add(panelContent, "Линия телефонии", txtPhone, 220);
            StatusEnabled = false;
            Title = "Настройки подключения";
            // The height is taken for eleven rows, one for each editor added above.
            Size = new System.Drawing.Size(510, EditorRows.Height(11));
        }

        public override bool ValidateData()
        {
            // Only the main address is checked; the reserve address, the map service and the proxy
            // fields pass as typed. E.g. "server/api.asmx" fails because it is not an absolute
            // address.
            if (!Uri.IsWellFormedUriString(txtUrl1.Text, UriKind.Absolute))
            {
                ValidateError(txtUrl1, "Укажите адрес сервера, например http://server/service/api.asmx");
                return false;
            }
            return base.ValidateData();
        }

        public override bool Save(Renvolix.Monitoring.Core.b2b.Entity item)
        {
            Settings s = Settings.Default;
            s.UrlService1 = txtUrl1.Text.Trim();
            // A blank reserve address becomes a copy of the main one, so after saving both
            // settings hold an address.
            s.UrlService2 = string.IsNullOrWhiteSpace(txtUrl2.Text) ? s.UrlService1 : txtUrl2.Text.Trim();
            s.MapService = txtMap.Text.Trim();
            s.UseGZip = chkGZip.Checked;
            s.UseProxy = chkProxy.Checked;
            s.ProxyHost = txtProxyHost.Text.Trim();
            s.ProxyPort = (int)txtProxyPort.Value;
            // Falls back to 0, the no-authorization item, when nothing is selected.
            s.ProxyAuthType = cmbProxyAuth.EditValue is int ? (int)cmbProxyAuth.EditValue : 0;
            // The login is kept untrimmed, unlike the other text fields.
            s.ProxyLogin = txtProxyLogin.Text;
            s.ProxyPassword = string.IsNullOrEmpty(txtProxyPassword.Text) ? string.Empty : Crypt.Encrypt(txtProxyPassword.Text, "123456");
            s.PhoneProvider = txtPhone.Text.Trim();
            // The values are written only to the user settings; nothing is sent to the server
            // here.
            s.Save();
            return true;
        }
    }
}
