/*
 * Edits an object category. DataBind fills the name, email, phone, administrator workstation and
 * status editors, and ValidateData checks them in that order. Save writes them to the category,
 * forces its type to Object and saves it through the cache.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Category
{
	/// <summary>
	/// Редактор категории объектов: наименование, оповещение (email, телефон, АРМ), статус
	/// </summary>
	public class ObjectCategoryEdit : ViewControl
	{
		private readonly TextEdit txtName = new TextEdit();
		private readonly TextEdit txtEmail = new TextEdit();
		private readonly TextEdit txtPhone = new TextEdit();
		/// <summary>
		/// Filled from the cache's workstations when the editor is created.
		/// </summary>
		private readonly LookUpEdit lookupWorkstation = SectionScreen.LookUp(Cache.Instance.GetWorkstations());

		public ObjectCategoryEdit()
		{
			entityTypeForPermission = EntityType.ObjectCategory;
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			EditorRows.Add(panelContent, "Наименование", txtName);
			EditorRows.Add(panelContent, "Email", txtEmail);
			EditorRows.Add(panelContent, "Телефон", txtPhone);
			EditorRows.Add(panelContent, "АРМ администратора", lookupWorkstation);
		}

		public override Control FocusControl
		{
			get { return txtName; }
		}

		public override void DataBind(Entity item)
		{
			var category = item as Renvolix.Monitoring.Core.b2b.Category;
			// Anything other than a Category leaves the editors as they were.
			if (category == null)
				return;
			Title = category.Id == Guid.Empty ? "Создать новую категорию объектов" : "Категория объектов " + category.Name;
			txtName.EditValue = category.Name;
			txtEmail.EditValue = category.EMail;
			txtPhone.EditValue = category.Phone;
			lookupWorkstation.EditValue = category.WorkstationId;
			cmbStatus.EditValue = category.Status;
		}

		public override bool ValidateData()
		{
			if (string.IsNullOrWhiteSpace(txtName.Text))
			{
				ValidateError(txtName, "Наименование категории - обязательное поле и не может быть пустым");
				return false;
			}
			// An empty email is allowed; a given one must match the pattern from the application
			// settings.
			if (!string.IsNullOrWhiteSpace(txtEmail.Text) && !new Regex(Properties.Settings.Default.RegexEmail).IsMatch(txtEmail.Text))
			{
				ValidateError(txtEmail, "Электронная почта указана в неверном формате. (Пример: someone@example.com)");
				return false;
			}
			// Numbers as in the transport categories: 7 and 10 digits, several separated by ';' or ','.
			if (txtPhone.Text.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Any(p => !Regex.IsMatch(p, @"^7\d{10}$")))
			{
				// Reached when any listed number fails the pattern. An empty phone yields no
				// numbers and passes, while "79001234567;7900123456" fails on its second number,
				// which has only ten digits.
				ValidateError(txtPhone, "Телефон указан в неверном формате. (Пример: 71234567890). Возможно ввести до 20 номеров через символ ';'");
				return false;
			}
			// An exact, case-sensitive name match against every other cached object category;
			// CurrentItem is excluded by reference, so saving an unchanged name passes.
			if (Cache.Instance.GetObjectCategories().Any(c => c != CurrentItem && c.Name == txtName.Text))
			{
				ValidateError(txtName, string.Format("Сохранение невозможно. Категория \"{0}\" уже существует", txtName.Text));
				return false;
			}
			return base.ValidateData();
		}

		public override bool Save(Entity item)
		{
			var category = (Renvolix.Monitoring.Core.b2b.Category)item;
			category.Name = txtName.Text;
			category.EMail = txtEmail.Text;
			category.Phone = txtPhone.Text;
			category.WorkstationId = (Guid?)lookupWorkstation.EditValue;
			category.Status = (EntityStatus)cmbStatus.EditValue;
			// Set on every save, so an edited category stays an object category whatever type it
			// held.
			category.Type = CategoryType.Object;
			Cache.Instance.SaveCategory(category);
			Cache.Instance.Copy(CurrentItem, category);
			return true;
		}

		public override void Delete()
		{
			if (DeleteQuestion(Texts.DeleteQuestionCategoryForObject, txtName.Text))
				Cache.Instance.DeleteCategory(CurrentItem.Id);
		}

		public static Renvolix.Monitoring.Core.b2b.Category New()
		{
			// New categories start approved and of the object type, matching what Save enforces.
			return new Renvolix.Monitoring.Core.b2b.Category { Status = EntityStatus.Approved, Type = CategoryType.Object };
		}
	}
}
