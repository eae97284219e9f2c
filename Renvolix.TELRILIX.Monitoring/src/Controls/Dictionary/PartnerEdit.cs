/*
 * Edits a partner and the directions in its embedded list. DataBind fills the fields and loads the
 * partner's directions from the cache as a list. ValidateData requires a name, a valid phone when
 * one is typed, and a name no other cached partner has. Save saves the partner first, then each
 * listed direction under the returned id, then copies the partner into the current item. The
 * list's edit mode follows the editor's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Dictionary
{
	/// <summary>
	/// Редактор партнера и его направлений
	/// </summary>
	public class PartnerEdit : ViewControl
	{
		private readonly TextEdit txtName = new TextEdit();
		private readonly ButtonEdit txtPhone = new ButtonEdit();
		private readonly TextEdit txtEmail = new TextEdit();
		private readonly CheckEdit chkShowPrice = new CheckEdit();
		private readonly MemoEdit txtComment = new MemoEdit();
		private readonly PartnerDirectionList directionList = new PartnerDirectionList();

		public PartnerEdit()
		{
			entityTypeForPermission = EntityType.Partner;
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			SetPhoneControl(txtPhone);
			chkShowPrice.Properties.Caption = "Показывать цены";
			EditorRows.Add(panelContent, "Наименование", txtName);
			EditorRows.Add(panelContent, "Телефон", txtPhone);
			EditorRows.Add(panelContent, "Email", txtEmail);
			// An empty caption, unlike null, keeps the editor in the editor column, so the check
			// box lines up with the fields above it.
			EditorRows.Add(panelContent, "", chkShowPrice);
			EditorRows.Add(panelContent, "Комментарий", txtComment).Height = 48;
			SectionScreen.Rest(panelContent, directionList);
		}

		public override Control FocusControl
		{
			get { return txtName; }
		}

		public override bool EditMode
		{
			get { return base.EditMode; }
			set
			{
				base.EditMode = value;
				directionList.EditMode = value;
			}
		}

		/// <summary>
		/// Items that are not a Partner are ignored. A partner with an empty Id has nothing to look
		/// up, so it starts with an empty direction list.
		/// </summary>
		public override void DataBind(Entity item)
		{
			var partner = item as Partner;
			if (partner == null)
				return;
			Title = partner.Id == Guid.Empty ? "Создать нового партнера" : "Партнер " + partner.Name;
			txtName.EditValue = partner.Name;
			txtPhone.EditValue = partner.Phone;
			txtEmail.EditValue = partner.Email;
			chkShowPrice.Checked = partner.ShowPrice;
			txtComment.EditValue = partner.Comment;
			cmbStatus.EditValue = partner.Status;
			// The list edits copies; they are saved with the partner.
			directionList.DataSource = partner.Id == Guid.Empty ? new List<Direction>()
				: Utils.ConvertToList<Direction>(Singleton<Cache>.Instance.GetDirectionsByPartner(partner.Id));
		}

		public override bool ValidateData()
		{
			if (string.IsNullOrWhiteSpace(txtName.Text))
			{
				ValidateError(txtName, "Наименование партнера - обязательное поле и не может быть пустым");
				return false;
			}
			// An empty phone is allowed; only a typed one has to pass the format check.
			if (!string.IsNullOrEmpty(txtPhone.Text) && !ValidatePhone(txtPhone))
			{
				ValidateError(txtPhone, "Телефон указан в неверном формате, допускаются только цифры, пробелы, символы '+', '-' и '()'. (Примеры: 8 (905) 111 22 33; 7 903 111-2233)");
				return false;
			}
			// Names are compared exactly and untrimmed against every cached partner. The current
			// item is left out by reference, so the partner being edited can keep its own name.
			if (Singleton<Cache>.Instance.GetPartners().Any(p => p != CurrentItem && p.Name == txtName.Text))
			{
				ValidateError(txtName, string.Format("Сохранение невозможно. Партнер \"{0}\" уже существует", txtName.Text));
				return false;
			}
			return base.ValidateData();
		}

		public override bool Save(Entity item)
		{
			var partner = (Partner)item;
			partner.Name = txtName.Text;
			partner.Phone = txtPhone.Text;
			partner.Email = txtEmail.Text;
			partner.ShowPrice = chkShowPrice.Checked;
			partner.Comment = txtComment.Text;
			partner.Status = (EntityStatus)cmbStatus.EditValue;
			// The partner is saved first so that the id SavePartner returns can be set on each
			// direction. For a new partner, the Id was empty before this call.
			Guid id = Singleton<Cache>.Instance.SavePartner(partner);
			// Every direction still in the list is saved, whether it was changed or not.
			foreach (Direction direction in (List<Direction>)directionList.DataSource)
			{
				direction.PartnerId = id;
				Singleton<Cache>.Instance.SaveDirection(direction);
			}
			Singleton<Cache>.Instance.Copy(CurrentItem, partner);
			return true;
		}

		public override void Delete()
		{
			if (DeleteQuestion(Texts.DeleteQuestionPartner, txtName.Text))
				Singleton<Cache>.Instance.DeletePartner(CurrentItem.Id);
		}

		public static Partner New()
		{
			return new Partner { Status = EntityStatus.Approved };
		}
	}
}
