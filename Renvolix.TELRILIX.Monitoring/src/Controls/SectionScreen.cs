using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Renvolix.TELRILIX.Monitoring.Controls
{
	/// <summary>
	/// Layout shared by the section lists and editors that are built in code: grid columns,
	/// lookups, and an inner list under an editor's rows (the rows themselves are EditorRows).
	/// </summary>
	internal static class SectionScreen
	{
		/// <summary>A visible column after the existing ones. A width fixes the column (the status icon).</summary>
		public static GridColumn Column(GridView view, string field, string caption, RepositoryItem edit = null, int width = 0)
		{
			var column = new GridColumn { FieldName = field, Caption = caption, Name = "col" + field, ColumnEdit = edit };
			view.Columns.Add(column);
			column.Visible = true;
			if (width > 0)
			{
				column.Width = column.MinWidth = width;
				column.OptionsColumn.FixedWidth = true;
			}
			return column;
		}

		/// <summary>Cell editor that shows an entity Id as the entity's display field.</summary>
		public static RepositoryItemLookUpEdit LookUpItem(object source, string display = "Name")
		{
			var item = new RepositoryItemLookUpEdit { DataSource = source, ValueMember = "Id", DisplayMember = display, NullText = "" };
			item.Columns.Add(new LookUpColumnInfo(display, ""));
			return item;
		}

		/// <summary>Editor picking an entity Id from a list; empty means null.</summary>
		public static LookUpEdit LookUp(object source, string display = "Name")
		{
			var edit = new LookUpEdit();
			edit.Properties.DataSource = source;
			edit.Properties.ValueMember = "Id";
			edit.Properties.DisplayMember = display;
			edit.Properties.NullText = "< не выбрано >";
			edit.Properties.Columns.Add(new LookUpColumnInfo(display, ""));
			return edit;
		}

		/// <summary>Below the editor rows (EditorRows), an inner list taking the rest of the panel.</summary>
		public static T Rest<T>(Control panel, T control) where T : Control
		{
			int y = panel.Controls.Cast<Control>().Select(c => c.Bottom).DefaultIfEmpty(0).Max() + 8;
			control.SetBounds(10, y, Math.Max(panel.Width - 20, 400), Math.Max(panel.Height - y - 10, 160));
			control.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			panel.Controls.Add(control);
			return control;
		}
	}
}
