/*
 * Edits a CategoryRule: one combo picks a sensor event, a second picks its importance, and five
 * checks set the rule's flags. DataBind fills the editors from the rule, ValidateData insists that
 * an event is chosen, and Save writes the values back into CurrentItem. Save relies on that
 * validation for its casts.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Category
{
    /// <summary>
    /// A category's rule on a sensor event: the sensor turning on or off, the importance of the
    /// event and where it is shown or sent.
    /// </summary>
    public class CategoryRuleEdit : ViewControl
    {
        /// <summary>
        /// Each item's value is a Tuple of sensor Id and on-flag; Tuple compares by value, so
        /// DataBind can select an item with a freshly built tuple.
        /// </summary>
        private readonly ImageComboBoxEdit cmbEvent = new ImageComboBoxEdit();
        private readonly ImageComboBoxEdit cmbImportance = new ImageComboBoxEdit();
        private readonly CheckEdit chkShowInRouteEvent = new CheckEdit { Text = "Строка маршрута" };
        private readonly CheckEdit chkShowInWindowState = new CheckEdit { Text = "Окно событий" };
        private readonly CheckEdit chkSendToSMS = new CheckEdit { Text = "Отправлять СМС" };
        private readonly CheckEdit chkActivationAlarm = new CheckEdit { Text = "Активация тревоги" };
        private readonly CheckEdit chkActivationDialup = new CheckEdit { Text = "Активация дозвона" };

        public CategoryRuleEdit()
        {
            // Each sensor gives two events, its turning on and its turning off.
            foreach (Renvolix.Monitoring.Core.b2b.Sensor sensor in Singleton<Cache>.Instance.GetSensors())
            {
                // Deleted sensors offer no events to choose.
                if (sensor.Status == EntityStatus.Deleted)
                    continue;
                // The sensor's own on-text labels the item when set; otherwise its name plus a
                // suffix is used, so a sensor named Door with no on-text shows as "Door (вкл.)".
                cmbEvent.Properties.Items.Add(new ImageComboBoxItem(string.IsNullOrEmpty(sensor.SensorOn) ? sensor.Name + " (вкл.)" : sensor.SensorOn, Tuple.Create(sensor.Id, true), -1));
                cmbEvent.Properties.Items.Add(new ImageComboBoxItem(string.IsNullOrEmpty(sensor.SensorOff) ? sensor.Name + " (выкл.)" : sensor.SensorOff, Tuple.Create(sensor.Id, false), -1));
            }
            cmbImportance.Properties.Items.AddRange(Utils.GetImportance());
            EditorRows.Add(panelContent, "Событие", cmbEvent);
            EditorRows.Add(panelContent, "Цвет", cmbImportance);
            foreach (CheckEdit check in new[] { chkShowInRouteEvent, chkShowInWindowState, chkSendToSMS, chkActivationAlarm, chkActivationDialup })
                EditorRows.Add(panelContent, null, check);
            StatusEnabled = false;
            Title = "Правило категории";
            // Seven rows: the event, the importance and the five checks.
            Size = new System.Drawing.Size(450, EditorRows.Height(7));
        }

        public override void DataBind(Entity item)
        {
            CategoryRule rule = (CategoryRule)item;
            // An empty SensorId means no event is chosen yet, leaving the combo empty so that
            // ValidateData stops the save.
            cmbEvent.EditValue = rule.SensorId == Guid.Empty ? null : Tuple.Create(rule.SensorId, rule.On);
            cmbImportance.EditValue = rule.Importance;
            chkShowInRouteEvent.Checked = rule.ShowInRouteEvent;
            chkShowInWindowState.Checked = rule.ShowInWindowState;
            chkSendToSMS.Checked = rule.SendToSMS;
            chkActivationAlarm.Checked = rule.ActivationAlarm;
            chkActivationDialup.Checked = rule.ActivationDialup;
        }

        public override bool ValidateData()
        {
            // The is-test also fails on null, which protects the tuple cast in Save.
            if (!(cmbEvent.EditValue is Tuple<Guid, bool>))
            {
                ValidateError(cmbEvent, "Укажите событие");
                return false;
            }
            return base.ValidateData();
        }

        /// <summary>The category's list keeps the edited rule itself, so the values go into it; the category saves it.</summary>
        public override bool Save(Entity item)
        {
            CategoryRule rule = (CategoryRule)CurrentItem;
            Tuple<Guid, bool> sensorEvent = (Tuple<Guid, bool>)cmbEvent.EditValue;
            rule.SensorId = sensorEvent.Item1;
            rule.On = sensorEvent.Item2;
            rule.Importance = (CategortyImportance)cmbImportance.EditValue;
            rule.ShowInRouteEvent = chkShowInRouteEvent.Checked;
            rule.ShowInWindowState = chkShowInWindowState.Checked;
            rule.SendToSMS = chkSendToSMS.Checked;
            rule.ActivationAlarm = chkActivationAlarm.Checked;
            rule.ActivationDialup = chkActivationDialup.Checked;
            return true;
        }
    }
}
