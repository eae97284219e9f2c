/*
 * Lists the cached groups with a status icon, the name shown through repositoryGroup from the Id
 * column, and the comment. Each command reloads the list from the cache, and a selection change is
 * passed on as a SelectedChanged command. New opens the group editor on a new approved group.
 */
using System;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Group
{
	/// <summary>
	/// Список групп
	/// </summary>
	public class GroupList : ListControl
	{
		public GroupList()
		{
			SectionScreen.Column(gridViewList, "Status", "", repositoryStatus, 16);
			SectionScreen.Column(gridViewList, "Id", "Наименование", repositoryGroup);
			SectionScreen.Column(gridViewList, "Comment", "Комментарий");
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			// The command's kind is not checked: any command replaces the list with the cache's
			// current groups.
			listBindingSource.DataSource = Singleton<Cache>.Instance.GetGroups();
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(GroupEdit.New());
		}

		public override void Delete()
		{
			// Without the edit right nothing is asked or deleted.
			var group = CurrentItem as Renvolix.Monitoring.Core.b2b.Group;
			if (group != null && Utils.GetUserPermission(Program.CurrentUser, EntityType.Group).CanEdit
				&& DeleteQuestion(Texts.DeleteQuestionGroup, group.Name))
				Singleton<Cache>.Instance.DeleteGroup(group.Id);
		}
	}
}
