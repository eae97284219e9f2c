/*
 * Fills a read-only form with one text row per connection fact. The values are read from the
 * cache, the saved settings and Program's session values, with a fallback text for each session
 * value that is null.
 */
using System;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring.Properties;

namespace Renvolix.TELRILIX.Monitoring.Controls.General
{
    /// <summary>"Просмотр подключения": the server, user, company and workstation of this session, read only.</summary>
    public class ViewSettingForm : ViewControl
    {
        public ViewSettingForm()
        {
            AddRow("Сервер", Singleton<Cache>.Instance.Url);
            AddRow("Сервис карт", Settings.Default.MapService);
            // Shown as host:port, e.g. "proxy:8080", only when the proxy is turned on.
            AddRow("Прокси-сервер", Settings.Default.UseProxy ? Settings.Default.ProxyHost + ":" + Settings.Default.ProxyPort : "не используется");
            AddRow("Сжатие данных", Settings.Default.UseGZip ? "да" : "нет");
            AddRow("Пользователь", Program.CurrentUser == null ? string.Empty : Program.CurrentUser.Name + " (" + Program.CurrentUser.Login + ")");
            AddRow("Компания", Program.Account == null ? string.Empty : Program.Account.Name);
            AddRow("Рабочее место", Program.Workstation == null ? "не зарегистрировано" : Program.Workstation.Name);
            AddRow("Телефония", Program.PhoneApi == null ? "нет" : Program.PhoneApi.PhoneProvider);
            AllowEdit = false;
            StatusEnabled = false;
            Title = "Просмотр подключения";
            // Eight rows, one for each AddRow call above.
            Size = new System.Drawing.Size(510, EditorRows.Height(8));
        }

        private void AddRow(string caption, string value)
        {
            // Each row is a new TextEdit, made read only after it is placed, so its value can be
            // selected but not changed.
            DevExpress.XtraEditors.TextEdit edit = EditorRows.Add(panelContent, caption, new DevExpress.XtraEditors.TextEdit { Text = value }, 320);
            edit.Properties.ReadOnly = true;
        }
    }
}
