/*
 * Prints one detail band per GPS label item and shows, for each, only the child subreports chosen
 * by the flag set passed to the constructor. Each time the detail band is about to print,
 * Detail_BeforePrint hides every subreport and shows the no-data label. If the current row has at
 * least one location, it binds the selected subreports to that row's data, renders a map image
 * when the map flag is set, and hides the label. The flags are stored once in the constructor and
 * read for every row.
 */
using DevExpress.XtraReports.UI;
using Renvolix.Monitoring.Core.b2b_report;
using Renvolix.Monitoring.Reports.Map;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using static Renvolix.Monitoring.Reports.GpsLabel.GpsLabelWizard;
using GpsLabelReportItem = Renvolix.Monitoring.Core.b2b_report.GpsLabelReport;

namespace Renvolix.Monitoring.Reports.GpsLabel
{
    public partial class GpsLabelReport : XtraReport
    {
        /// <summary>
        /// Flag set from the constructor; Detail_BeforePrint tests each subreport's flag against it
        /// with HasFlag on every row.
        /// </summary>
        Metrycs metrycs { get; set; }

        public GpsLabelReport(GpsLabelWizard.Metrycs cryterys)
        {
            // Must run first: it creates the bands and subreports that the constructor and the
            // print handlers use.
            InitializeComponent();
            // The title reads [Parameters.DateFrom] and [Parameters.DateTo]; the caller sets their values.
            Parameters.AddRange(new[] { new DevExpress.XtraReports.Parameters.Parameter { Name = "DateFrom", Type = typeof(DateTime), Visible = false },
                new DevExpress.XtraReports.Parameters.Parameter { Name = "DateTo", Type = typeof(DateTime), Visible = false } });
            metrycs = cryterys;
        }

