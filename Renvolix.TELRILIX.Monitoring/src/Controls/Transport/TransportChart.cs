/*
 * Plots a transport's logged telemetry as time-based chart series, one for each ChartData row
 * ticked in the grid under the chart. StartedChart is the entry point. When the transport
 * reference changes, it rebuilds the ChartData list and the sensor menu from the Cache singleton.
 * It then keeps only Log-type entries that have a Location and raises LogListChanged, which
 * triggers a redraw. PreButtonDraw rebuilds every series from the shared fields locs and
 * chartData, then gives each series a secondary Y axis named after its value type. Grid edits and
 * selection changes flip a row's Visible flag and redraw; nothing is drawn while locs is still
 * null.
 */
using DevExpress.XtraCharts;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    using TransportDevice = Renvolix.Monitoring.Core.b2b.TransportDevice;
    using Log = Renvolix.Monitoring.Core.b2b.Log;
    using Sensor = Renvolix.Monitoring.Core.b2b.Sensor;
    public partial class TransportChart : BaseControl
    {
        /// <summary>
        /// Gap threshold for GetSeparatedList: two consecutive locations more than three minutes
        /// apart end one segment and start the next.
        /// </summary>
        static TimeSpan interval = TimeSpan.FromMinutes(3);

        /// <summary>
        /// Locations taken from the last log list passed to StartedChart. It stays null until then,
        /// and PreButtonDraw draws nothing while it is null.
        /// </summary>
        private List<Location> locs;
        /// <summary>
        /// Compared by reference in StartedChart, so passing a different Transport object rebuilds
        /// the grid rows even if it describes the same vehicle.
        /// </summary>
        private Renvolix.Monitoring.Core.b2b.Transport currentTransport;
        /// <summary>
        /// Sensors of the current transport whose Id appears in one of its devices' sensor maps;
        /// set by DrawSensorLabels.
        /// </summary>
        private List<Sensor> sensors;
        private List<SensorMap> sensorMaps;
        /// <summary>
        /// Rows bound to the grid. Each drawn series keeps its row in Tag, which is how axes and
        /// colour edits find the row again.
        /// </summary>
        List<ChartData> chartData;

        /// <summary>
        /// Private event, subscribed once in the constructor; StartedChart raises it to redraw
        /// after locs is replaced.
        /// </summary>
        event EventHandler LogListChanged;
        public TransportChart()
        {
            InitializeComponent();
            // Checking the button raises CheckedChanged and so PreButtonDraw, but locs is still
            // null here, so nothing is drawn yet.
            this.speed_button.Checked = true;                        
            LogListChanged += TransportChart_LogListChanged;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsSelection.MultiSelect = true;
        }

        void TransportChart_LogListChanged(object sender, EventArgs e)
        {
            // The handler detaches itself while the redraw runs and reattaches afterwards, so it
            // cannot run again during that redraw.
            LogListChanged -= TransportChart_LogListChanged;
            PreButtonDraw(sender, e);
            LogListChanged += TransportChart_LogListChanged;
        }
        /// <summary>
        /// Redraws from scratch. Axes and series are cleared, a series is added for each visible
        /// row inside BeginUpdate/EndUpdate, and only then does each series get its Y axis.
        /// </summary>
        void PreButtonDraw(object sender, EventArgs e)
        {            
            if (locs != null)
            {
                log_chartControl.Series.BeginUpdate();
                                
                if (log_chartControl.Diagram != null)
                {                
                    ((XYDiagram)log_chartControl.Diagram).SecondaryAxesY.Clear();                
                }

                log_chartControl.Series.Clear();

                foreach (var data in chartData)
                {
                    if (data.Visible)
                    DrawSeries(data);
                }

                log_chartControl.Series.EndUpdate();

                for (int i = 0; i < log_chartControl.Series.Count; i++)
                {
                    // Series are read back from the chart rather than from GetSeries' return
                    // value; the Tag set in GetSeries links each one to its row.
                    DevExpress.XtraCharts.Series ser = log_chartControl.Series[i]; 
                    ChartData data = ser.Tag as ChartData;
                    GetAxisY(ref ser, data);
                }
            }
        }

        /// <summary>
        /// Needs currentTransport set, because DrawSensorLabels reads its Id. Seven fixed rows are
        /// built, all hidden, followed by at most two sensor rows for two sensors found by exact
        /// name.
        /// </summary>
        private void BindChartDataToGrid()
        {
            chartData = new List<ChartData>()
            {
                    new ChartData()
                        {
                            type = ValueType.Speed,
                            Color = Color.Blue,
                            Name = "Скорость (км\\ч)",
                            Visible= false
                        },
                        new ChartData()
                        {
                            type = ValueType.PowerVolt,
                            Color = Color.Red,
                            Name = "Напряжение АКБ (В)",
                            Visible= false
                        },
                        new ChartData()
                        {
                            type = ValueType.AipVolt,
                            Color = Color.Green,
                            Name = "Aip Вольтаж (В)",
                            Visible= false
                        },
                        new ChartData()
                        {
                            type = ValueType.MsgNum,
                            Color = Color.YellowGreen,
                            Name = "Номер пакета",
                            Visible= false
                        },
                        new ChartData()
                        {
                            type = ValueType.IsValid,
                            Color = Color.Black,
                            Name = "Валидность",
                            Visible= false
                        },
                        new ChartData()
                        {
                            type = ValueType.Distance,
                            Color = Color.LightBlue,
                            Name = "Одометр на МТ (км)",
                            Visible= false
                        },
                        new ChartData()
                        {
                            type = ValueType.GsmRssi,
                            Color = Color.Purple,
                            Name = "Уровень GSMRssi",
                            Visible= false
                        }
            };


            // Refreshes sensors and sensorMaps before the lookups below, which depend on both.
            DrawSensorLabels();

            Sensor sensor = sensors.FirstOrDefault(item => item.Name == "Мобильный терминал");
            if (sensor != null)
            {
                // First throws if no map matches. DrawSensorLabels has just built sensors and
                // sensorMaps from the same devices, so each listed sensor has a map. The row is
                // added only when that map has a Number, which is later used as a bit index.
                int? sensorNumber = sensorMaps.First(item => item.SensorId == sensor.Id).Number;
                if (sensorNumber.HasValue)
                    chartData.Add(new ChartData()
                    {
                        type = ValueType.Sensors,
                        Color = Color.Black,
                        Name = "Сенсор: Мобильный терминал",
                        Visible = false,
                        SensorNumber = sensorNumber.Value
                    });
            }


            sensor = sensors.FirstOrDefault(item => item.Name == "Бортовая сеть (БС)");
            if (sensor != null)
            {
                int? sensorNumber = sensorMaps.First(item => item.SensorId == sensor.Id).Number;
                if (sensorNumber.HasValue)
                    chartData.Add(new ChartData()
                    {
                        type = ValueType.Sensors,
                        Color = Color.Black,
                        Name = "Сенсор: Бортовая сеть (БС)",
                        Visible = false,
                        SensorNumber = sensorNumber.Value
                    });
            }

            // Replacing the data source rebinds the grid; the designer sorts its rows by Name.
            chartDataBindingSource.DataSource = chartData;

        }

        /// <summary>
        /// A null transport keeps the previous one and its rows. A null LogList leaves locs as it
        /// was and skips the redraw.
        /// </summary>
        public void StartedChart(List<Log> LogList, Renvolix.Monitoring.Core.b2b.Transport transport)
        {
            if (transport != null)
            {
                if (currentTransport != transport)
                {
                    currentTransport = transport;
                    BindChartDataToGrid();
                    DrawSensorLabels();
                }
            }
            
            if (LogList != null)
            {
                // Keeps the order of LogList; the chart's date axis places points by ActionDate.
                locs = LogList.Where(x => x.Location != null && x.Type == LogType.Log).Select(x => x.Location).ToList();
                LogListChanged(null, new EventArgs());
            }
        }
        /// <summary>
        /// The array that GetSeries returns is not used; the series is already added to the chart
        /// inside GetSeries.
        /// </summary>
        private void DrawSeries(ChartData data)
        {            
            GetSeries(data);
            
        }
        /// <summary>
        /// Hides the legend entry of a series while two or more series with its name still show
        /// one. For example, with three shown series named A, the first two are hidden and the
        /// third keeps its entry.
        /// </summary>
        private void ChangeLegend()
        {            
            foreach (DevExpress.XtraCharts.Series series in log_chartControl.Series)
            {
                if (log_chartControl.Series.Count(item => item.Name == series.Name && ((DevExpress.XtraCharts.Series)item).ShowInLegend) >= 2)
                    series.ShowInLegend = false;
            }
        }
        /// <summary>
        /// Collects sensor maps from every device of the current transport, then the cached sensors
        /// whose Id appears in any of those maps.
        /// </summary>
        private void DrawSensorLabels()
        {
            List<TransportDevice> transport_devices = Singleton<Cache>.Instance.GetTransportDevices(currentTransport.Id).ToList();
            List<SensorMap> sensorMaps_temp = new List<SensorMap>();
            foreach (TransportDevice td in transport_devices)
            {
                sensorMaps_temp.AddRange(td.Sensors);
            }


            List<Sensor> sensor_temp = new List<Sensor>();
            sensor_temp.AddRange(Singleton<Cache>.Instance.GetSensors().Where(item => sensorMaps_temp.Any(map => map.SensorId == item.Id)));

            // Old sensors still present in the new set. On the first call sensors is null, so the
            // check below compares 0 with -1 and always rebuilds; the short-circuit also keeps
            // sensors.Count from being read on null.
            List<Sensor> res = sensors == null ? new List<Sensor>() : sensors.Where(item => sensor_temp.Contains(item)).ToList();
            // Rebuilds when an old sensor has gone or the count changed. For example, old {A,B}
            // and new {A,B,C} gives res = 2, equal to the old count, but 2 differs from 3, so it
            // rebuilds; old {A,B} and new {A,C} gives res = 1 and rebuilds.
            if (res.Count != (sensors == null ? -1 : sensors.Count) || sensors.Count != sensor_temp.Count)
            {
                sensors = sensor_temp;
                sensorMaps = sensorMaps_temp;


                // The menu items are plain check items captioned with sensor names; no click
                // handlers are attached here.
                sensors_popupMenu.ItemLinks.Clear();
                this.sensors_popupMenu.ItemLinks.AddRange(
                    sensors.Select(item => new DevExpress.XtraBars.BarCheckItem
                        {
                            Caption = item.Name
                        }
                    ).ToArray()
                );
            }
            // Maps are refreshed on every call, even when the sensor list and menu are kept.
            sensorMaps = sensorMaps_temp;

            // The sensor drop-down appears only when the transport has at least one mapped sensor.
            sensors_button.Visible = sensors.Count != 0;            
        }
        /// <summary>
        /// Builds one series for a row. Values that map straight onto a Location property are bound
        /// to locs. IsValid, Distance and Sensors need conversion, so their points are built one by
        /// one.
        /// </summary>
        private DevExpress.XtraCharts.Series[] GetSeries(ChartData data)
        {            
            List<DevExpress.XtraCharts.Series> list = new List<DevExpress.XtraCharts.Series>();
            
            
            DevExpress.XtraCharts.Series s = new DevExpress.XtraCharts.Series(data.Name, GetSeriesViewType(data.type));
            s.ShowInLegend = false;

            s.View.Color = data.Color;
            s.Tag = data;
            s.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            s.ArgumentDataMember = "ActionDate";
            s.CrosshairLabelPattern = "{S}: {V}";
            s.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            if (data.type != ValueType.IsValid && data.type != ValueType.Sensors && data.type != ValueType.Distance)
            {
                // The enum member name is used as the property name on Location, so
                // ValueType.Speed reads Location.Speed; binding breaks if the two names differ.
                s.ValueDataMembers.AddRange(new string[] { data.type.ToString() });

                s.DataSource = locs;
            }
            else
            {
                foreach (Location loc in locs)
                {
                    // For sensor rows, the Sensors value is turned into bytes in the machine's
                    // byte order and bit SensorNumber is read. On a little-endian machine, Sensors
                    // = 5 (binary 101) gives 1 for bit 2 and 0 for bit 1.
                    double x = data.type != ValueType.Sensors ? GetValue(data.type, loc) : arrByte2Bite(BitConverter.GetBytes(loc.Sensors), data.SensorNumber);
                    DevExpress.XtraCharts.SeriesPoint point = new DevExpress.XtraCharts.SeriesPoint();
                    point.DateTimeArgument = loc.ActionDate;
                    point.Values = new double[] { x };
                    s.Points.Add(point);
                }  
            }
            

            log_chartControl.Series.Add(s);
            list.Add(s);
            return list.ToArray();
        }
        private void GetAxisY(ref DevExpress.XtraCharts.Series series, ChartData data)
        {
            // The axis is named after the value type, so two rows of the same type, such as both
            // sensor rows, share one axis.
            SecondaryAxisY axisY = new SecondaryAxisY(data.type.ToString());
            // With no locations the axis keeps its automatic range. IsValid and Sensors fall to
            // the switch defaults, giving a 0 to 1 range.
            if (locs != null && locs.Count > 0)
            {
                axisY.WholeRange.MinValue = GetMinValue(data.type);
                axisY.WholeRange.MaxValue = GetMaxValue(data.type);
            }
            axisY.Title.TextColor = data.Color;
            axisY.Label.TextColor = data.Color;
            axisY.Color = data.Color;
            if (log_chartControl.Diagram != null)
            {
                if (!((XYDiagram)log_chartControl.Diagram).SecondaryAxesY.ToArray().Any(item => item.Name == axisY.Name))
                {
                    ((XYDiagram)log_chartControl.Diagram).SecondaryAxesY.Add(axisY);
                    ((LineSeriesView)series.View).AxisY = axisY;
                }
                else
                {
                    // A shared axis keeps the colours and range of the series that created it; the
                    // new axis built above is not used in this branch.
                    var y = ((XYDiagram)log_chartControl.Diagram).SecondaryAxesY.ToArray().FirstOrDefault(item =>item.Name == axisY.Name);
                    if (y!= null)
                        ((LineSeriesView)series.View).AxisY = (SecondaryAxisY)y;
                }
            }
        }
        /// <summary>
        /// Pads some ranges so lines do not touch the axis edges. Distance of 12345 gives
        /// (int)12.345 + 1 = 13, and GetMinValue gives 11. A voltage maximum of 12.3 rounds to 12,
        /// giving 12.5.
        /// </summary>
        private double GetMaxValue(ValueType type)
        {
            switch(type)
            {
                case ValueType.Speed:
                    return  locs.Max(item=>item.Speed);
                case ValueType.MsgNum:
                    return locs.Max(item => item.MsgNum);
                case ValueType.GsmRssi: //-115 (-106) -105___ -100___ -95___ -90___ -85___ -80___ -75___ -70___ -65___ -60___ -55___ -53 (-44 dBm)
                    return locs.Max(item => item.GsmRssi) ;
                case ValueType.Distance:
                    return (int)(locs.Max(item => item.Distance) / 1000) + 1;
                case ValueType.AipVolt:
                    return Convert.ToInt32(locs.Max(item => item.AipVolt)) + 0.5;
                case ValueType.PowerVolt:
                    return Convert.ToInt32(locs.Max(item => item.PowerVolt)) + 0.5;
                default: return 1;                        
            }
        }
        private double GetMinValue(ValueType type)
        {
            switch (type)
            {
                case ValueType.Speed:
                    return locs.Min(item => item.Speed);
                case ValueType.MsgNum:
                    return locs.Min(item => item.MsgNum);
                case ValueType.GsmRssi:
                    return locs.Min(item => item.GsmRssi) ;
                case ValueType.Distance:
                    return (int)(locs.Min(item => item.Distance) / 1000) - 1;
                case ValueType.AipVolt:
                    return Convert.ToInt32(locs.Min(item => item.AipVolt)) - 0.5;
                case ValueType.PowerVolt:
                    return Convert.ToInt32(locs.Min(item => item.PowerVolt)) - 0.5;
                default: return 0;
            }
        }
        /// <summary>
        /// IsValid and Sensors only take the values 0 and 1, so they are drawn as step lines; any
        /// unlisted type gets a bar view.
        /// </summary>
        private DevExpress.XtraCharts.ViewType GetSeriesViewType(ValueType type)
        {
            switch (type)
            {
                case ValueType.AipVolt:
                    return ViewType.Line;
                case ValueType.IsValid:
                    return ViewType.StepLine;
                case ValueType.MsgNum:
                    return ViewType.Line;
                case ValueType.PowerVolt:
                    return ViewType.Line;
                case ValueType.Speed:
                    return ViewType.Line;
                case ValueType.Distance:
                    return ViewType.Line;
                case ValueType.GsmRssi: 
                    return ViewType.Line;
                case ValueType.Sensors:
                    return ViewType.StepLine;
                default: return ViewType.Bar;
            }
        }
        /// <summary>
        /// Used only for the point-by-point types in GetSeries. Missing voltages plot as 0, and
        /// Distance is divided by 1000 to match the kilometre range built by GetMinValue and
        /// GetMaxValue.
        /// </summary>
        private double GetValue(ValueType type, Location loc)
        {
            switch (type)
            {
                case ValueType.Speed:
                    return loc.Speed;
                case ValueType.PowerVolt:
                    return loc.PowerVolt.HasValue ? Convert.ToDouble(loc.PowerVolt) : 0;
                case ValueType.AipVolt:
                    return loc.AipVolt.HasValue ? Convert.ToDouble(loc.AipVolt) : 0;
                case ValueType.MsgNum:
                    return loc.MsgNum;
                case ValueType.IsValid:
                    return loc.IsValid ? 1 : 0;
                case ValueType.Distance:
                    return loc.Distance / 1000d;
                case ValueType.GsmRssi:
                    return loc.GsmRssi;
                default: return 0;
            }
        }
        /// <summary>
        /// Splits locs into runs separated by gaps longer than interval. Tracing times of 0, 1, 2,
        /// 10 and 11 minutes gives GetRange(0,2) = [0,1], then at the last index GetRange(3,2) =
        /// [10,11]. An empty list returns no runs; one location returns a single empty run.
        /// </summary>
        private List<List<Location>> GetSeparatedList()
        {
            List<List<Location>> res = new List<List<Location>>();
            int startIndex = 0;
            int count = 0;
            for (int i = 0; i < locs.Count; i++)
            {
                if (i != locs.Count - 1)
                {
                    TimeSpan ts = locs[i + 1].ActionDate - locs[i].ActionDate;
                    if (ts > interval)
                    {
                        res.Add(locs.GetRange(startIndex, count));

                        count = 0;
                        startIndex = i + 1;
                    }
                    count++;
                }
                else
                {
                    res.Add(locs.GetRange(startIndex, count));
                }

            }
            return res;
        }
        /// <summary>
        /// Chooses the time-axis unit from the span of locs. Under 6 hours it uses seconds with a
        /// minute grid. From 6 hours to under 4 days it uses minutes with an hour grid, so a
        /// 30-hour span lands here. At 4 days or more it uses hours with a day grid.
        /// </summary>
        private void SelectDiagram(XYDiagram diagram)
        {
            if (locs != null && locs.Count > 0)
            {
                DateTime min = locs.Min(item => item.ActionDate);
                DateTime max = locs.Max(item => item.ActionDate);
               

                diagram.AxisX.WholeRange.SideMarginsValue = 50;

                diagram.AxisX.AutoScaleBreaks.Enabled = false;

                diagram.AxisX.ScaleBreakOptions.Style = ScaleBreakStyle.Straight;
                diagram.AxisX.ScaleBreakOptions.SizeInPixels = 30;
                diagram.AxisX.ScaleBreakOptions.Color = Color.Turquoise;

                TimeSpan totalSpan = max - min;
                if (totalSpan.TotalHours < 6)
                {
                    diagram.AxisX.DateTimeMeasureUnit = DevExpress.XtraCharts.DateTimeMeasurementUnit.Second;
                    diagram.AxisX.DateTimeGridAlignment = DevExpress.XtraCharts.DateTimeMeasurementUnit.Minute;
                    diagram.AxisX.DateTimeOptions.Format = DevExpress.XtraCharts.DateTimeFormat.ShortTime;
                }                
                else if (totalSpan.TotalDays < 4 && totalSpan.TotalHours >= 6)
                {
                    diagram.AxisX.DateTimeMeasureUnit = DevExpress.XtraCharts.DateTimeMeasurementUnit.Minute;
                    diagram.AxisX.DateTimeGridAlignment = DevExpress.XtraCharts.DateTimeMeasurementUnit.Hour;
                    diagram.AxisX.DateTimeOptions.Format = DevExpress.XtraCharts.DateTimeFormat.ShortTime;
                }
                else if (totalSpan.TotalDays >= 4)
                {
                    diagram.AxisX.DateTimeMeasureUnit = DevExpress.XtraCharts.DateTimeMeasurementUnit.Hour;
                    diagram.AxisX.DateTimeGridAlignment = DevExpress.XtraCharts.DateTimeMeasurementUnit.Day;
                    diagram.AxisX.DateTimeOptions.Format = DevExpress.XtraCharts.DateTimeFormat.ShortDate;
                }
            }
        }
        private double arrByte2Bite(byte[] arrByte, int intNumberBite)
        {
            
            BitArray arrBA = new BitArray(arrByte);
            // Out-of-range bit indexes give 0. For example, four input bytes hold 32 bits, so
            // index 32 returns 0.
            if (arrBA.Count <= intNumberBite) return 0;


            return arrBA[intNumberBite]? 1 : 0;
        }
        
        /// <summary>
        /// Runs while the cell is being edited, so ticking Visible redraws at once. A colour change
        /// updates the row and the drawn axis; the line itself takes the new colour at the next
        /// redraw, since GetSeries reads data.Color.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ChartData data = gridView1.GetRow(e.RowHandle) as ChartData;
            if (e.Column == colVisible)
            {
                data.Visible = (bool)e.Value;
                PreButtonDraw(sender, EventArgs.Empty);
            }
            else if (e.Column == colColor)
            {
                Series series = log_chartControl.Series.Cast<Series>().FirstOrDefault(item => item.Tag == data);
                data.Color = (Color)e.Value;
                if (series != null)
                    ((LineSeriesView)series.View).AxisY.Color = data.Color;
            }
        }

        /// <summary>
        /// Crosshair group headers show the first point's argument in local time, general date/time
        /// format.
        /// </summary>
        private void log_chartControl_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            foreach (CrosshairGroupHeaderElement headerElement in e.CrosshairGroupHeaderElements)
            {                
                SeriesPoint seriesPoint = headerElement.SeriesPoints.FirstOrDefault();
                if (seriesPoint != null)
                    headerElement.Text = seriesPoint.DateTimeArgument.ToLocalTime().ToString("g");
                
            }
        }

        /// <summary>
        /// Add and Remove come from ticking a single row. Refresh, for example after ticking the
        /// select-all box, sets every row the same way and redraws once per row.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (e.Action != CollectionChangeAction.Refresh)
            {                
                ChartData data = gridView1.GetRow(e.ControllerRow) as ChartData;
                data.Visible = e.Action == CollectionChangeAction.Add;
                PreButtonDraw(sender, EventArgs.Empty);
            }
            else 
            {
                DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                int[] rows = gv.GetSelectedRows();
                bool newValue = false;
                // With 9 rows and all 9 selected, every row becomes visible. With 3 of 9 selected,
                // newValue stays false and every row is hidden.
                if (rows.Length==0)
                    newValue = false;
                else if (rows.Length==gv.RowCount)
                    newValue = true;
                for (int i = 0; i < gv.RowCount; i++)
                {                    
                    ChartData data = gridView1.GetRow(i) as ChartData;
                    data.Visible = newValue;
                    PreButtonDraw(sender, EventArgs.Empty);
                }
            }

        }

        /// <summary>
        /// Replaces date labels on the axes with local-time hours and minutes; labels whose value
        /// is not a DateTime are left as they are.
        /// </summary>
        private void log_chartControl_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
            DateTime? date = e.Item.AxisValue as DateTime?;
            if (date.HasValue)
                e.Item.Text = date.Value.ToLocalTime().ToString("HH:mm");
        }
    }
}
