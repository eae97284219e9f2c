/*
 * Shows the sensors from the shared cache in a grid, opens a new sensor in SensorEdit, and deletes
 * the selected sensor after a permission check and a confirmation.
 */
using System;
using DevExpress.XtraEditors.Repository;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Sensor
{
	/// <summary>
	/// Список датчиков
	/// </summary>
	public class SensorList : ListControl
	{
		public SensorList()
		{
			// The Type column shows each sensor's raw Type value as the matching item of an image
			// combo box filled from Utils.GetSensorType.
			var type = new RepositoryItemImageComboBox();
			type.Items.AddRange(Utils.GetSensorType());
			SectionScreen.Column(gridViewList, "Status", "", repositoryStatus, 16);
			SectionScreen.Column(gridViewList, "Number", "Номер", null, 50);
			SectionScreen.Column(gridViewList, "Name", "Наименование");
			SectionScreen.Column(gridViewList, "Type", "Тип", type);
			SectionScreen.Column(gridViewList, "SensorOn", "Включен");
			SectionScreen.Column(gridViewList, "SensorOff", "Выключен");
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			// The grid is bound to the cache's sensor list again each time a command is set.
			listBindingSource.DataSource = Singleton<Cache>.Instance.GetSensors();
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(SensorEdit.New());
		}

		public override void Delete()
		{
			var sensor = CurrentItem as Renvolix.Monitoring.Core.b2b.Sensor;
			// Deletion needs a selected sensor, edit rights on sensors for the current user and a
			// confirmed question; && short-circuits, so the question is asked only when the first
			// two hold.
			if (sensor != null && Utils.GetUserPermission(Program.CurrentUser, EntityType.Sensor).CanEdit
				&& DeleteQuestion(Texts.DeleteQuestionSensor, sensor.Name))
				Singleton<Cache>.Instance.DeleteSensor(sensor.Id);
		}
	}
}
