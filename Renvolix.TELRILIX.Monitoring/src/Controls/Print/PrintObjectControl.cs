/*
 * Builds an object card for printing from the bound GeoObject and what the cache holds for it. The
 * five option boxes, stacked in the order they are added, decide which sections are filled. Print
 * copies code and name in every case, adds each ticked section, hands the result to PrintControl
 * and then closes the panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Renvolix.Monitoring.Core;
using Renvolix.Telrilix.Print;
using b2b = Renvolix.Monitoring.Core.b2b;
using Data = Renvolix.Telrilix.Print.Data;

namespace Renvolix.TELRILIX.Monitoring.Controls.Print
{
    /// <summary>
    /// Print options of an object card: main data, map, the route points at the object, its
    /// documents and its history, filled from the cache when Print is called.
    /// </summary>
    public class PrintObjectControl : BasePrintControl
    {
        private b2b.GeoObject currentItem;
        private readonly CheckEdit chMain, chMap, chRoutes, chDocuments, chHistory;

        /// <summary>The map printed in the map section (the editor's map in view).</summary>
        public GMapView MapView { get; set; }

        /// <summary>The object is controlled by its radius; otherwise by its zone.</summary>
        public bool IsRadiusSelected { get; set; }

        public PrintObjectControl()
        {
            chMain = AddOption("Главное");
            chMap = AddOption("Карта");
            chRoutes = AddOption("Точки маршрутов");
            chDocuments = AddOption("Документы");
            chHistory = AddOption("Журнал");
        }

        public override void DataBind(b2b.Entity item)
        {
            // Anything other than a GeoObject leaves currentItem null, and Print then only shows
            // an error.
            currentItem = item as b2b.GeoObject;
        }

        public override void Print()
        {
            if (currentItem == null)
            {
                MessageBox.Show("Обьект не передан", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var cache = Singleton<Cache>.Instance;
            var item = new Data.GeoObject { Code = currentItem.Code, Name = currentItem.Name };
            if (chMain.Checked)
            {
                item.Address = currentItem.Address;
                // When the object is controlled by its zone, the radius prints as 0.
                item.Radius = IsRadiusSelected ? currentItem.Radius : 0;
                item.ContactName = currentItem.ContactName;
                item.ContactCall = currentItem.ContactCall;
                item.ContactPhone = currentItem.ContactPhone;
                item.Status = Utils.GetStatus(currentItem.Status);
                // The icon is taken from the 96 DPI object image list by the object's Icon index.
                item.Icon = Utils.GetObjectImagesDPI(96).Images[currentItem.Icon];
                // A group or type the cache doesn't know gives a null name instead of failing.
                if (currentItem.GroupId != null)
                    item.GroupName = cache.GetGroups().GetByKey(currentItem.GroupId.Value)?.Name;
                if (currentItem.EnumerationId != null)
                    item.ObjectType = cache.GetEnumeration(currentItem.EnumerationId.Value)?.Name;
            }
            // The map is drawn at 1080×600; with no MapView set, Map stays null.
            if (chMap.Checked)
                item.Map = GetMap(MapView, new Size(1080, 600));
            if (chRoutes.Checked)
            {
                item.Points = new List<Data.RoutePoint>();
                // Each route point at the object becomes a row. A point whose route isn't among
                // the cached base routes gets an empty route code, times print in local time, and
                // the state shown is the object's status, not the point's.
                foreach (b2b.RoutePoint point in cache.GetRoutePointsByObjectId(currentItem.Id))
                    item.Points.Add(new Data.RoutePoint
                    {
                        RouteCode = cache.GetRoutesBase().GetByKey(point.RouteId)?.Code ?? string.Empty,
                        ObjectCode = currentItem.Code,
                        ObjectName = currentItem.Name,
                        Order = point.Order,
                        On = point.On,
                        Service = point.Service,
                        ControlPoint = point.ControlPoint,
                        EntryFrom = point.EntryFrom.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss"),
                        EntryTo = point.EntryTo.ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss"),
                        State = Utils.GetStatus(currentItem.Status)
                    });
            }
            if (chDocuments.Checked)
            {
                item.Documents = new List<Data.Document>();
                // Documents are copied from the cache together with their file contents.
                foreach (b2b.Document document in cache.GetDocuments(currentItem.Id))
                    item.Documents.Add(new Data.Document { Name = document.Name, OriginalName = document.OriginalName, Data = document.Data });
            }
            if (chHistory.Checked)
            {
                // When the object has no modification date, modifiedBy is null; the list holds
                // each history entry the cache returns, in local time.
                item.ObjectHistory = GetHistory(currentItem, out string createdBy, out string modifiedBy);
                item.CreatedBy = createdBy;
                item.ModifiedBy = modifiedBy;
            }
            // PrintControl gets the card and whether the main section was ticked;
            // SetCommand("Cancel") then closes the options panel.
            new PrintControl(item, chMain.Checked);
            SetCommand("Cancel");
        }
    }
}
