/*
 * Copies the category editor's fields onto a category entity, validates them before saving, and
 * switches the editor's child controls between viewing and editing. Save first asks for
 * confirmation when an existing category is being disabled while working routes still use it. It
 * then packs the sensor grid's checked rows into a bitmask, collects the rule list, and merges
 * each event control's state into the category's event list through GetControlValue. Finally it
 * hands the category to the cached store. ValidateData applies its checks in a fixed order and
 * stops at the first failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Text.RegularExpressions;

namespace Renvolix.TELRILIX.Monitoring.Controls.Category
{
	public partial class CategoryEdit : ViewControl
	{
		public override bool Save(Entity item)
		{
			Renvolix.Monitoring.Core.b2b.Category category = item as Renvolix.Monitoring.Core.b2b.Category;

			// The route check applies only to a category that already has an Id, so a new category
			// is never asked for confirmation.
			if (category.Id != Guid.Empty)
			{
				var editing = (EntityStatus)cmbStatus.EditValue;
				if (editing == EntityStatus.Disabled)
				{
					var needConfirm = false;
					// Any working route in the cache that points at this category triggers the
					// prompt. If the user declines, Save returns false before any field is
					// written.
					var list = Singleton<Cache>.Instance.GetRoutesBase();
					foreach (var route in list)
						if (route.Status == EntityStatus.Working && route.CategoryId == CurrentItem.Id)
						{
							needConfirm = true;
							break;
						}

					if (needConfirm && !ShowConfirmation(Texts.ConfirmQuestionCategoryRoute, txtName.Text))
						return false;
				}
			}

			category.Name = txtName.Text;
			category.EMail = txtEmail.Text;
			category.Phone = txtPhone.Text;
			category.WorkstationId = (Guid?)gridLookUpEditWorkstation.EditValue;
			category.Status = (EntityStatus)cmbStatus.EditValue;
			// Commits a cell edit still open in the sensor grid, so the On flags read below
			// include it.
			gridView1.CloseEditor();

			// Each enabled sensor sets the bit at its Number; for example, sensors 0 and 3
			// switched on give 1 | 8 = 9.
			var sensors = 0;
			var lst = (List<ServiceSensor>)bsSensors.DataSource;
			foreach (var sensor in lst)
			{
				if (sensor.On)
					sensors |= 1 << sensor.Number;
			}
			category.ServiceSensors = sensors;

			var rules = (List<CategoryRule>)categoryRuleList1.DataSource;
			category.Rules = rules.ToArray();

			// Works on a new list seeded from the existing events, so events that no control
			// handles are kept unchanged.
			var events = new List<CategoryEvent>();
			if (category.Events != null)
				events.AddRange(category.Events);

			GetControlValue(ctrlEntranceInSchedule, LogType.EntranceInSchedule, events);
			GetControlValue(ctrlEntranceLate, LogType.EntranceLate, events);
			GetControlValue(ctrlEntranceOutSchedule, LogType.EntranceOutSchedule, events);

			GetControlValue(ctrlOpenDoorInZone, LogType.OpenDoorInZone, events);
			GetControlValue(ctrlOpenDoorOutZone, LogType.OpenDoorOutZone, events);
			GetControlValue(ctrlOpenDoorsAll, LogType.OpenDoorsAll, events);

			GetControlValue(ctrlServiceInSchedule, LogType.ServiceInSchedule, events);
			GetControlValue(ctrlServiceLate, LogType.ServiceLate, events);
			GetControlValue(ctrlServiceOutSchedule, LogType.ServiceOutSchedule, events);

			GetControlValue(ctrlStopOutZone, LogType.StopOutZone, events);
			GetControlValue(ctrlStopInZone, LogType.StopInZone, events);

			GetControlValue(ctrlZoneEntrance, LogType.EntranceInZone, events);
			GetControlValue(ctrlZoneLeave, LogType.LeaveInZone, events);

			GetControlValue(ctrlGsmOff, LogType.GsmOff, events);
			GetControlValue(ctrlSpeedControl, LogType.SpeedExceed, events);
			GetControlValue(ctrlStopOverTime, LogType.StopOverTime, events);

			GetControlValue(ctrlEnterExitObject, LogType.ObjectZoneEvent, events);

			GetControlValue(ctrlAKBLow, LogType.AKBLow, events);
			GetControlValue(ctrlBalanceLow, LogType.BalanceLow, events);
			GetControlValue(ctrlWakeUpInPeriod, LogType.WakeUpInPeriod, events);

			GetControlValue(ctrlNeededTO, LogType.NeededTO, events);
			GetControlValue(ctrlCountInvalidLocation, LogType.CountInvalidLocation, events);

			GetControlValue(ctrlCameraOff, LogType.CameraOff, events);
			GetControlValue(ctrlCameraDataNull, LogType.CameraDataNull, events);
			GetControlValue(ctrlMotoHours, LogType.MotoHours, events);

			category.Events = events.ToArray();

			Singleton<Cache>.Instance.SaveCategory(category);

			return true;
		}

		/// <summary>
		/// Merges one control's state into the event list. A control with no value removes its
		/// bound event, if there is one. A control with a value updates its bound event in place,
		/// or adds a new event of the given type when it is unbound. A bound id that is not found
		/// in the list is ignored.
		/// </summary>
		private void GetControlValue(CategoryEventControl ctrl, LogType type, List<CategoryEvent> events)
		{
			var item = ctrl.Value;
			if (item == null)
			{
				if (ctrl.BindedId.HasValue)
				{
					var index = GetIndexOf(ctrl.BindedId.Value, events);
					if (index >= 0)
						events.RemoveAt(index);
				}
			}
			else
			{
				var param = item.CategoryEventParam;
				// The battery control holds a fractional value that is stored as an integer in
				// thousandths; for example, 11.5 becomes 11500, and any further fraction is
				// truncated.
				if (ctrl.Name == ctrlAKBLow.Name)
				{
					param = (int)(item.CategoryEventParamDouble * 1000);
				}
				if (ctrl.BindedId.HasValue)
				{
					var index = GetIndexOf(ctrl.BindedId.Value, events);
					if (index >= 0)
					{
						// Only the parameter and the notification flags are updated; the event
						// type and the category id of an existing event stay as they were.
						events[index].CategoryEventParam = param;
						events[index].Importance = item.Importance;
						events[index].ShowInRouteEvent = item.ShowInRouteEvent;
						events[index].ShowInWindowState = item.ShowInWindowState;
						events[index].SendToEmail = item.SendToEmail;
					}
				}
				else
				{
					var newevent = new CategoryEvent();
					// A new event is tied to CurrentItem.Id, so it has no category id when it is
					// added for a category that has not been saved yet.
					newevent.CategoryId = CurrentItem.Id;
					newevent.CategoryEventType = type;
					newevent.CategoryEventParam = param;
					newevent.Importance = item.Importance;
					newevent.ShowInRouteEvent = item.ShowInRouteEvent;
					newevent.ShowInWindowState = item.ShowInWindowState;
					newevent.SendToEmail = item.SendToEmail;
					events.Add(newevent);
				}
			}
		}

		/// <summary>
		/// Linear search by Id; returns -1 when no event matches.
		/// </summary>
		private int GetIndexOf(Guid id, List<CategoryEvent> lst)
		{
			for (int i = 0; i < lst.Count; i++)
			{
				if (lst[i].Id == id)
					return i;
			}
			return -1;
		}

		public override bool EditMode
		{
			get
			{
				return base.EditMode;
			}
			set
			{
				// Pushes the base edit state to the sensor grid, the rule list and the listed
				// event controls.
				base.EditMode = value;

				gridView1.OptionsBehavior.Editable = base.EditMode;
				categoryRuleList1.EditMode = base.EditMode;

				ctrlStopOutZone.EditMode = base.EditMode;
				ctrlStopInZone.EditMode = base.EditMode;

				ctrlOpenDoorOutZone.EditMode = base.EditMode;
				ctrlOpenDoorsAll.EditMode = base.EditMode;
				ctrlOpenDoorInZone.EditMode = base.EditMode;

				ctrlZoneLeave.EditMode = base.EditMode;
				ctrlZoneEntrance.EditMode = base.EditMode;

				ctrlServiceInSchedule.EditMode = base.EditMode;
				ctrlServiceOutSchedule.EditMode = base.EditMode;
				ctrlServiceLate.EditMode = base.EditMode;

				ctrlEntranceInSchedule.EditMode = base.EditMode;
				ctrlEntranceOutSchedule.EditMode = base.EditMode;
				ctrlEntranceLate.EditMode = base.EditMode;
				ctrlGsmOff.EditMode = base.EditMode;
				ctrlSpeedControl.EditMode = base.EditMode;
				ctrlStopOverTime.EditMode = base.EditMode;
				ctrlEnterExitObject.EditMode = base.EditMode;
			}
		}

		public override bool ValidateData()
		{
			Regex emailRegex = new Regex(Properties.Settings.Default.RegexEmail);
			Regex phoneRegex = new Regex(@"^7\d{10}$");

			// Forces validation of a phone value that is still being typed, so the checks below
			// see it.
			if (txtPhone.IsEditorActive)
				txtPhone.DoValidate();

			if (txtName.EditValue == null || txtName.Text.Trim() == string.Empty)
			{
				ValidateError(txtName, "Наименование категории - обязательное поле и не может быть пустым");
				return false;
			}
			else if (string.IsNullOrWhiteSpace(txtEmail.Text) && (ctrlOpenDoorsAll.Value?.SendToEmail == true || ctrlGsmOff.Value?.SendToEmail == true || ctrlSpeedControl.Value?.SendToEmail == true || ctrlStopOverTime.Value?.SendToEmail == true || ctrlEnterExitObject.Value?.SendToEmail == true))
			{
				ValidateError(txtEmail, "Вы не ввели email-адрес, но указали оповещать о событиях по email. Заполните поле Email или снимите уведомление по почте.");
				return false;
			}
			else if (!string.IsNullOrWhiteSpace(txtEmail.Text) && !emailRegex.IsMatch(txtEmail.Text))
			{
				ValidateError(txtEmail, "Электронная почта указана в неверном формате. (Пример: someone@example.com)");
				return false;
			}

			if (!string.IsNullOrWhiteSpace(txtPhone.Text))
			{
				// Numbers may be separated by ';' or ','. Each one must be 7 followed by ten
				// digits, such as 71234567890.
				var phones = txtPhone.Text.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
				foreach (var phone in phones)
					if (!phoneRegex.IsMatch(phone))
					{
						ValidateError(txtPhone, "Телефон указан в неверном формате. (Пример: 71234567890). Возможно ввести до 20 номеров через символ ';'");
						return false;
					}
			}
			else
			{
				// When no phone is given, a workstation must be selected instead.
				if (gridLookUpEditWorkstation.EditValue == null)
				{
					ValidateError(gridLookUpEditWorkstation, "АРМ администратора - обязательное поле и не может быть не выбрано");
					return false;
				}
			}

			// Names must be unique among cached categories other than the one being edited. The
			// comparison is exact and case-sensitive, and it uses the untrimmed text.
			foreach (var cat in Singleton<Cache>.Instance.GetCategories())
			{
				if (cat != CurrentItem)
					if (cat.Name == txtName.Text)
					{
						ValidateError(txtName, string.Format("Сохранение невозможно. Категория \"{0}\" уже существует", txtName.Text));
						return false;
					}
			}

			return base.ValidateData();
		}

		/// <summary>
		/// Creates an unsaved category with the Working status.
		/// </summary>
		public static Renvolix.Monitoring.Core.b2b.Category New()
		{
			var result = new Renvolix.Monitoring.Core.b2b.Category();
			result.Status = EntityStatus.Working;
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
