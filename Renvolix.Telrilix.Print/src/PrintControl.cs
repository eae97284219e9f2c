/*
 * Opens print previews: each constructor checks its argument for null, builds the matching report
 * and shows it with ShowPreviewDialog, so all the work happens during construction and the
 * instance keeps no state.
 */
using Renvolix.Telrilix.Print.Controls;
using Renvolix.Telrilix.Print.Data;
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Renvolix.Telrilix.Print
{
    public class PrintControl
    {
        public PrintControl(GeoObject obj, bool showMain)
        {
            // The exception carries no parameter name; rejecting null here keeps the report
            // builders from dereferencing it.
            if (obj == null) throw new ArgumentNullException();
            ObjectPrint print = new ObjectPrint(obj, showMain); 
            // ShowPreviewDialog is modal, so the constructor returns only after the user closes
            // the preview.
            print.ShowPreviewDialog();
        }

        public PrintControl(Request route, bool showMain, bool showCard, bool showClient)
        {
            if (route == null) throw new ArgumentNullException();
            RequestPrint print = new RequestPrint(route, showMain, showCard, showClient);
            print.ShowPreviewDialog();
        }

        public PrintControl(Route route, bool showMain)
        {
            if (route == null) throw new ArgumentNullException();
            RoutePrint print = new RoutePrint(route, showMain);
            print.ShowPreviewDialog();

            // Runs after the first preview closes; the event list opens only when Logs is non-null
            // and has at least one entry, so a route without logs yields one window.
            if (route.Logs != null && route.Logs.Count > 0)
            {
                EventListPrint logPrint = new EventListPrint(route);
                logPrint.ShowPreviewDialog();
            }
        }

        public PrintControl(History history, string parentName)
        {
            if (history == null) throw new ArgumentNullException();
            HistoryItemPrint print = new HistoryItemPrint(history, parentName);
            print.ShowPreviewDialog();
        }

        public PrintControl(Transport transport, bool showMain)
        {
            if (transport == null) throw new ArgumentNullException();
            TransportPrint print = new TransportPrint(transport, showMain);
            print.ShowPreviewDialog();
        }

        public PrintControl(Log log, Image transportImage, string routeCode, Image map)
        {
            if (log == null) throw new ArgumentNullException();
            LogDetailPrint print = new LogDetailPrint(log, transportImage, routeCode, map);
            print.ShowPreviewDialog();
        }
    }
}
