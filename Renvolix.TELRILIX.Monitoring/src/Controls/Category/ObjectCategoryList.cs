/*
 * Lists the cache's object categories, opens a new object category for editing on New, and deletes
 * the current one.
 */
using System;
using System.Linq;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Category
{
	/// <summary>
	/// Список категорий объектов: колонки списка категорий ТС, данные и редактор свои
	/// </summary>
	public class ObjectCategoryList : CategoryList
	{
		protected override void OnSetCommand(CommandEventArgs args)
		{
			listBindingSource.DataSource = Cache.Instance.GetObjectCategories();
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(ObjectCategoryEdit.New());
		}

		public override void Delete()
		{
			var category = CurrentItem as Renvolix.Monitoring.Core.b2b.Category;
			// The checks short-circuit in order: without a Category row or edit permission, the
			// question is never asked.
			if (category != null && Utils.GetUserPermission(Program.CurrentUser, EntityType.ObjectCategory).CanEdit
				&& DeleteQuestion(Texts.DeleteQuestionCategoryForObject, category.Name))
				Cache.Instance.DeleteCategory(category.Id);
		}
	}
}
