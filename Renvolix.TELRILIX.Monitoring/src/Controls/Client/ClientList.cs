/*
 * Lists the cache's clients in status, name, phone, email and group columns, reports selection
 * changes as commands, opens a new client on New and deletes the current client.
 */
using System;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Client
{
	/// <summary>
	/// Список клиентов
	/// </summary>
	public class ClientList : ListControl
	{
		public ClientList()
		{
			SectionScreen.Column(gridViewList, "Status", "", repositoryStatus, 16);
			SectionScreen.Column(gridViewList, "Name", "Наименование");
			SectionScreen.Column(gridViewList, "Phone", "Телефон");
			SectionScreen.Column(gridViewList, "Email", "Email");
			SectionScreen.Column(gridViewList, "GroupId", "Группа", repositoryGroup);
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			listBindingSource.DataSource = Singleton<Cache>.Instance.GetClients();
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			// Passes the current row on as a SelectedChanged command whenever the selection moves.
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(ClientEdit.New());
		}

		public override void Delete()
		{
			var client = CurrentItem as Renvolix.Monitoring.Core.b2b.Client;
			// Nothing happens unless the row is a Client and the user may edit clients; only then
			// is the question asked.
			if (client != null && Utils.GetUserPermission(Program.CurrentUser, EntityType.Client).CanEdit
				&& DeleteQuestion(Texts.DeleteQuestionClient, client.Name))
				Singleton<Cache>.Instance.DeleteClient(client.Id);
		}
	}
}
