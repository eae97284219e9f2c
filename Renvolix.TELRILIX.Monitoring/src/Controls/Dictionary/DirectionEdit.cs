/*
 * Edits a direction: its start and finish points, partner, comment and status, plus a grid of
 * prices per transport type. DataBind fills the editors and builds the price grid from the
 * transport enumeration, one row per type, holding the stored price or 0. ValidateData checks both
 * points and the prices. Save writes the values back, keeps only positive prices, saves the
 * direction through the cache and copies it into the current item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Dictionary
{
	/// <summary>
	/// Редактор направления: пункты, партнер и цены по типам ТС
	/// </summary>
	public class DirectionEdit : ViewControl
	{
		private readonly TextEdit txtStartPoint = new TextEdit();
		private readonly TextEdit txtFinishPoint = new TextEdit();
		private readonly LookUpEdit lookupPartner = SectionScreen.LookUp(Singleton<Cache>.Instance.GetPartners());
		private readonly MemoEdit txtComment = new MemoEdit();
		private readonly GridControl gridPrices = new GridControl();
		private readonly GridView viewPrices = new GridView();

		public DirectionEdit()
		{
			entityTypeForPermission = EntityType.Direction;
			cmbStatus.Properties.Items.AddRange(Utils.GetEntityStatus(true));
			EditorRows.Add(panelContent, "Пункт отправления", txtStartPoint);
			EditorRows.Add(panelContent, "Пункт назначения", txtFinishPoint);
			EditorRows.Add(panelContent, "Партнер", lookupPartner);
			EditorRows.Add(panelContent, "Комментарий", txtComment).Height = 48;
			// Prices by transport type: one row per type of the dictionary, 0 means no price.
			gridPrices.MainView = viewPrices;
			viewPrices.OptionsView.ShowGroupPanel = false;
			// The type column is read-only, so each row stays tied to its transport type and only
			// the price can be edited.
			SectionScreen.Column(viewPrices, "EnumerationId", "Тип ТС", SectionScreen.LookUpItem(Singleton<Cache>.Instance.GetEnumerations())).OptionsColumn.AllowEdit = false;
			SectionScreen.Column(viewPrices, "Price", "Цена");
			SectionScreen.Rest(panelContent, gridPrices);
		}

		public override Control FocusControl
		{
			get { return txtStartPoint; }
		}

		public override bool EditMode
		{
			get { return base.EditMode; }
			set
			{
				base.EditMode = value;
				// The price grid follows the editor's edit mode, so prices can only be changed
				// while editing.
				viewPrices.OptionsBehavior.Editable = value;
			}
		}

		public override void DataBind(Entity item)
		{
			var direction = item as Direction;
			if (direction == null)
				return;
			// A direction with an empty Id has not been saved yet and gets the "create" title.
			// Otherwise the title shows both points joined by a dash.
			Title = direction.Id == Guid.Empty ? "Создать новое направление" : "Направление " + direction.StartPoint + " - " + direction.FinishPoint;
			txtStartPoint.EditValue = direction.StartPoint;
			txtFinishPoint.EditValue = direction.FinishPoint;
			lookupPartner.EditValue = direction.PartnerId;
			txtComment.EditValue = direction.Comment;
			cmbStatus.EditValue = direction.Status;
			// Null Prices count as no prices, so every type then shows 0.
			var prices = direction.Prices ?? new DirectionPrice[0];
			// For a type with no stored price, FirstOrDefault gives 0. For example, stored prices
			// {T1: 100} and types T1, T2 give rows T1 100 and T2 0. The rows are new objects, so
			// grid edits change only them until Save.
			gridPrices.DataSource = Singleton<Cache>.Instance.GetEnumeration(EntityType.Transport)
				.Select(t => new DirectionPrice { EnumerationId = t.Id, DirectionId = direction.Id, Price = prices.Where(p => p.EnumerationId == t.Id).Select(p => p.Price).FirstOrDefault() })
				.ToList();
		}

		public override bool ValidateData()
		{
			// Ends an open cell edit so that a price still being typed is in the list before the
			// check.
			viewPrices.CloseEditor();
			if (string.IsNullOrWhiteSpace(txtStartPoint.Text))
			{
				ValidateError(txtStartPoint, "Укажите пункт отправления");
				return false;
			}
			if (string.IsNullOrWhiteSpace(txtFinishPoint.Text))
			{
				ValidateError(txtFinishPoint, "Укажите пункт назначения");
				return false;
			}
			// The data source is the List built in DataBind, so this cast holds once DataBind has
			// run.
			if (((List<DirectionPrice>)gridPrices.DataSource).Any(p => p.Price < 0))
			{
				ValidateError(gridPrices, "Цена не может быть отрицательной");
				return false;
			}
			return base.ValidateData();
		}

		public override bool Save(Entity item)
		{
			var direction = (Direction)item;
			direction.StartPoint = txtStartPoint.Text.Trim();
			direction.FinishPoint = txtFinishPoint.Text.Trim();
			direction.PartnerId = (Guid?)lookupPartner.EditValue;
			direction.Comment = txtComment.Text;
			direction.Status = (EntityStatus)cmbStatus.EditValue;
			// Rows with price 0 are dropped, and that is how a price is removed. For example, a
			// grid with T1 100 and T2 0 saves only T1.
			direction.Prices = ((List<DirectionPrice>)gridPrices.DataSource).Where(p => p.Price > 0).ToArray();
			Singleton<Cache>.Instance.SaveDirection(direction);
			Singleton<Cache>.Instance.Copy(CurrentItem, direction);
			return true;
		}

		public override void Delete()
		{
			// The question shows both points as typed, and the delete goes by the current item's
			// id.
			if (DeleteQuestion(Texts.DeleteQuestionDirection, txtStartPoint.Text, txtFinishPoint.Text))
				Singleton<Cache>.Instance.DeleteDirection(CurrentItem.Id);
		}

		public static Direction New()
		{
			// New directions start approved and with an empty Id, so DataBind gives them the
			// "create" title.
			return new Direction { Status = EntityStatus.Approved };
		}
	}
}
