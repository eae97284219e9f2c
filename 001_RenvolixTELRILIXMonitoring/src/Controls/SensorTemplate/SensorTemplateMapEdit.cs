using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.SensorTemplate
{
    /// <summary>A sensor of a sensor template: which sensor, its input number and whether it is direct or inverse.</summary>
    public class SensorTemplateMapEdit : ViewControl
    {
        private readonly LookUpEdit cmbSensor = new LookUpEdit();
        private readonly SpinEdit txtNumber = new SpinEdit();
        private readonly CheckEdit chkIsNormal = new CheckEdit();

        public SensorTemplateMapEdit()
        {
            cmbSensor.Properties.DataSource = Singleton<Cache>.Instance.GetSensors();
            cmbSensor.Properties.DisplayMember = "Name";
            cmbSensor.Properties.ValueMember = "Id";
            cmbSensor.Properties.NullText = "< не выбрано >";
            txtNumber.Properties.IsFloatValue = false;
            chkIsNormal.Text = "Прямой";
            EditorRows.Add(panelContent, "Датчик", cmbSensor);
            EditorRows.Add(panelContent, "Номер", txtNumber, 100);
            EditorRows.Add(panelContent, "Тип датчика", chkIsNormal, 100);
            StatusEnabled = false;
            Title = "Датчик шаблона";
            Size = new System.Drawing.Size(450, EditorRows.Height(3));
        }

        /// <summary>The template's sensors, to keep one input from being given twice.</summary>
        public List<SensorTemplateMap> Sensors { get; set; }

        public override void DataBind(Entity item)
        {
            SensorTemplateMap map = (SensorTemplateMap)item;
            cmbSensor.EditValue = map.SensorId == Guid.Empty ? (object)null : map.SensorId;
            txtNumber.Value = map.Number ?? 0;
            chkIsNormal.Checked = map.Id == Guid.Empty && map.SensorId == Guid.Empty || map.IsNormal;
        }

        public override bool ValidateData()
        {
            if (!(cmbSensor.EditValue is Guid))
            {
                ValidateError(cmbSensor, "Укажите датчик");
                return false;
            }
            if (Sensors != null)
                foreach (SensorTemplateMap other in Sensors)
                    if (other != CurrentItem && other.SensorId == (Guid)cmbSensor.EditValue && other.Number == (int)txtNumber.Value)
                    {
                        ValidateError(txtNumber, "Этот датчик с этим номером уже есть в шаблоне");
                        return false;
                    }
            return base.ValidateData();
        }

        /// <summary>The template's list keeps the edited sensor itself, so the values go into it.</summary>
        public override bool Save(Entity item)
        {
            SensorTemplateMap map = (SensorTemplateMap)CurrentItem;
            map.SensorId = (Guid)cmbSensor.EditValue;
            map.Number = (int)txtNumber.Value;
            map.IsNormal = chkIsNormal.Checked;
            return true;
        }
    }
}
