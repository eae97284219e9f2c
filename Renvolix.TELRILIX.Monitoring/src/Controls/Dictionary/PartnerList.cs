/*
 * Shows the partners from the cache with status, name, phone, email and comment, and reloads them
 * on each command. A selection raises a selected-changed command with the current item. New opens
 * the partner editor on a new approved partner. Delete acts only on a selected partner row.
 */
using System;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Dictionary
{
	/// <summary>
	/// Список партнеров
	/// </summary>
	public class PartnerList : ListControl
	{
		public PartnerList()
		{
			SectionScreen.Column(gridViewList, "Status", "", repositoryStatus, 16);
			SectionScreen.Column(gridViewList, "Name", "Наименование");
			SectionScreen.Column(gridViewList, "Phone", "Телефон");
			SectionScreen.Column(gridViewList, "Email", "Email");
			SectionScreen.Column(gridViewList, "Comment", "Комментарий");
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			listBindingSource.DataSource = Singleton<Cache>.Instance.GetPartners();
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void OnNew(object sender, EventArgs e)
		{
			ViewControl.Edit(PartnerEdit.New());
		}

		public override void Delete()
		{
			var partner = CurrentItem as Partner;
			// Without edit permission on partners, the question is skipped and nothing is deleted.
			if (partner != null && Utils.GetUserPermission(Program.CurrentUser, EntityType.Partner).CanEdit
				&& DeleteQuestion(Texts.DeleteQuestionPartner, partner.Name))
				Singleton<Cache>.Instance.DeletePartner(partner.Id);
		}
	}
}
