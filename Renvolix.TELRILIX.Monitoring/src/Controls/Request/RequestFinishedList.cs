/*
 * Lists finished requests for a chosen date range and reloads them from the cache when Apply is
 * pressed. The two date fields sit on the toolbar, and Apply checks them before calling
 * OnSetCommand. OnSetCommand turns the local days into a UTC period. New, Delete and Create-as
 * stay disabled in the popup menu. Start and finish columns are shown in local time.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Request
{
	/// <summary>
	/// Завершенные заявки за период (по умолчанию последняя неделя); как и завершенные маршруты,
	/// они не создаются и не удаляются из списка
	/// </summary>
	public class RequestFinishedList : ListControl
	{
		/// <summary>
		/// A seven-day look-back from today. Because the "to" day counts whole, the default period
		/// covers eight calendar days.
		/// </summary>
		private readonly BarEditItem txtDateFrom = new BarEditItem { Caption = "с", EditValue = DateTime.Today.AddDays(-7), Width = 85 };
		private readonly BarEditItem txtDateTo = new BarEditItem { Caption = "по", EditValue = DateTime.Today, Width = 85 };
		private readonly BarButtonItem btnApply = new BarButtonItem { Caption = "Применить", Glyph = Properties.Resources.да, PaintStyle = BarItemPaintStyle.CaptionGlyph };

		public RequestFinishedList()
		{
			SectionScreen.Column(gridViewList, "Name", "Номер");
			SectionScreen.Column(gridViewList, "StartDate", "Начало");
			SectionScreen.Column(gridViewList, "FinishDate", "Окончание");
			SectionScreen.Column(gridViewList, "ClientName", "Клиент");
			SectionScreen.Column(gridViewList, "Direction", "Направление");
			SectionScreen.Column(gridViewList, "Transport", "ТС");
			SectionScreen.Column(gridViewList, "Driver", "Водитель");
			SectionScreen.Column(gridViewList, "Amount", "Сумма");
			gridViewList.CustomColumnDisplayText += gridViewList_CustomColumnDisplayText;
			var dateEdit = new RepositoryItemDateEdit();
			// One date repository item serves both fields. It must be registered with the bar
			// manager on the next line.
			txtDateFrom.Edit = txtDateTo.Edit = dateEdit;
			barManager.RepositoryItems.Add(dateEdit);
			barManager.Items.AddRange(new BarItem[] { txtDateFrom, txtDateTo, btnApply });
			// Toolbar order is from, to, then Apply.
			toolBar.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(txtDateFrom), new LinkPersistInfo(txtDateTo), new LinkPersistInfo(btnApply) });
			toolBar.Visible = true;
			btnApply.ItemClick += btnApply_ItemClick;
		}

		/// <summary>The "to" day is included whole: the period ends at the next midnight, in UTC.</summary>
		protected override void OnSetCommand(CommandEventArgs args)
		{
			// Date drops any time part before conversion, so the period starts at local midnight
			// of the "from" day. For example, at UTC+3 a local midnight becomes 21:00 UTC of the
			// previous day.
			DateTime from = ((DateTime)txtDateFrom.EditValue).Date.ToUniversalTime();
			// Adds one day before converting, so the period ends at midnight after the "to" day.
			// With from and to the same day, the period is exactly 24 hours.
			DateTime to = ((DateTime)txtDateTo.EditValue).Date.AddDays(1.0).ToUniversalTime();
			listBindingSource.DataSource = Singleton<Cache>.Instance.GetRequestsFinished(from, to);
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			// Each selection change is forwarded as a SelectedChanged command carrying the current
			// item.
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		protected override void CheckPopupMenu()
		{
			base.CheckPopupMenu();
			// Set after the base call, so these three stay off whatever the base has decided.
			btnNew.Enabled = btnDelete.Enabled = btnCreateAs.Enabled = false;
		}

		private void btnApply_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The null checks come first so the casts cannot fail. Equal dates are allowed and
			// give one whole day.
			if (txtDateFrom.EditValue == null || txtDateTo.EditValue == null || (DateTime)txtDateFrom.EditValue > (DateTime)txtDateTo.EditValue)
				ShowError("Начальная дата не может быть больше конечной.");
			else
				OnSetCommand(new CommandEventArgs("Filter"));
		}

		/// <summary>
		/// Only DateTime values in the two date columns are reformatted. Other columns keep their
		/// default text.
		/// </summary>
		private void gridViewList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Request times come in UTC.
			if ((e.Column.FieldName == "StartDate" || e.Column.FieldName == "FinishDate") && e.Value is DateTime)
				e.DisplayText = ((DateTime)e.Value).ToLocalTime().ToString("dd.MM.yyyy HH:mm");
		}
	}
}
