/*
 * Edits a driver's name, phone, birth date, position, group, comment and status. DataBind fills
 * the editors from a Driver and ignores other items. ValidateData stops at the first failed check
 * (name, phone format, birth date not in the future) and only then runs the base checks. Save
 * trims the name, writes every field back, saves through the cache and copies into the current
 * item. Delete asks with the name shown and removes by the current item's id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Driver
{
	/// <summary>
	/// Редактор водителя
	/// </summary>
	public class DriverEdit : ViewControl
	{
		private readonly TextEdit txtName = new TextEdit();
		private readonly ButtonEdit txtPhone = new ButtonEdit();
		private readonly DateEdit dateBirth = new DateEdit();
		private readonly TextEdit txtPosition = new TextEdit();
		private readonly ImageComboBoxEdit cmbGroup = new ImageComboBoxEdit();
		private readonly MemoEdit txtComment = new MemoEdit();

		public DriverEdit()
		{
			entityTypeForPermission = EntityType.Driver;
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			FillGroupControl(cmbGroup);
			SetPhoneControl(txtPhone);
			EditorRows.Add(panelContent, "ФИО", txtName);
			EditorRows.Add(panelContent, "Телефон", txtPhone);
			EditorRows.Add(panelContent, "Дата рождения", dateBirth);
			EditorRows.Add(panelContent, "Должность", txtPosition);
			EditorRows.Add(panelContent, "Группа", cmbGroup);
			EditorRows.Add(panelContent, "Комментарий", txtComment).Height = 48;
		}

		public override Control FocusControl
		{
			get { return txtName; }
		}

		public override void DataBind(Entity item)
		{
			var driver = item as Renvolix.Monitoring.Core.b2b.Driver;
			if (driver == null)
				return;
			Title = driver.Id == Guid.Empty ? "Создать нового водителя" : "Водитель " + driver.Name;
			txtName.EditValue = driver.Name;
			txtPhone.EditValue = driver.Phone;
			// A null BirthDate leaves the date editor empty, which ValidateData skips and Save
			// stores as null.
			dateBirth.EditValue = driver.BirthDate;
			txtPosition.EditValue = driver.Position;
			cmbGroup.EditValue = driver.GroupId;
			txtComment.EditValue = driver.Comment;
			cmbStatus.EditValue = driver.Status;
		}

		public override bool ValidateData()
		{
			if (string.IsNullOrWhiteSpace(txtName.Text))
			{
				ValidateError(txtName, "ФИО водителя - обязательное поле и не может быть пустым");
				return false;
			}
			// An empty phone is allowed; only a typed one has to pass the format check.
			if (!string.IsNullOrEmpty(txtPhone.Text) && !ValidatePhone(txtPhone))
			{
				ValidateError(txtPhone, "Телефон указан в неверном формате, допускаются только цифры, пробелы, символы '+', '-' и '()'. (Примеры: 8 (905) 111 22 33; 7 903 111-2233)");
				return false;
			}
			// Only a date after today fails; today itself passes. An empty editor is not checked.
			if (dateBirth.EditValue != null && (DateTime)dateBirth.EditValue > DateTime.Today)
			{
				ValidateError(dateBirth, "Дата рождения не может быть позже сегодняшней");
				return false;
			}
			return base.ValidateData();
		}

		public override bool Save(Entity item)
		{
			var driver = (Renvolix.Monitoring.Core.b2b.Driver)item;
			// Only the name is trimmed; phone, position and comment are stored as typed.
			driver.Name = txtName.Text.Trim();
			driver.Phone = txtPhone.Text;
			driver.BirthDate = (DateTime?)dateBirth.EditValue;
			driver.Position = txtPosition.Text;
			// The group is a nullable id, so no selected group saves null.
			driver.GroupId = (Guid?)cmbGroup.EditValue;
			driver.Comment = txtComment.Text;
			driver.Status = (EntityStatus)cmbStatus.EditValue;
			Singleton<Cache>.Instance.SaveDriver(driver);
			Singleton<Cache>.Instance.Copy(CurrentItem, driver);
			return true;
		}

		public override void Delete()
		{
			if (DeleteQuestion(Texts.DeleteQuestionDriver, txtName.Text))
				Singleton<Cache>.Instance.DeleteDriver(CurrentItem.Id);
		}

		public static Renvolix.Monitoring.Core.b2b.Driver New()
		{
			// New drivers start approved and with an empty Id, so DataBind gives them the "create"
			// title.
			return new Renvolix.Monitoring.Core.b2b.Driver { Status = EntityStatus.Approved };
		}
	}
}
