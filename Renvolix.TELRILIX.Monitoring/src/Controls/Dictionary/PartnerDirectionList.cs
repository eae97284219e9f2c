/*
 * Edits a partner's directions, which are held in the control's DataSource and cast to
 * List<Direction>. Adding and editing open a modal DialogForm around PartnerDirectionEdit, which
 * gets the whole list. A new item joins the list only after the dialog returns OK. Deletion
 * removes the item from both the cache and the list. The price-list button opens the same edit
 * dialog for the focused row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Renvolix.Monitoring.Core;
using System.Collections.Concurrent;
using DevExpress.XtraEditors.Repository;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.XtraBars;
using Renvolix.TELRILIX.Monitoring.Controls.Dictionary.Editors;

namespace Renvolix.TELRILIX.Monitoring.Controls.Dictionary
{
    /// <summary>
    /// Загрузчик справочника направлений партнёра
    /// </summary>
    public partial class PartnerDirectionList : ListInnerControl
    {
        public PartnerDirectionList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Picks the eye glyph that matches the DPI chosen in settings. Any other value, such
            // as 96, falls back to the default image.
            switch (Properties.Settings.Default.SelectDPI)
            {
                case 120: btnView.Glyph = ImageAllDPI.eye_120DPI; break;
                case 144: btnView.Glyph = ImageAllDPI.eye_144DPI; break;
                case 192: btnView.Glyph = ImageAllDPI.eye_192DPI; break;
                default: btnView.Glyph = ImageAllDPI.eye; break;
            }
        }

        /// <summary>
        /// Добавление нового направления
        /// </summary>
        protected override void OnNew(object sender, EventArgs e)
        {
            var direction = new Direction();
            var control = new PartnerDirectionEdit();
            // The editor receives the same list instance, so it sees the partner's other
            // directions.
            control.Directions = (List<Direction>)DataSource;
            // On cancel the new Direction object is discarded and the list stays unchanged.
            if (new DialogForm(control, direction).ShowDialog(Cache.AppInstance) == DialogResult.OK)
            {
                ((List<Direction>)DataSource).Add(direction);
                RefreshData();
            }
        }

        /// <summary>
        /// Редактирование
        /// </summary>
        protected override void OnEdit(object sender, EventArgs e)
        {
            var direction = CurrentItem as Direction;
            var control = new PartnerDirectionEdit();
            control.Directions = (List<Direction>)DataSource;
            // EditMode is passed to the dialog. On OK only the focused row is redrawn, because no
            // item is added or removed.
            if (new DialogForm(control, direction, EditMode).ShowDialog(Cache.AppInstance) == DialogResult.OK)
            {
                gridViewList.RefreshRow(gridViewList.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Удаление
        /// </summary>
        protected override void OnDelete(object sender, EventArgs e)
        {
            var direction = CurrentItem as Direction;
            if (direction != null)
            {
                if (DeleteQuestion(Texts.DeleteQuestionDirection, direction.StartPoint, direction.FinishPoint))
                {
                    // The direction is deleted from the cache first and then the same object is
                    // removed from the local list, so both the cache and the grid lose it.
                    Singleton<Cache>.Instance.DeleteDirection(CurrentItem.Id);
                    ((List<Direction>)DataSource).Remove(direction);
                    gridViewList.RefreshData();
                }
            }
        }
        private void gridViewList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        private void btnView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The price-list button reuses the edit dialog and does nothing when no row is
            // focused.
            if (CurrentItem != null) OnEdit(sender, e);
        }
    }
}
