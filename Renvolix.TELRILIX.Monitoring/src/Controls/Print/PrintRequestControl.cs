/*
 * Builds the printable data for one taxi request and starts the printout. DataBind keeps the
 * request, and Print reads it. Print copies the request's own fields and then turns its ids into
 * names through the shared Cache. The Map and Journal options decide whether the map image and the
 * history are gathered. The Main, Card and Client options are passed on to PrintControl.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Renvolix.Monitoring.Core;
using Renvolix.Telrilix.Print;
using b2b = Renvolix.Monitoring.Core.b2b;
using Data = Renvolix.Telrilix.Print.Data;

namespace Renvolix.TELRILIX.Monitoring.Controls.Print
{
    /// <summary>
    /// Print options of a request: main data, the request card (partner, direction, payment),
    /// the client, the map and the history, filled from the cache when Print is called.
    /// </summary>
    public class PrintRequestControl : BasePrintControl
    {
        /// <summary>
        /// Stays null until DataBind gets a b2b.Request. Print checks for null and shows an error
        /// instead of printing.
        /// </summary>
        private b2b.Request currentItem;
        private readonly CheckEdit chMain, chCard, chClient, chMap, chHistory;

        /// <summary>The map printed in the map section (the request editor's map).</summary>
        public GMapView MapView { get; set; }

        public PrintRequestControl()
        {
            chMain = AddOption("Главное");
            chCard = AddOption("Карточка заявки");
            chClient = AddOption("Клиент");
            chMap = AddOption("Карта");
            chHistory = AddOption("Журнал");
        }

        public override void DataBind(b2b.Entity item)
        {
            // The `as` cast leaves null for any other entity type, so a wrong entity is reported
            // only when Print is called.
            currentItem = item as b2b.Request;
        }

        public override void Print()
        {
            if (currentItem == null)
            {
                MessageBox.Show("Обьект не передан", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Every lookup below is a null id giving null, or a cache lookup whose `?.` gives null
            // when the key is not found, so missing references print as empty fields rather than
            // failing.
            var cache = Singleton<Cache>.Instance;
            var r = currentItem;
            var item = new Data.Request
            {
                Code = r.Name,
                Status = Text(Utils.GetRequestStatus(), r.RequestStatus),
                StartTime = r.StartDate.ToLocalTime(),
                FinishTime = r.FinishDate.ToLocalTime(),
                StartAddress = r.StartAddress,
                FinishAddress = r.FinishAddress,
                Comment = r.Comment,
                ClientName = r.ClientName,
                ClientPhone = r.ClientPhone,
                ClientInfo = r.ClientInfo,
                ClientNumber = r.ClientNumber.ToString(),
                // Zero or a negative count prints "нет", as on the finished request.
                BabyChair = r.BabyChair <= 0 ? "нет" : r.BabyChair.ToString(),
                Amount = r.Amount,
                PaymentType = Text(Utils.GetPaymentType(), r.PaymentType),
                Group = r.GroupId == null ? null : cache.GetGroups().GetByKey(r.GroupId.Value)?.Name,
                Driver = r.DriverId == null ? null : cache.GetDrivers().GetByKey(r.DriverId.Value)?.Name,
                Transport = r.TransportId == null ? null : cache.GetTransports(true).GetByKey(r.TransportId.Value)?.Number,
                TransportType = r.TransportTypeId == null ? null : cache.GetEnumeration(r.TransportTypeId.Value)?.Name,
                Partner = r.PartnerId == null ? null : cache.GetPartners().GetByKey(r.PartnerId.Value)?.Name
            };
            // The direction prints as its two ends joined by " - ". With no direction id, or an id
            // the cache does not hold, the field is left unset.
            var direction = r.DirectionId == null ? null : cache.GetDirections().GetByKey(r.DirectionId.Value);
            if (direction != null)
                item.Direction = string.Format("{0} - {1}", direction.StartPoint, direction.FinishPoint);
            // The map is rendered at a fixed 1080×600 size, and only when the option is ticked.
            // MapView must be set by the host beforehand.
            if (chMap.Checked)
                item.Map = GetMap(MapView, new Size(1080, 600));
            if (chHistory.Checked)
            {
                // The history call also returns who created and who last changed the request
                // through its out parameters. Those two fields are filled only with the journal.
                item.RouteHistory = GetHistory(r, out string createdBy, out string modifiedBy);
                item.CreatedBy = createdBy;
                item.ModifiedBy = modifiedBy;
            }
            // Only the three section flags travel as arguments. Map and history are left out of
            // the data when their options are unticked.
            new PrintControl(item, chMain.Checked, chCard.Checked, chClient.Checked);
            SetCommand("Cancel");
        }

        /// <summary>The text a list of choices shows for a value.</summary>
        private static string Text(ImageComboBoxItem[] items, object value)
        {
            // Returns the Description of the first item whose Value equals the given value, or
            // null when none match. The static Equals compares boxed enum values by value.
            return items.FirstOrDefault(i => Equals(i.Value, value))?.Description;
        }
    }
}