        private void xrSubreport1_BeforePrint(object sender, PrintEventArgs e)
        {
            
        }

        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // The same controls are reused for every row, so visibility is reset here; otherwise a
            // previous row's subreports would stay visible on a row with no locations.
            subReport_Messages.Visible = false;
            subReport_Alarms.Visible = false;
            subReport_Voltage.Visible = false;
            subReport_Temperature.Visible = false;
            subReport_RSSI.Visible = false;
            subReport_Battery.Visible = false;
            subReport_Map.Visible = false;
            lblNoData.Visible = true;
            XtraReportBase report = ((DetailBand)sender).Report;
            if (report is null) return;
            // If DataSource is not a List of report items, for example the designer's binding
            // source, the cast gives null and the row prints only the no-data label.
            List<GpsLabelReportItem> gpsLabelReports = report.DataSource as List<GpsLabelReportItem>;
            if (gpsLabelReports != null)
            {
                // CurrentRowIndex indexes the same list the report is printing; null or empty
                // Locations leaves the no-data label shown.
                if (gpsLabelReports[report.CurrentRowIndex].Locations != null)
                {
                    if(gpsLabelReports[report.CurrentRowIndex].Locations.Length > 0)
                    {
                        GpsLabelReportItem gpsLabel = gpsLabelReports[report.CurrentRowIndex];
                        // Wraps the single item in a list so each chart subreport binds to exactly
                        // this row.
                        var report1 = new List<GpsLabelReportItem>();
                        report1.Add(gpsLabel);
                        if (metrycs.HasFlag(Metrycs.Messages))
                        {
                            subReport_Messages.ReportSource.DataSource = gpsLabel.Locations;
                            subReport_Messages.Visible = true;
                        }
                        if (metrycs.HasFlag(Metrycs.ALARM))
                        {
                            // The alarm subreport receives only the locations whose ALARM is true,
                            // as a lazily evaluated sequence.
                            subReport_Alarms.ReportSource.DataSource = gpsLabel.Locations.Where(x => x.ALARM);
                            subReport_Alarms.Visible = true;
                        }
                        if (metrycs.HasFlag(Metrycs.Voltage))
                        {
                            subReport_Voltage.ReportSource.DataSource = report1;
                            subReport_Voltage.Visible = true;
                        }
                        if (metrycs.HasFlag(Metrycs.Temperature))
                        {
                            subReport_Temperature.ReportSource.DataSource = report1;
                            subReport_Temperature.Visible = true;
                        }
                        if (metrycs.HasFlag(Metrycs.RSSI))
                        {
                            subReport_RSSI.ReportSource.DataSource = report1;
                            subReport_RSSI.Visible = true;
                        }
                        if (metrycs.HasFlag(Metrycs.Battery))
                        {
                            subReport_Battery.ReportSource.DataSource = report1;
                            subReport_Battery.Visible = true;
                        }
                        if (metrycs.HasFlag(Metrycs.Map))
                        {
                            MapView mapView = new MapView();
                            mapView.Size = new System.Drawing.Size(750, 720);
                            mapView.Layers.Add(new GMap.NET.TraceLayer(mapView, "Trace"));
                            
                            // With two or more locations a trace is drawn; with exactly one, the
                            // else branch centres a single marker instead.
                            if (gpsLabel.Locations.Length > 1)
                            {
                                List<LocationPoint> points = new List<LocationPoint>();
                                // Points missing X or Y are skipped, so the trace may have fewer
                                // points than Locations.
                                foreach (var point in gpsLabel.Locations)
                                    if(point.X.HasValue && point.Y.HasValue)
                                        points.Add(new LocationPoint { X = point.X.Value, Y = point.Y.Value, Speed = (int)point.Speed.GetValueOrDefault(), ActionDate = point.ActionDate, MaxSpeed = (int)point.Speed.GetValueOrDefault(), isValid = true });

                                // MaxSpeed is filled with the same value as Speed, and a missing
                                // speed becomes 0.
                                Utils.FillTrace(gpsLabel.GpsLabel.Name, points.ToArray(), mapView, "Trace", true, false, 0, true);
                                // Start and end markers are added only when both the first and
                                // last locations have both coordinates. Y is passed as latitude
                                // and X as longitude.
                                if (gpsLabel.Locations[0].Y.HasValue 
                                    && gpsLabel.Locations[0].X.HasValue 
                                    && gpsLabel.Locations[gpsLabel.Locations.Length - 1].Y.HasValue 
                                    && gpsLabel.Locations[gpsLabel.Locations.Length - 1].X.HasValue)
                                {
                                    GMap.NET.MapLayer layer_objects = new GMap.NET.MapLayer(mapView, "Objects");
                                    mapView.Layers.Add(layer_objects);
                                    GMap.NET.MapMarker marker = new GMap.NET.MapMarker(Guid.Empty, "", new GMap.NET.PointLatLng(gpsLabel.Locations[0].Y.Value, gpsLabel.Locations[0].X.Value));
                                    marker.Image = Reports.Properties.Resources.A;
                                    marker.UpdateLocalPosition(mapView);
                                    layer_objects.Markers.Add(marker);
                                    marker = new GMap.NET.MapMarker(Guid.Empty, "", new GMap.NET.PointLatLng(gpsLabel.Locations[gpsLabel.Locations.Length - 1].Y.Value, gpsLabel.Locations[gpsLabel.Locations.Length - 1].X.Value));
                                    marker.Image = Reports.Properties.Resources.B;
                                    marker.UpdateLocalPosition(mapView);
                                    layer_objects.Markers.Add(marker);
                                }
                            }
                            else
                            {

                                // A missing coordinate becomes 0 through GetValueOrDefault.
                                mapView.CurrentMarker = new GMap.NET.MapMarker(Guid.Empty, "", new GMap.NET.PointLatLng(gpsLabel.Locations[0].Y.GetValueOrDefault(), gpsLabel.Locations[0].X.GetValueOrDefault()));
                                mapView.CurrentMarker.Image = Reports.Properties.Resources.ImageSpeed;
                                mapView.CurrentMarker.UpdateLocalPosition(mapView);
                                mapView.CurrentPosition = mapView.CurrentMarker.Position;
                                mapView.GoToCurrentPosition();
                            }
                            System.Drawing.Image image = mapView.GetImage();

                            // Falls back to lower zooms while the map has no data. With Zoom 5 and
                            // MinZoom 2, the loop re-renders at 5, then 4, then 3, and stops at
                            // the first zoom where HaveMap is true; MinZoom itself is never tried.
                            for (int i = mapView.Zoom; i > mapView.MinZoom; i--)
                            {
                                if (!mapView.HaveMap)
                                {
                                    mapView.Zoom = i;
                                    image = mapView.GetImage();
                                }
                                else break;

                            }
                            // The image is stored on the item that report1 holds, so the map
                            // subreport reads it through its data source.
                            gpsLabel.Image = image;
                            subReport_Map.ReportSource.DataSource = report1;
                            subReport_Map.Visible = true;
                        }
                        // Hidden whenever the row has locations, even if no flag selected any
                        // subreport.
                        lblNoData.Visible = false;
                    }
                }
            }
        }

        private void GpsLabelReport_PrintProgress(object sender, DevExpress.XtraPrinting.PrintProgressEventArgs e)
        {
        }
    }
}
