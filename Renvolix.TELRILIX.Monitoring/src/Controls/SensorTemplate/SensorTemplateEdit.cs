/*
 * Edits a sensor template: its name, its status and the sensors mapped to it, which sit in a
 * nested SensorTemplateMapList. DataBind copies the template into the editors. ValidateData checks
 * the name against the cached templates. Save writes the editors back to the template, saves it
 * through the cache and copies the result onto CurrentItem. Setting EditMode passes the same value
 * to the nested list, so the two are editable or read-only together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.SensorTemplate
{
	/// <summary>
	/// Редактор шаблона датчиков: наименование и датчики шаблона
	/// </summary>
	public class SensorTemplateEdit : ViewControl
	{
		private readonly TextEdit txtName = new TextEdit();
		private readonly SensorTemplateMapList sensorList = new SensorTemplateMapList();

		public SensorTemplateEdit()
		{
			entityTypeForPermission = EntityType.SensorTemplate;
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			EditorRows.Add(panelContent, "Наименование", txtName);
			SectionScreen.Rest(panelContent, sensorList);
		}

		public override Control FocusControl
		{
			get { return txtName; }
		}

		public override bool EditMode
		{
			get { return base.EditMode; }
			set
			{
				base.EditMode = value;
				sensorList.EditMode = value;
			}
		}

		public override void DataBind(Entity item)
		{
			var template = item as Renvolix.Monitoring.Core.b2b.SensorTemplate;
			if (template == null)
				return;
			// An empty Id marks a template not yet saved, which gets the creation title.
			Title = template.Id == Guid.Empty ? "Создать новый шаблон датчиков" : "Шаблон датчиков " + template.Name;
			txtName.EditValue = template.Name;
			cmbStatus.EditValue = template.Status;
			// The nested list gets a List copy of Sensors; Save casts DataSource back to
			// List<SensorTemplateMap>, so it must still be that List when Save runs.
			sensorList.DataSource = Utils.ConvertToList<SensorTemplateMap>(template.Sensors);
		}

		public override bool ValidateData()
		{
			if (string.IsNullOrWhiteSpace(txtName.Text))
			{
				ValidateError(txtName, "Наименование шаблона - обязательное поле и не может быть пустым");
				return false;
			}
			// Names are compared exactly, with case and spaces. The current item is excluded by
			// reference, so re-saving a template under its own name passes.
			if (Singleton<Cache>.Instance.GetSensorTemplates().Any(t => t != CurrentItem && t.Name == txtName.Text))
			{
				ValidateError(txtName, string.Format("Сохранение невозможно. Шаблон \"{0}\" уже существует", txtName.Text));
				return false;
			}
			return base.ValidateData();
		}

		public override bool Save(Entity item)
		{
			var template = (Renvolix.Monitoring.Core.b2b.SensorTemplate)item;
			template.Name = txtName.Text;
			template.Status = (EntityStatus)cmbStatus.EditValue;
			template.Sensors = ((List<SensorTemplateMap>)sensorList.DataSource).ToArray();
			Singleton<Cache>.Instance.SaveSensorTemplate(template);
			// Copy is given CurrentItem and the saved template. Save returns true without checking
			// any result.
			Singleton<Cache>.Instance.Copy(CurrentItem, template);
			return true;
		}

		public override void Delete()
		{
			// The confirmation names the template as it is currently typed in the editor, and the
			// Id of CurrentItem is what gets deleted.
			if (DeleteQuestion(Texts.DeleteQuestionSensorTempate, txtName.Text))
				Singleton<Cache>.Instance.DeleteSensorTemplate(CurrentItem.Id);
		}

		public static Renvolix.Monitoring.Core.b2b.SensorTemplate New()
		{
			// A new template starts as Approved with an empty Id, which DataBind reads as unsaved.
			return new Renvolix.Monitoring.Core.b2b.SensorTemplate { Status = EntityStatus.Approved };
		}
	}
}
