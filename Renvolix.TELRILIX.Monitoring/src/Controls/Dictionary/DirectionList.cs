/*
 * Shows the transfer directions from the shared Cache singleton in a read-only, multi-select grid
 * and turns the new, copy and delete actions into calls on ViewControl or the cache. The
 * constructor subscribes to the cache's direction list, so every change there rebinds the grid to
 * a fresh GetDirectionsByPartner result. Host commands reload the grid from the same source. New
 * and copied directions are passed to ViewControl.Edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Reports;
using Renvolix.Telrilix.Print.Controls;
using Renvolix.TELRILIX.Monitoring.Controls.Dictionary.Editors;
using System.Linq;
using DevExpress.XtraBars;

namespace Renvolix.TELRILIX.Monitoring.Controls.Dictionary
{
    /// <summary>
    /// Загрузчик справочника направлений по трансферу
    /// </summary>
    public partial class DirectionList : ListControl
    {
        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryColor;
        private DevExpress.XtraGrid.Columns.GridColumn colStartPoint;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishPoint;

        public DirectionList()
        {
            // The designer must run first so that listBindingSource exists before the handler can
            // rebind it. The cast requires GetDirections to return a BindingList<Direction>;
            // otherwise the constructor throws InvalidCastException.
            InitializeComponent();
            ((BindingList<Direction>)Singleton<Cache>.Instance.GetDirections()).ListChanged += DirectionList_ListChanged;
        }

        private void DirectionList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The whole result is rebound and the ListChangedEventArgs is ignored, so adds,
            // deletes and resets are all handled the same way.
            listBindingSource.DataSource = Singleton<Cache>.Instance.GetDirectionsByPartner();
        }

        protected override void OnSetCommand(CommandEventArgs args)
        {
            listBindingSource.DataSource = Singleton<Cache>.Instance.GetDirectionsByPartner();
        }

        protected override void OnSelected(object sender, EventArgs e)
        {
            OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
        }

        protected override void OnNew(object sender, EventArgs e)
        {
            ViewControl.Edit(DirectionEdit.New());
        }

        public override void OnCopy(object sender, EventArgs e)
        {
            // Instantiates the runtime type of the current item, so a subclass of Direction stays
            // that subclass, and Cache.Copy then fills it from the original.
            var newDirection = (Direction)Activator.CreateInstance(CurrentItem.GetType());
            Singleton<Cache>.Instance.Copy(newDirection, CurrentItem);
            // The Id is cleared so the copy does not carry the original's identifier.
            newDirection.Id = Guid.Empty;
            if (newDirection.Prices != null)
            {
                // The prices are rebuilt as new DirectionPrice objects holding only EnumerationId
                // and Price. The copy therefore owns its own entries whatever Copy did with the
                // array; an original with two prices yields a new two-element array.
                var newPrices = new List<DirectionPrice>();
                foreach (var directionPrice in newDirection.Prices)
                    newPrices.Add(new DirectionPrice
                    {
                        EnumerationId = directionPrice.EnumerationId,
                        Price = directionPrice.Price
                    });
                newDirection.Prices = newPrices.ToArray();
            }
            ViewControl.Edit(newDirection);
        }

        public override void Delete()
        {
            var direction = CurrentItem as Direction;
            // The start and finish points fill the question text. Nothing happens when no
            // Direction is focused or the user declines.
            if (direction != null && DeleteQuestion(Texts.DeleteQuestionDirection, direction.StartPoint, direction.FinishPoint))
            {
                Singleton<Cache>.Instance.DeleteDirection(CurrentItem.Id);
            }
        }
    }
}
