using System;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.TELRILIX.Monitoring.Properties;

namespace Renvolix.TELRILIX.Monitoring.Controls.General
{
    /// <summary>
    /// "Смена АРМ": the key of the workstation this computer works as. The key (issued by the administrator in
    /// "Рабочие места") is kept in the settings bound to this processor, as the login reads it; the main window
    /// logs out after a change.
    /// </summary>
    public class WorkstationForm : ViewControl
    {
        private readonly TextEdit txtKey = new TextEdit();

        public WorkstationForm()
        {
            TextEdit txtCurrent = EditorRows.Add(panelContent, "Текущее рабочее место",
                new TextEdit { Text = Program.Workstation == null ? "не зарегистрировано" : Program.Workstation.Name, Tag = "all" }, 300);
            txtCurrent.Properties.ReadOnly = true;
            EditorRows.Add(panelContent, "Ключ рабочего места", txtKey, 300);
            StatusEnabled = false;
            Title = "Смена АРМ";
            Size = new System.Drawing.Size(490, EditorRows.Height(2));
        }

        public override bool ValidateData()
        {
            if (string.IsNullOrWhiteSpace(txtKey.Text))
            {
                ValidateError(txtKey, "Укажите ключ рабочего места");
                return false;
            }
            return base.ValidateData();
        }

        public override bool Save(Renvolix.Monitoring.Core.b2b.Entity item)
        {
            Settings.Default.WorkstationKey = Crypt.Encrypt(txtKey.Text.Trim(), Renvolix.Monitoring.Core.Utils.GetProcessorId());
            Settings.Default.Save();
            return true;
        }
    }
}
