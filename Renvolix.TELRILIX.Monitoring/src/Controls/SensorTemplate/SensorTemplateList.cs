/*
 * Lists the sensor templates from the shared cache by status and name, opens a new template in
 * SensorTemplateEdit, and deletes the selected one after a permission check and a confirmation.
 */
using System;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.SensorTemplate
{
	/// <summary>
	/// Список шаблонов датчиков
	/// </summary>
	public class SensorTemplateList : ListControl
	{
		public SensorTemplateList()
		{
			SectionScreen.Column(gridViewList, "Status", "", repositoryStatus, 16);
			SectionScreen.Column(gridViewList, "Name", "Наименование");
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			// The grid is bound to the cache's template list again on every command set.
			listBindingSource.DataSource = Singleton<Cache>.Instance.GetSensorTemplates();
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(SensorTemplateEdit.New());
		}

		public override void Delete()
		{
			var template = CurrentItem as Renvolix.Monitoring.Core.b2b.SensorTemplate;
			// Deletion needs a selected template, edit rights on templates and a confirmation;
			// short-circuiting asks the question only when the first two hold.
			if (template != null && Utils.GetUserPermission(Program.CurrentUser, EntityType.SensorTemplate).CanEdit
				&& DeleteQuestion(Texts.DeleteQuestionSensorTempate, template.Name))
				Singleton<Cache>.Instance.DeleteSensorTemplate(template.Id);
		}
	}
}
