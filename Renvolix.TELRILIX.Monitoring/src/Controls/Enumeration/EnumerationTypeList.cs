/*
 * Builds the rows of the enumeration lists from the cache. The constructor adds two columns and
 * subscribes to the cache's enumeration list, and every change to that list reruns OnSetCommand.
 * OnSetCommand groups the non-deleted values by EntityId into one EnumerationType row each, adds
 * an empty row for each listed type that got none, and rebinds the list. The grid's display-text
 * handler turns the type into its caption and the value array into a comma-joined list of names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls.Enumeration
{
	/// <summary>
	/// Справочники: по одной строке на тип сущности, значения которого задаются здесь
	/// (Тип ТС, объекта, устройства). Строки собираются из кэша значений по их EntityId.
	/// </summary>
	public class EnumerationTypeList : ListControl
	{
		/// <summary>The types the program reads values of (GetEnumeration), listed even when still empty.</summary>
		private static readonly EntityType[] types = { EntityType.Transport, EntityType.Object, EntityType.Device };

		public EnumerationTypeList()
		{
			SectionScreen.Column(gridViewList, "EntityType", "Справочник");
			SectionScreen.Column(gridViewList, "Enumerations", "Значения");
			gridViewList.CustomColumnDisplayText += gridViewList_CustomColumnDisplayText;
			// Any ListChanged raised by the cache's list rebuilds all rows through OnSetCommand.
			Singleton<Cache>.Instance.GetEnumerations().ListChanged += Enumerations_ListChanged;
		}

		private void Enumerations_ListChanged(object sender, ListChangedEventArgs e)
		{
			OnSetCommand(new CommandEventArgs("Change"));
		}

		protected override void OnSetCommand(CommandEventArgs args)
		{
			// Deleted values are dropped first, so a type whose values are all deleted falls to
			// the placeholder loop below.
			var values = Singleton<Cache>.Instance.GetEnumerations().Where(x => x.Status != EntityStatus.Deleted).ToList();
			// Rows are keyed by EntityId and take the type of the group's first value; e.g. three
			// values sharing one EntityId give one row whose Enumerations holds all three.
			var list = values.GroupBy(x => x.EntityId)
				.Select(g => new EnumerationType { Id = g.Key, EntityType = g.First().EntityType, Status = EntityStatus.Approved, Enumerations = g.ToArray() })
				.ToList();
			// Placeholder rows keep Transport, Object and Device listed with no values; building
			// the Guid from the type's numeric value keeps these rows' Ids distinct from one
			// another.
			foreach (EntityType type in types)
				if (!list.Any(x => x.EntityType == type))
					list.Add(new EnumerationType { Id = new Guid((int)type, 0, 0, new byte[8]), EntityType = type, Status = EntityStatus.Approved, Enumerations = new Renvolix.Monitoring.Core.b2b.Enumeration[0] });
			listBindingSource.DataSource = list;
		}

		protected override void OnSelected(object sender, EventArgs e)
		{
			OnCommand(CommandEventArgs.SelectedChanged(CurrentItem));
		}

		private void gridViewList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// The type checks let null or other cell values fall through to the grid's default
			// text.
			if (e.Column.FieldName == "EntityType" && e.Value is EntityType)
				e.DisplayText = TypeName((EntityType)e.Value);
			else if (e.Column.FieldName == "Enumerations" && e.Value is Renvolix.Monitoring.Core.b2b.Enumeration[])
				e.DisplayText = string.Join(", ", ((Renvolix.Monitoring.Core.b2b.Enumeration[])e.Value).Select(x => x.Name));
		}

		internal static string TypeName(EntityType type)
		{
			// Object gets its own caption here instead of the name from Utils; an empty name falls
			// back to the enum member's name, e.g. "Тип: Device".
			string name = type == EntityType.Object ? "Объекты" : Utils.GetEntityTypeName(type);
			return "Тип: " + (string.IsNullOrEmpty(name) ? type.ToString() : name);
		}
	}
}
