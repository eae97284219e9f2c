/*
 * Shows one row per vehicle in a grid bound to the list given to the constructor, and opens print
 * previews from it. The grid's display and footer events format the duration, map-link and
 * valid-coordinate columns. Clicking a map-link cell on a row that has location points draws a map
 * of that row's trace with start and end markers, turns it into an image, and passes it to a
 * one-row report together with the date range and parking values stored here. The Print button
 * sends the whole list to a separate report. The filter editor gets a time editor for the two
 * duration fields, and its values are converted to and from ticks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Renvolix.Monitoring.Reports.Map;
using GMap.NET;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Controls;

namespace Renvolix.Monitoring.Reports.FuelConsumption
{
	public partial class TransportReport : DevExpress.XtraEditors.XtraUserControl
	{
		public DateTime DateFrom { get; set; }
		public DateTime DateTo { get; set; }
		public string Title { get; set; }
		public int Parking { get; set; }

		/// <summary>
		/// Replaces the design-time type binding with the given list, so the grid and
		/// btnPrint_ItemClick both read from that same list.
		/// </summary>
		public TransportReport(List<Renvolix.Monitoring.Core.b2b_report.DistanceReport> reports, DateTime from,
			DateTime to, int parking)
		{
			InitializeComponent();
			listBindingSource.DataSource = reports;
			DateFrom = from;
			DateTo = to;
			Title = String.Format("Отчет по пробегу и расходу топлива с {0:dd.MM.yyyy HH:mm} по {1:dd.MM.yyyy HH:mm}", from, to);
			Parking = parking;
		}

		/// <summary>
		/// Sets only the shown text. The bound values stay as they are, so sorting and summaries
		/// still work on the raw values.
		/// </summary>
		private void gridViewReport_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column == colDrivingTime || e.Column == colParkingTime)
			{
				e.DisplayText = Utils.GetDuration(e.Value, false, "00:00");
			}
			else if (e.Column == colLink)
			{
				// Maps the list-source index to a row handle to get the whole row object, because
				// the column's value alone does not say whether a track exists.
				Core.b2b_report.DistanceReport report =
					(Core.b2b_report.DistanceReport)gridViewReport.GetRow(gridViewReport.GetRowHandle(e.ListSourceRowIndex));
				e.DisplayText = report.Locations.Length > 0 ? "карта..." : "";
			}
			else if (e.Column == colCorrectionPercent)
			{
				// The column is bound to the Locations array, so the value is the array of points
				// rather than a number.
				var tracks = (Core.b2b_report.LocationPoint[])e.Value;
				if (tracks != null && tracks.Length > 0)
				{
					int cnt = 0;

					foreach (var p in tracks)
					{
						if (p.isValid)
							cnt++;
					}

					// The share of points with isValid set; for example, 45 valid points out of 60
					// gives 75.00 %.
					double proc = (double)cnt / tracks.Length * 100.0;
					e.DisplayText = string.Format("{0:0.00} %", proc);
				}
				else
					e.DisplayText = "";
			}
		}

		private void gridViewReport_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
		{
			// The footer shows the column's Sum. With the flag set to true, its total is formatted
			// in place of the raw sum.
			if (e.Info.Value != null && (e.Column == colDrivingTime || e.Column == colParkingTime))
			{
				e.Info.DisplayText = Utils.GetDuration(e.Info.Value, true, "00:00");
			}
		}

		/// <summary>
		/// Shows the hand cursor only over link cells whose row has points, matching the cells that
		/// gridViewReport_Click acts on.
		/// </summary>
		private void gridViewReport_MouseMove(object sender, MouseEventArgs e)
		{
			Cursor cc = Cursors.Default;
			GridHitInfo hi = gridViewReport.CalcHitInfo(new Point(e.X, e.Y));
			if (hi != null && hi.InRowCell && hi.Column == colLink)
			{
				Core.b2b_report.DistanceReport report =
					(Core.b2b_report.DistanceReport)gridViewReport.GetRow(hi.RowHandle);
				if (report.Locations.Length > 0)
					cc = Cursors.Hand;
			}
			gridControlReport.Cursor = cc;
		}

		private void gridViewReport_Click(object sender, EventArgs e)
		{
			MouseEventArgs me = e as MouseEventArgs;
			if (me != null)
			{
				GridHitInfo hi = gridViewReport.CalcHitInfo(new Point(me.X, me.Y));
				if (hi != null && hi.InRowCell && hi.Column == colLink)		// click on Track
				{
					Core.b2b_report.DistanceReport report =
						(Core.b2b_report.DistanceReport)gridViewReport.GetRow(hi.RowHandle);
					if (report.Locations != null && report.Locations.Length > 0)
					{
						MapView map = new MapView();
						map.Size = new Size(725, 625);
						map.Layers.Add(new TraceLayer(map, "Trace"));
						MapLayer parkingLayer = new MapLayer(map, "Parking");
						map.Layers.Add(parkingLayer);
						// Fills the "Trace" layer from the row's points, using the Parking value
						// set in the constructor.
						Utils.FillTrace(report.Name, report.Locations, map, "Trace", true, false, Parking, true);
						
						List<PointLatLng> points = new List<PointLatLng>();
						// Point X is passed as longitude and Y as latitude. The first point gets
						// marker A and the last gets marker B.
						MapMarker marker = new MapMarker(Guid.Empty, "", new PointLatLng(report.Locations[0].Y, report.Locations[0].X));
						marker.Image = Properties.Resources.A;
						marker.UpdateLocalPosition(map);
						parkingLayer.Markers.Add(marker);
						marker = new MapMarker(Guid.Empty, "", new PointLatLng(report.Locations[report.Locations.Length - 1].Y, report.Locations[report.Locations.Length - 1].X));
						marker.Image = Properties.Resources.B;
						marker.UpdateLocalPosition(map);
						parkingLayer.Markers.Add(marker);
						map.ZoomAndCenterLayer("Trace");

						// If tiles are missing, the loop sets the zoom to i, starting at the
						// current zoom and lowering it by one each pass. It draws the image again
						// each time and stops once tiles are present or i reaches MinZoom + 1. A
						// single retry clears good, which shows the map comment on the report.
						bool good = true;
						Image picture = map.GetImage();
						for (int i = map.Zoom; i > map.MinZoom; i--)
						{
							if (!map.HaveMap)
							{
								map.Zoom = i;
								picture = map.GetImage();
								good = false;
							}
							else
								break;
						}

						TransportItemPrint rep = new TransportItemPrint(picture);
						rep.txtMapComment.Visible = !good;
						rep.Parameters["DateFrom"].Value = DateFrom;
						rep.Parameters["DateTo"].Value = DateTo;
						rep.Parameters["Parking"].Value = Parking;
						rep.Parameters["DateFrom"].Visible = false;
						rep.Parameters["DateTo"].Visible = false;
						rep.Parameters["Parking"].Visible = false;
						// The item report gets a new one-element list, so it prints only the
						// clicked row.
						List<Core.b2b_report.DistanceReport> dataSorce = new List<Core.b2b_report.DistanceReport>();
						dataSorce.Add(report);
						rep.DataSource = dataSorce;

						PrintPreview.ShowPreview(rep, Title);
					}
				}
			}
		}

		private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TransportReportPrint report = new TransportReportPrint();

			report.Parameters["DateFrom"].Value = DateFrom;
			report.Parameters["DateTo"].Value = DateTo;
			// Sends the whole bound list as it is, so the grid's sorting and filtering do not
			// carry into the printout.
			report.DataSource = listBindingSource.DataSource;

			PrintPreview.ShowPreview(report, Title);
		}

		private void gridViewReport_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
		{
			StringFormat fmt = new StringFormat();
			fmt.Alignment = StringAlignment.Center;
			fmt.LineAlignment = StringAlignment.Center;

			e.Graphics.DrawString("Нет информации за указанный период", e.Appearance.Font, new SolidBrush(Color.Black), e.Bounds, fmt);
			// Marks the event handled so the grid does not paint its own empty-view content over
			// this message.
			e.Handled = true;
		}

		private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.ParentForm.Close();
		}

		/// <summary>
		/// Attaches a handler on each new filter editor, so every time it opens it gets the time
		/// editor for the duration fields.
		/// </summary>
		private void gridViewReport_FilterEditorCreated(object sender, DevExpress.XtraGrid.Views.Base.FilterControlEventArgs e)
		{
			e.FilterControl.BeforeShowValueEditor += new ShowValueEditorEventHandler(FilterControl_BeforeShowValueEditor);
		}

		private void FilterControl_BeforeShowValueEditor(object sender, ShowValueEditorEventArgs e)
		{
			if (e.CurrentNode.FirstOperand.PropertyName != "DrivingTime" && e.CurrentNode.FirstOperand.PropertyName != "ParkingTime")
				return;
			RepositoryItemTimeEdit edit = new RepositoryItemTimeEdit();
			edit.Mask.EditMask = "HH:mm";
			e.CustomRepositoryItem = edit;
			edit.ParseEditValue +=
				new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(
					Editor_ParseEditValue);
		}

		/// <summary>
		/// Converts between the editor's values and tick counts in both directions. For example, a
		/// DateTime of 02:30 becomes 90,000,000,000 ticks, and that Int64 becomes a 2:30 TimeSpan.
		/// A string is parsed as a TimeSpan and then turned into ticks. Any other type becomes a
		/// zero TimeSpan without the event being marked handled.
		/// </summary>
		private void Editor_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{
			if (e.Value is DateTime)
			{
				DateTime value = (DateTime)e.Value;
				e.Value = Convert.ToInt64(value.TimeOfDay.Ticks);
				e.Handled = true;
			}
			else if (e.Value is Int64)
			{
				e.Value = new TimeSpan((Int64)e.Value);
				e.Handled = true;
			}
			else if (e.Value is string)
			{
				e.Value = Convert.ToInt64(TimeSpan.Parse((string)e.Value).Ticks);
				e.Handled = true;
			}
			else
				e.Value = new TimeSpan(0);
		}
	}
}
