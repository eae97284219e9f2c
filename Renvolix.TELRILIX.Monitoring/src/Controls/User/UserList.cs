/*
 * Shows the cache's users in a grid led by a 16-pixel status icon column with no caption. Picking
 * a row is passed on through OnCommand, New opens UserEdit on a fresh user, and Delete removes the
 * focused user through the cache once every check has passed.
 */
using System;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.User
{
	/// <summary>
	/// Список пользователей
	/// </summary>
	public class UserList : ListControl
	{
		public UserList()
		{
			SectionScreen.Column(gridViewList, "Status", "", repositoryStatus, 16);
			SectionScreen.Column(gridViewList, "Name", "ФИО");
			SectionScreen.Column(gridViewList, "Login", "Логин");
			SectionScreen.Column(gridViewList, "Position", "Должность");
			SectionScreen.Column(gridViewList, "Phone", "Телефон");
			SectionScreen.Column(gridViewList, "Email", "Email");
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			listBindingSource.DataSource = Singleton<Cache>.Instance.GetUsers();
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(UserEdit.New());
		}

		public override void Delete()
		{
			// The checks run left to right and stop at the first one that fails. The row must be a
			// user and the current user needs edit rights on users before the question is asked,
			// so anyone without those rights gets no prompt and nothing is deleted.
			var user = CurrentItem as Renvolix.Monitoring.Core.b2b.User;
			// The signed-in user is never deleted from here.
			if (user != null && user.Id != Program.CurrentUser.Id && Utils.GetUserPermission(Program.CurrentUser, EntityType.User).CanEdit
				&& DeleteQuestion(Texts.DeleteQuestionUser, user.Name))
				Singleton<Cache>.Instance.DeleteUser(user.Id);
		}
	}
}
