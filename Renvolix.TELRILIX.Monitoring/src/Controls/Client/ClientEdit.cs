/*
 * Edits a client. DataBind fills the editors from a Client, and ValidateData checks the name,
 * phone and email in that order. Save writes the values back, saves through the cache and then
 * calls Copy with CurrentItem. New supplies an approved client to start from.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Client
{
	/// <summary>
	/// Редактор клиента
	/// </summary>
	public class ClientEdit : ViewControl
	{
		private readonly TextEdit txtName = new TextEdit();
		private readonly ButtonEdit txtPhone = new ButtonEdit();
		private readonly TextEdit txtEmail = new TextEdit();
		private readonly ImageComboBoxEdit cmbType = new ImageComboBoxEdit();
		private readonly ImageComboBoxEdit cmbClientStatus = new ImageComboBoxEdit();
		private readonly ImageComboBoxEdit cmbGroup = new ImageComboBoxEdit();
		private readonly MemoEdit txtComment = new MemoEdit();

		public ClientEdit()
		{
			entityTypeForPermission = EntityType.Client;
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			// Each item's value is the enum member itself, so EditValue reads back as a ClientType
			// in Save.
			cmbType.Properties.Items.AddRange(new[] { new ImageComboBoxItem("Не указан", ClientType.None), new ImageComboBoxItem("Частное лицо", ClientType.Private), new ImageComboBoxItem("Организация", ClientType.Public) });
			cmbClientStatus.Properties.Items.AddRange(new[] { new ImageComboBoxItem("Не указана", ClientStatus.None), new ImageComboBoxItem("Хорошая", ClientStatus.Good), new ImageComboBoxItem("Отрицательная", ClientStatus.Negative) });
			FillGroupControl(cmbGroup);
			SetPhoneControl(txtPhone);
			EditorRows.Add(panelContent, "Наименование", txtName);
			EditorRows.Add(panelContent, "Телефон", txtPhone);
			EditorRows.Add(panelContent, "Email", txtEmail);
			EditorRows.Add(panelContent, "Тип", cmbType);
			EditorRows.Add(panelContent, "Репутация", cmbClientStatus);
			EditorRows.Add(panelContent, "Группа", cmbGroup);
			EditorRows.Add(panelContent, "Комментарий", txtComment).Height = 48;
		}

		public override Control FocusControl
		{
			get { return txtName; }
		}

		public override void DataBind(Entity item)
		{
			var client = item as Renvolix.Monitoring.Core.b2b.Client;
			// Anything other than a Client leaves the editors untouched.
			if (client == null)
				return;
			// A client with an empty Id is new and gets the create title; otherwise the title
			// shows its name.
			Title = client.Id == Guid.Empty ? "Создать нового клиента" : "Клиент " + client.Name;
			txtName.EditValue = client.Name;
			txtPhone.EditValue = client.Phone;
			txtEmail.EditValue = client.Email;
			cmbType.EditValue = client.Type;
			cmbClientStatus.EditValue = client.ClientStatus;
			cmbGroup.EditValue = client.GroupId;
			txtComment.EditValue = client.Comment;
			cmbStatus.EditValue = client.Status;
		}

		public override bool ValidateData()
		{
			if (string.IsNullOrWhiteSpace(txtName.Text))
			{
				ValidateError(txtName, "Наименование клиента - обязательное поле и не может быть пустым");
				return false;
			}
			// IsNullOrEmpty rather than IsNullOrWhiteSpace, so a phone of only spaces still goes
			// to ValidatePhone.
			if (!string.IsNullOrEmpty(txtPhone.Text) && !ValidatePhone(txtPhone))
			{
				ValidateError(txtPhone, "Телефон указан в неверном формате, допускаются только цифры, пробелы, символы '+', '-' и '()'. (Примеры: 8 (905) 111 22 33; 7 903 111-2233)");
				return false;
			}
			// A blank email is allowed; a given one must match the pattern from the settings.
			if (!string.IsNullOrWhiteSpace(txtEmail.Text) && !new Regex(Properties.Settings.Default.RegexEmail).IsMatch(txtEmail.Text))
			{
				ValidateError(txtEmail, "Электронная почта указана в неверном формате. (Пример: someone@example.com)");
				return false;
			}
			return base.ValidateData();
		}

		public override bool Save(Entity item)
		{
			var client = (Renvolix.Monitoring.Core.b2b.Client)item;
			client.Name = txtName.Text;
			client.Phone = txtPhone.Text;
			client.Email = txtEmail.Text;
			// A cleared combo stores None instead of failing the cast.
			client.Type = cmbType.EditValue == null ? ClientType.None : (ClientType)cmbType.EditValue;
			client.ClientStatus = cmbClientStatus.EditValue == null ? ClientStatus.None : (ClientStatus)cmbClientStatus.EditValue;
			client.GroupId = (Guid?)cmbGroup.EditValue;
			client.Comment = txtComment.Text;
			client.Status = (EntityStatus)cmbStatus.EditValue;
			// If SaveClient throws, Copy is skipped and true is not returned.
			Singleton<Cache>.Instance.SaveClient(client);
			Singleton<Cache>.Instance.Copy(CurrentItem, client);
			return true;
		}

		public override void Delete()
		{
			// Deletes by CurrentItem's Id, while the question names the client by the text
			// currently typed.
			if (DeleteQuestion(Texts.DeleteQuestionClient, txtName.Text))
				Singleton<Cache>.Instance.DeleteClient(CurrentItem.Id);
		}

		public static Renvolix.Monitoring.Core.b2b.Client New()
		{
			return new Renvolix.Monitoring.Core.b2b.Client { Status = EntityStatus.Approved };
		}
	}
}
