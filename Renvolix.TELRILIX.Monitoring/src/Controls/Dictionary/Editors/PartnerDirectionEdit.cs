/*
 * Edits one direction in a partner's list. It binds start, finish and comment, and requires both
 * points. It rejects a start-and-finish pair already used by another entry of Directions. On save
 * it writes the values into the current item and sends nothing to the cache. The status editor is
 * off, and the size fits the rows.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Dictionary.Editors
{
    /// <summary>A partner's direction: where it starts and ends, and a comment.</summary>
    public class PartnerDirectionEdit : ViewControl
    {
        private readonly TextEdit txtStartPoint = new TextEdit();
        private readonly TextEdit txtFinishPoint = new TextEdit();
        private readonly MemoEdit txtComment = new MemoEdit();

        public PartnerDirectionEdit()
        {
            EditorRows.Add(panelContent, "Пункт отправления", txtStartPoint);
            EditorRows.Add(panelContent, "Пункт назначения", txtFinishPoint);
            EditorRows.Add(panelContent, "Комментарий", txtComment).Height = 48;
            StatusEnabled = false;
            Title = "Направление";
            // EditorRows.Height(4) gives 10 + 28 × 4 + 45 = 167 pixels of height.
            Size = new System.Drawing.Size(450, EditorRows.Height(4));
        }

        /// <summary>The partner's directions, to keep one route from being listed twice.</summary>
        public List<Direction> Directions { get; set; }

        public override void DataBind(Entity item)
        {
            // This is a cast, not 'as', so the item must be a Direction.
            Direction direction = (Direction)item;
            txtStartPoint.EditValue = direction.StartPoint;
            txtFinishPoint.EditValue = direction.FinishPoint;
            txtComment.EditValue = direction.Comment;
        }

        public override bool ValidateData()
        {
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
            // A null Directions skips the duplicate check. The current item is left out by
            // reference, so saving a direction with its own points unchanged passes. The match is
            // exact and case-sensitive, against the trimmed text.
            if (Directions != null)
                foreach (Direction other in Directions)
                    if (other != CurrentItem && other.StartPoint == txtStartPoint.Text.Trim() && other.FinishPoint == txtFinishPoint.Text.Trim())
                    {
                        ValidateError(txtFinishPoint, "Такое направление уже есть");
                        return false;
                    }
            return base.ValidateData();
        }

        /// <summary>The partner's list keeps the edited direction itself, so the values go into it.</summary>
        public override bool Save(Entity item)
        {
            // The values go into CurrentItem, not the item argument, and nothing is sent to the
            // cache.
            Direction direction = (Direction)CurrentItem;
            direction.StartPoint = txtStartPoint.Text.Trim();
            direction.FinishPoint = txtFinishPoint.Text.Trim();
            direction.Comment = txtComment.Text;
            return true;
        }
    }
}
