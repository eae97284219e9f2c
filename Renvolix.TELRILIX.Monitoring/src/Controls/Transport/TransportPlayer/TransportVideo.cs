/*
 * Shows still frames from up to four camera channels of one transport as a simple player. Binding
 * a transport queues a load of the dates that have files; its completion runs
 * dateNavigator_EditDateModified, which turns the calendar selection into timeInterval, rebuilds
 * the timeline and calls LoadVideos. LoadVideos fills video in a queued task, then
 * AddAppointmentToTimeLine draws one track per channel and positionSelected decides whether the
 * cursor jumps to the first or last record. startDate is the shared cursor: the play timer,
 * forward and back buttons, timeline clicks and auto-update all move it and call UploadImages,
 * which fills currentImages and then ShowImage. Work from System.Threading.Timer callbacks reaches
 * the controls through Invoke in StatusDraw, ShowImage and TimerPlayTick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraScheduler.Native;
using log4net;
using Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine;
using Renvolix.TELRILIX.Monitoring.Utils;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using TimeLine = Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine.TimeLine;

namespace Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer
{
    public partial class TransportVideo : BaseControl
    {
        /// <summary>
        /// Текущая сущность
        /// </summary>
        private Renvolix.Monitoring.Core.b2b.Transport entity = null;

        /// <summary>
        /// Таймер воспроизведения
        /// </summary>
        private System.Threading.Timer timer = null;

        /// <summary>
        /// Created in the constructor to fire TimerBackground after 1 s and then every 30 s; it
        /// runs on a thread-pool thread, not the UI thread.
        /// </summary>
        private System.Threading.Timer timerBackgroud = null;

        /// <summary>
        /// текущие изображения
        /// </summary>
        private Image[] currentImages = new Image[4];

        /// <summary>
        /// Скорость воспроизведения
        /// </summary>
        private double selectedSpeed = 1;

        /// <summary>
        /// Перемотано на
        /// </summary>
        private GotoType positionSelected = GotoType.None;

        /// <summary>
        /// Состояние паузы
        /// </summary>
        private bool isPaused = false;
        /// <summary>
        /// Records for the current timeInterval, filled by LoadVideos; each carries an ActionDate
        /// plus a file name and size per channel. Forward, back, ToFirst, ToLast and playback treat
        /// the array as ordered by ActionDate ascending.
        /// </summary>
        private Renvolix.Monitoring.Core.b2b.TransportVideo[] video;

        /// <summary>
        /// Текущая дата видео
        /// </summary>
        private DateTime startDate;

        /// <summary>
        /// Текст в канале, если изображение не отобразилось.
        /// </summary>
        private string channelText = "";

        /// <summary>
        /// Whole-day range from the calendar selection, from 00:00:00 of the first day to 23:59:59
        /// of the last; null until the first selection, which the calendar drawing checks.
        /// </summary>
        private TimeInterval timeInterval;
        /// <summary>
        /// Dates that have files for the entity, loaded by LoadDates and read by the calendar
        /// drawing to mark those days red.
        /// </summary>
        private List<DateTime> filesByDate = new List<DateTime>();

        /// <summary>
        /// Timeline zoom level from 0 to 4; reset to 0 on each new date selection and stepped by
        /// the plus and minus buttons.
        /// </summary>
        private int _zoom = 0;

        /// <summary>
        /// The newest queued record load and image load; each is flagged IsActive = false before a
        /// new task takes its place.
        /// </summary>
        private ProcessTask lastTask, lastTaskImages;

        /// <summary>
        /// Accepts only a Transport with a camera IP and CameraType above 0. Dates are reloaded
        /// only when the transport id differs from the last bind or there was no last bind, so
        /// binding the same transport again keeps the selected day and cursor.
        /// </summary>
        public override void DataBind(Renvolix.Monitoring.Core.b2b.Entity item)
        {
            var transport = item as Renvolix.Monitoring.Core.b2b.Transport;
            if (transport != null && !string.IsNullOrEmpty(transport.CameraIP) && transport.CameraType > 0)
            {
                entity = transport;

                // Switching to another transport re-enables the channel selector, clears pause and
                // moves the calendar to today before reloading dates.
                if (tempTransport != null && tempTransport.Id != entity.Id)
                {
                    this.channelCombobox.Enabled = true;
                    isPaused = false;

                    dateNavigator.DateTime = DateTime.Now;
                    LoadDates();
                }
                //если временная сущность вдруг пустая
                else if (tempTransport == null)
                {
                    dateNavigator.DateTime = DateTime.Now;
                    LoadDates();
                }

            }
            // Stored even when the item failed the checks, null included; binding null and then a
            // valid transport therefore takes the first-bind branch and reloads.
            tempTransport = transport;
            // Calendar height is 260 px when the settings give 192 DPI together with
            // SensorDisplay, otherwise 185 px.
            dateNavigator.Size = (Properties.Settings.Default.SelectDPI == 192 && Properties.Settings.Default.SensorDisplay) ? new Size(200, 260) : new Size(200, 185);
        }

        /// <summary>
        /// Временная сущность
        /// </summary>
        private Renvolix.Monitoring.Core.b2b.Transport tempTransport = null;

        /// <summary>
        /// Queues a task that reads the dates with files for the entity; a failure is logged and
        /// filesByDate keeps its previous list.
        /// </summary>
        private void LoadDates()
        {
            ProcessTask task = new ProcessTask(() =>
            {
                try
                {
                    filesByDate = Singleton<Cache>.Instance.GetCamerasDates(entity.Id);
                }
                catch (Exception e)
                {
                    Program.logger.Error(string.Format("Error get cameras info Message={0}; StackTrace={1}", e.Message, e.StackTrace));
                }
                // The task result is the video field; the completion delegate does not use its
                // argument.
                return video;
            }, obj =>
            {
                // Repaints the calendar so the red day marks appear, then rebuilds the interval
                // and loads records as if the user had changed the date.
                dateNavigator.Refresh();
                dateNavigator_EditDateModified(null, null);
            });
            MainForm.SingleInstance.EnqueueProcess(task);
        }

        /// <summary>
        /// Does nothing without a bound entity; in design mode the task is built but not queued.
        /// </summary>
        private void LoadVideos()
        {
            if (entity != null)
            {
                if (lastTask != null) lastTask.IsActive = false;
                lastTask = new ProcessTask(new ProcessTaskWork(() =>
                {
                    DateTime[] datePeriod;
                    try
                    {
                        // One date per day from the interval start for Ceiling(total days) days. A
                        // range from 00:00:00 of one day to 23:59:59 two days later is just under
                        // 3 days, so the ceiling 3 gives all three dates; a single day gives 1.
                        datePeriod = Enumerable.Range(0, (int)Math.Ceiling(timeInterval.End.Subtract(timeInterval.Start).TotalDays))
                            .Select(t => timeInterval.Start.AddDays(t))
                            .Select(x => x.Date).Distinct().ToArray();
                        video = Singleton<Cache>.Instance.GetCamerasInfo(entity.Id, datePeriod);
                    }
                    catch (Exception e)
                    {
                        // On failure the error is logged and video keeps the array it held before.
                        Program.logger.Error(string.Format("Error get cameras info Message={0}; StackTrace={1}", e.Message, e.StackTrace));
                    }
                    return video;
                }), obj =>
                    {
                        // After loading, channel tracks are rebuilt and the cursor jumps to the
                        // first record for a past day or the last one for today or auto-update;
                        // None leaves the cursor where it is.
                        AddAppointmentToTimeLine();

                        if (this.positionSelected == GotoType.First)
                            this.ToFirst();
                        else if (this.positionSelected == GotoType.Last)
                            this.ToLast();

                        timeLine1.Refresh();
                    });
                if (!DesignMode)
                {
                    MainForm.SingleInstance.EnqueueProcess(lastTask);
                }
            }
        }

        private void timerCall_Tick(object state)
        {

        }

        /// <summary>
        /// Builds four tracks named "0" to "3", coloured with GetChannelColors[0] to [3]. A
        /// record's ActionDate goes into a channel's track only when that channel's file size is
        /// above 0, so one record may appear in none to all four tracks. Nothing changes when video
        /// is null.
        /// </summary>
        private void AddAppointmentToTimeLine()
        {
            if (video != null)
            {
                var owner = (IDateNavigatorControllerOwner) dateNavigator;
                this.infoText.Text = "Обновление данных...";
                var list = new List<Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine.DateDataChannel>();

                var chanel0 = new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine.DateDataChannel()
                {
                    Name = "0",
                    Color = this.GetChannelColors[0]
                };
                var chanel1 = new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine.DateDataChannel()
                {
                    Name = "1",
                    Color = this.GetChannelColors[1]
                };
                var chanel2 = new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine.DateDataChannel()
                {
                    Name = "2",
                    Color = this.GetChannelColors[2]
                };
                var chanel3 = new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine.DateDataChannel()
                {
                    Name = "3",
                    Color = this.GetChannelColors[3]
                };

                chanel0.Dates = new List<DateTime>();
                chanel1.Dates = new List<DateTime>();
                chanel2.Dates = new List<DateTime>();
                chanel3.Dates = new List<DateTime>();

                foreach (var item in video)
                {
                    if (item.FileSize0 > 0)
                        chanel0.Dates.Add(item.ActionDate);
                    if (item.FileSize1 > 0)
                        chanel1.Dates.Add(item.ActionDate);
                    if (item.FileSize2 > 0)
                        chanel2.Dates.Add(item.ActionDate);
                    if (item.FileSize3 > 0)
                        chanel3.Dates.Add(item.ActionDate);
                }
                list.Add(chanel0);
                list.Add(chanel1);
                list.Add(chanel2);
                list.Add(chanel3);

                timeLine1.DataChannels = list;
                this.infoText.Text = "";
            }
        }

        /// <summary>
        /// Player hooks, the dark skin and the background timer are set up only outside the
        /// designer. Selecting index 0 runs channelCombobox_SelectedIndexChanged and sets the 2x2
        /// layout.
        /// </summary>
        public TransportVideo()
        {
            InitializeComponent();

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && !DesignMode)
            {
                dateNavigator.LookAndFeel.SetSkinStyle("DevExpress Dark Style");
                playerMenu1.playButton.Click += new EventHandler(PlayButton_Click);
                playerMenu1.pauseButton.Click += new EventHandler(PauseButton_Click);
                playerMenu1.stopButton.Click += new EventHandler(StopButton_Click);
                playerMenu1.SpeedValueChanged += new PlayerMenu.SpeedValueArgs(PlayerMenu1_SpeedValueChanged);
                playerMenu1.backwardButton.Click += new EventHandler(BackwardButton_Click);
                playerMenu1.forwardButton.Click += new EventHandler(ForwardButton_Click);
                channelCombobox.SelectedIndex = 0;

                dateNavigator.DateTime = DateTime.Now;

                infoText.Text = "";
                timerBackgroud = new System.Threading.Timer(TimerBackground, null, 1000, 30000);
            }
        }

        /// <summary>
        /// Moves to the first record strictly after the cursor and loads its frames; on the last
        /// record nothing happens.
        /// </summary>
        private void ForwardButton_Click(object sender, EventArgs e)
        {
            if (video != null && video.Length > 0)
            {
                Renvolix.Monitoring.Core.b2b.TransportVideo _video = video.FirstOrDefault(x => x.ActionDate > startDate);
                if (_video != null)
                {
                    this.startDate = _video.ActionDate;
                    this.timeLine1.Date = this.startDate;
                    this.UploadImages();
                }
            }
        }

        /// <summary>
        /// Moves to the last record strictly before the cursor; on the first record nothing
        /// happens.
        /// </summary>
        private void BackwardButton_Click(object sender, EventArgs e)
        {
            if (video != null && video.Length > 0)
            {
                Renvolix.Monitoring.Core.b2b.TransportVideo _video = video.LastOrDefault(x => x.ActionDate < startDate);
                if (_video != null)
                {
                    this.startDate = _video.ActionDate;
                    this.timeLine1.Date = this.startDate;
                    this.UploadImages();
                }
            }
        }

        /// <summary>
        /// The tick period is 1000 / speed ms, so speed 2 gives 500 ms and 0.5 gives 2000 ms. A
        /// running timer restarts with a 1 s delay; a paused one stays stopped and picks up
        /// selectedSpeed when Play resumes it.
        /// </summary>
        private void PlayerMenu1_SpeedValueChanged(double speed)
        {
            this.selectedSpeed = speed;
            if (this.timer != null && !this.isPaused)
                this.timer.Change(1000, (int)(1000 / speed));
        }

        /// <summary>
        /// Disposing the timer makes the next Play start fresh through PlayImages. Unchecking
        /// auto-update also sets positionSelected to None through its handler.
        /// </summary>
        private void StopButton_Click(object sender, EventArgs e)
        {
            this.isPaused = false;
            if (this.timer != null)
            {
                this.timer.Change(Timeout.Infinite, Timeout.Infinite);
                this.timer.Dispose();
                this.timer = null;
                this.channelCombobox.Enabled = true;
            }
            this.chkAutoUpdate.Checked = false;
        }

        /// <summary>
        /// Keeps the timer object so Play can resume it with Change; without a timer only the menu
        /// image is reset.
        /// </summary>
        private void PauseButton_Click(object sender, EventArgs e)
        {
            if (this.timer != null)
            {

                this.isPaused = true;
                this.timer.Change(Timeout.Infinite, Timeout.Infinite);
            }
            else
                this.playerMenu1.DefaultImage();
        }

        /// <summary>
        /// A cursor dated before the timeline start is moved to midnight of the interval start and
        /// that frame is loaded. Then one of three cases: no timer and records exist starts
        /// playback, an existing timer resumes at once with no delay, otherwise a message is shown.
        /// </summary>
        private void PlayButton_Click(object sender, EventArgs e)
        {
            if (this.startDate.Date < this.timeLine1.Interval.Start)
            {
                this.startDate = new DateTime(this.timeLine1.Interval.Start.Year, timeInterval.Start.Month, timeInterval.Start.Day, 0, 0, 0);
                this.UploadImages();
            }
            if (this.timer == null && video != null && video.Length > 0)
            {
                this.isPaused = false;
                this.PlayImages();
            }
            else if (this.timer != null)
            {
                this.isPaused = false;
                this.timer.Change(0, (int)(1000 / selectedSpeed));
            }
            else
            {
                this.playerMenu1.DefaultImage();
                MessageBox.Show("Изображения отсутствуют. Воспроизведение невозможно");
            }
        }

        /// <summary>
        /// Puts the splitter at 80% of the height with integer maths; at 691 px that is 55280 / 100
        /// = 552.
        /// </summary>
        private void TransportVideoNew_Load(object sender, EventArgs e)
        {
            splitContainerControl1.SplitterPosition = (splitContainerControl1.Height * 80) / 100;
        }

        /// <summary>
        /// The grid puts channel 1 at column 0 row 0, channel 2 at column 1 row 0, channel 3 at
        /// column 0 row 1 and channel 4 at column 1 row 1. One camera alone gets 100% for its
        /// column and row and 0% for the others: camera 3 gives columns 100/0 and rows 0/100.
        /// Styles are cleared first so exactly two of each remain.
        /// </summary>
        private void channelCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            tableLayoutPanel1.ColumnStyles.Clear();
            tableLayoutPanel1.RowStyles.Clear();
            switch (this.channelCombobox.SelectedIndex)
            {
                //Все каналы
                case 0:
                    {
                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
                        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
                    }
                    break;
                //Канал 1 на весь экран
                case 1:
                    {
                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 0));
                    }
                    break;
                //Канал 2 на весь экран
                case 2:
                    {
                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 0));
                    }
                    break;
                //Канал 3 на весь экран
                case 3:
                    {
                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 0));
                        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                    }
                    break;
                //Канал 4 на весь экран
                case 4:
                    {
                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 0));
                        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                    }
                    break;
            }
            this.ShowImage();
        }

        /// <summary>
        /// Days inside timeInterval are filled blue; other days in filesByDate are filled red. The
        /// number is drawn 1 px inset and Handled stops the default drawing; other days draw
        /// normally. Comparing the day's date with a midnight start and a 23:59:59 end includes
        /// both edge days.
        /// </summary>
        private void dateNavigator_CustomDrawDayNumberCell(object sender, CustomDrawDayNumberCellEventArgs e)
        {
            if (e != null && e.Graphics != null && timeInterval != null)
            {
                if (timeInterval != null && e.Date.Date <= timeInterval.End && e.Date.Date >= timeInterval.Start)
                {
                    e.Graphics.FillRectangle(Brushes.Blue, e.Bounds);
                    Rectangle rect = e.Bounds;
                    rect.Inflate(-1, -1);
                    e.Cache.DrawString(e.Date.Day.ToString(), e.Style.Font, e.Cache.GetSolidBrush(e.Style.ForeColor), rect, e.Style.TextOptions.GetStringFormat());
                    e.Handled = true;
                }
                else if (filesByDate.IndexOf(e.Date.Date) >= 0)
                {
                    e.Graphics.FillRectangle(Brushes.Red, e.Bounds);
                    Rectangle rect = e.Bounds;
                    rect.Inflate(-1, -1);
                    e.Cache.DrawString(e.Date.Day.ToString(), e.Style.Font, e.Cache.GetSolidBrush(e.Style.ForeColor), rect, e.Style.TextOptions.GetStringFormat());
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// If no record lies after the cursor, playback restarts from the first record. The first
        /// tick comes 1 s later. Unchecking auto-update sets positionSelected to None, so a reload
        /// during playback does not move the cursor.
        /// </summary>
        private void PlayImages()
        {
            if (video != null && video.Length > 0)
            {
                if (video.FirstOrDefault(x => x.ActionDate > startDate) == null)
                    startDate = video.First().ActionDate;
            }
            this.timer = new System.Threading.Timer(TimerPlayTick, 0, 1000, (int)(1000 / selectedSpeed));
            chkAutoUpdate.Checked = false;
        }

        /// <summary>
        /// Автообновление дат
        /// </summary>
        /// <param name="state"></param>
        private void TimerBackground(object state)
        {
            // Reloads records only when following the latest record or the cursor is on today, and
            // only while nothing is playing or paused.
            if ((this.positionSelected == GotoType.Last || startDate.Date == DateTime.Today) && this.timer == null && !isPaused)
            {
                this.LoadVideos();
            }
        }
        //Таймер
        private void TimerPlayTick(object state)
        {
            // Runs on a timer thread. Each tick moves the cursor to the next record after it,
            // queues the image load and repaints whatever currentImages holds now; the queued load
            // shows the new frames when it finishes. Past the last record the timer is disposed,
            // the UI is reset through Invoke and the method returns without moving the timeline.
            if (video != null && video.Length > 0)
            {
                Renvolix.Monitoring.Core.b2b.TransportVideo _video = video.FirstOrDefault(x => x.ActionDate > startDate);
                if (_video == null)
                {
                    if (this.timer != null)
                    {
                        this.timer.Dispose();
                        this.timer = null;
                    }
                    MethodInvoker finish = () =>
                    {
                        this.ClearChannels("Изображение отсутствует");
                        this.playerMenu1.DefaultImage();
                        this.channelCombobox.Enabled = true;
                        chkAutoUpdate.Checked = false;
                    };
                    if (this.InvokeRequired)
                        this.Invoke(finish);
                    else
                        finish();
                    return;
                }

                this.startDate = _video.ActionDate;
                this.UploadImages();
                this.ShowImage();
            }
            // The timeline cursor follows startDate through Invoke, since timer callbacks are off
            // the UI thread.
            if (this.InvokeRequired)
                this.Invoke((MethodInvoker)(() =>
                {
                    this.timeLine1.Date = this.startDate;
                }));
            else
                this.timeLine1.Date = this.startDate;
        }

        /// <summary>
        /// Обнуление каналов
        /// </summary>
        private void ClearChannels(string text = "Изображение отсутствует")
        {
            // Clears both the held images and the displayed ones; channelText is what the Paint
            // handlers draw into empty boxes.
            channelText = text;
            this.currentImages[0] = null;
            this.currentImages[1] = null;
            this.currentImages[2] = null;
            this.currentImages[3] = null;
            this.oneChannelPictureBox.Image = null;
            this.twoChannelPictureBox.Image = null;
            this.threeChannelPictureBox.Image = null;
            this.fourChannelPictureBox.Image = null;
        }

        /// <summary>
        /// Where the cursor jumps after records reload: None keeps it, First and Last go to that
        /// end of video.
        /// </summary>
        enum GotoType
        {
            None = 0, First = 1, Last = 2
        }

        /// <summary>
        /// Any date change stops playback and clears pause.
        /// </summary>
        private void dateNavigator_EditDateModified(object sender, EventArgs e)
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
            this.isPaused = false;
            this.playerMenu1.DefaultImage();
            if (entity != null)
            {
                IDateNavigatorControllerOwner owner = (IDateNavigatorControllerOwner)dateNavigator;
                DateTime start, end;
                // A selection dragged backwards has start after end, so the two are swapped:
                // picking the 15th back to the 12th gives the 12th at 00:00:00 to the 15th at
                // 23:59:59.
                if (owner.SelectionStart < owner.SelectionEnd)
                {
                    start = new DateTime(owner.SelectionStart.Year, owner.SelectionStart.Month, owner.SelectionStart.Day, 0, 0, 0);
                    end = new DateTime(owner.SelectionEnd.Year, owner.SelectionEnd.Month, owner.SelectionEnd.Day, 23, 59, 59);
                }
                else
                {
                    end = new DateTime(owner.SelectionStart.Year, owner.SelectionStart.Month, owner.SelectionStart.Day, 23, 59, 59);
                    start = new DateTime(owner.SelectionEnd.Year, owner.SelectionEnd.Month, owner.SelectionEnd.Day, 0, 0, 0);
                }
                timeInterval = new TimeInterval(start, end);
                // Zoom returns to level 0, which shows the whole new interval.
                _zoom = 0;
                this.SetZoomTileLine();

                this.currentDate.Text = start.Date == end.Date ? start.ToString("dd.MM.yyyy") : string.Format("{0:dd.MM.yyyy} - {1:dd.MM.yyyy}", start, end);

                this.channelCombobox.Enabled = true;
                this.ClearChannels("Изображение отсутствует");

                // Today follows the newest record with auto-update on; past days start at the
                // first record. Changing the checkbox runs its handler, which sets
                // positionSelected again and jumps within the records still loaded.
                if (start.Date == DateTime.Today)
                {
                    this.positionSelected = GotoType.Last;
                    this.chkAutoUpdate.Checked = true;
                }
                else
                {
                    this.chkAutoUpdate.Checked = false;
                    this.positionSelected = GotoType.First;
                }
                this.LoadVideos();
            }
        }

        /// <summary>
        /// Sets both the cursor and the timeline to the last record and loads its frames; nothing
        /// happens with no records.
        /// </summary>
        public void ToLast()
        {
            if (video != null && video.Length > 0)
            {
                this.startDate = this.timeLine1.Date = video.Last().ActionDate;
                this.UploadImages();
            }
        }

        /// <summary>
        /// Same as ToLast for the first record.
        /// </summary>
        public void ToFirst()
        {
            if (video != null && video.Length > 0)
            {
                this.startDate = this.timeLine1.Date = video.First().ActionDate;
                this.UploadImages();
            }
        }

        /// <summary>
        /// The work delegate reads video and startDate when it runs, not when it is queued. It
        /// takes the first record at or after the cursor, so a cursor sitting on a record uses that
        /// record. A channel whose fetch or decode throws becomes null and its box shows
        /// channelText; with no matching record the earlier images stay.
        /// </summary>
        private void UploadImages()
        {
            this.StatusDraw("Загрузка изображений...");
            if (lastTaskImages != null) lastTaskImages.IsActive = false;
            lastTaskImages = new ProcessTask(new ProcessTaskWork(() =>
            {
                var item = video.FirstOrDefault(x => x.ActionDate >= startDate);

                if (item != null)
                {
                    try
                    { currentImages[0] = Image.FromStream(new MemoryStream(Singleton<Cache>.Instance.GetImage(entity.CameraIP, item.FileName0))); }
                    catch { currentImages[0] = null; }
                    try
                    {
                        var stream = new MemoryStream(Singleton<Cache>.Instance.GetImage(entity.CameraIP, item.FileName1));
                        currentImages[1] = Image.FromStream(stream);
                    }
                    catch { currentImages[1] = null; }
                    try
                    {
                        var stream = new MemoryStream(Singleton<Cache>.Instance.GetImage(entity.CameraIP, item.FileName2));
                        currentImages[2] = Image.FromStream(stream);
                    }
                    catch { currentImages[2] = null; }
                    try
                    {
                        var stream = new MemoryStream(Singleton<Cache>.Instance.GetImage(entity.CameraIP, item.FileName3));
                        currentImages[3] = Image.FromStream(stream);
                    }
                    catch { currentImages[3] = null; }
                }

                return currentImages;
            }), o =>
            {
                ShowImage();
                StatusDraw("");
            });
            MainForm.SingleInstance.EnqueueProcess(lastTaskImages);
        }

        /// <summary>
        /// Sets the status label directly on the UI thread and through Invoke from other threads.
        /// </summary>
        private void StatusDraw(string message)
        {
            if (this.InvokeRequired)
                this.Invoke((MethodInvoker)(() => this.infoText.Text = message));
            else
                this.infoText.Text = message;
        }

        /// <summary>
        /// Отобразить фото
        /// </summary>
        /// <returns></returns>
        private bool ShowImage()
        {
            // Puts all four held images into their boxes on the UI thread; the result is always
            // true.
            Func<bool> apply = new Func<bool>(()=> {
                this.oneChannelPictureBox.Image = this.currentImages[0];
                this.twoChannelPictureBox.Image = this.currentImages[1];
                this.threeChannelPictureBox.Image = this.currentImages[2];
                this.fourChannelPictureBox.Image = this.currentImages[3];
                return true;
            });
            if (this.InvokeRequired)
                return (bool)this.Invoke(apply);
            else
                return apply();
        }

        /// <summary>
        /// With no image the box shows channelText starting 90 px left of and 4 px above its
        /// centre; the other three Paint handlers do the same for their boxes.
        /// </summary>
        private void twoChannelPictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (this.twoChannelPictureBox.Image == null)
                e.Graphics.DrawString(channelText, new Font("Arial", 12), Brushes.White, new PointF(this.twoChannelPictureBox.Width / 2f - 90, this.twoChannelPictureBox.Height / 2f - 4));
        }
        private void oneChannelPictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (this.oneChannelPictureBox.Image == null)
                e.Graphics.DrawString(channelText, new Font("Arial", 12), Brushes.White, new PointF(oneChannelPictureBox.Width / 2f - 90, oneChannelPictureBox.Height / 2f - 4));
        }
        private void threeChannelPictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (this.threeChannelPictureBox.Image == null)
                e.Graphics.DrawString(channelText, new Font("Arial", 12), Brushes.White, new PointF(this.threeChannelPictureBox.Width / 2f - 90, this.threeChannelPictureBox.Height / 2f - 4));
        }
        private void fourChannelPictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (this.fourChannelPictureBox.Image == null)
                e.Graphics.DrawString(channelText, new Font("Arial", 12), Brushes.White, new PointF(this.fourChannelPictureBox.Width / 2f - 90, this.fourChannelPictureBox.Height / 2f - 4));
        }

        /// <summary>
        /// Builds a new list of five colours on each access; the tracks use the first four.
        /// </summary>
        private List<Color> GetChannelColors
        {
            get
            {
                return new List<Color>()
                {
                    Color.Red,
                    Color.Blue,
                    Color.Yellow,
                    Color.Green,
                    Color.Orange
                };
            }
        }

        /// <summary>
        /// A click on the timeline seeks to that time and leaves follow mode, so a later reload
        /// keeps the chosen cursor.
        /// </summary>
        private void timeLine1_ValueMouseClick(object sender, int value, DateTime currentDate)
        {
            this.positionSelected = GotoType.None;
            this.chkAutoUpdate.Checked = false;
            this.startDate = currentDate;

            this.UploadImages();
        }

        /// <summary>
        /// Tag holds the box last pressed, set by the shared MouseDown handler. The proposed name
        /// is the camera number followed by startDate as day_month_year_hour_minute_second with a
        /// .jpg extension. Nothing opens when that channel has no image.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (contextMenuStrip1.Tag == null) return;
            if (contextMenuStrip1.Tag == this.oneChannelPictureBox)
            {
                if (this.currentImages[0] == null) return;
                saveFileDialog1.FileName = string.Format("camera1_{0:dd_MM_yy_HH_mm_ss}.jpg", startDate);
            }
            else if (contextMenuStrip1.Tag == this.twoChannelPictureBox)
            {
                if (this.currentImages[1] == null) return;
                saveFileDialog1.FileName = string.Format("camera2_{0:dd_MM_yy_HH_mm_ss}.jpg", startDate);
            }
            else if (contextMenuStrip1.Tag == this.threeChannelPictureBox)
            {
                if (this.currentImages[2] == null) return;
                saveFileDialog1.FileName = string.Format("camera3_{0:dd_MM_yy_HH_mm_ss}.jpg", startDate);
            }
            else if (contextMenuStrip1.Tag == this.fourChannelPictureBox)
            {
                if (this.currentImages[3] == null) return;
                saveFileDialog1.FileName = string.Format("camera4_{0:dd_MM_yy_HH_mm_ss}.jpg", startDate);
            }

            saveFileDialog1.ShowDialog(Renvolix.Monitoring.Core.Cache.AppInstance);
        }

        /// <summary>
        /// Shared by all four boxes; it runs before the context menu opens, so Tag names the box
        /// that was clicked.
        /// </summary>
        private void twoChannelPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1.Tag = sender;
        }

        /// <summary>
        /// Picks the image of the box stored in Tag and saves a Bitmap copy as JPEG; errors while
        /// saving are ignored.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            Image image = null;
            if (contextMenuStrip1.Tag == this.oneChannelPictureBox)
                image = this.currentImages[0];
            else if (contextMenuStrip1.Tag == this.twoChannelPictureBox)
                image = this.currentImages[1];
            else if (contextMenuStrip1.Tag == this.threeChannelPictureBox)
                image = this.currentImages[2];
            else if (contextMenuStrip1.Tag == this.fourChannelPictureBox)
                image = this.currentImages[3];

            if (image != null)
            {
                try
                {
                    var bitmap = new Bitmap(image);
                    bitmap.Save(saveFileDialog1.FileName, ImageFormat.Jpeg);
                }
                catch { }
            }
        }

        /// <summary>
        /// Checking it switches to follow mode and jumps to the last loaded record; unchecking
        /// leaves the cursor and only stops later reloads from jumping.
        /// </summary>
        private void chkAutoUpdate_CheckedChanged_1(object sender, EventArgs e)
        {
            if (chkAutoUpdate.Checked)
            {
                this.positionSelected = GotoType.Last;
                this.ToLast();
                this.ShowImage();
            }
            else
                this.positionSelected = GotoType.None;
        }

        /// <summary>
        /// Narrows the timeline to record times within five minutes either side of the cursor.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (entity != null && video != null)
            {
                var _countrr = video.Where(x => x.ActionDate >= startDate.AddMinutes(-5) && x.ActionDate <= startDate.AddMinutes(5)).Select(x => x.ActionDate).ToList();

                timeLine1.Maximum = _countrr.Count;
                timeLine1.Dates = _countrr;
                timeLine1.Date = startDate;
                this.timeLine1.Refresh();


            }
        }

        /// <summary>
        /// Level 0 spans the whole interval and level 1 spans six hours either side of the cursor.
        /// Levels 2, 3 and 4 keep only record times within 120, 60 or 15 minutes of it; at level 4
        /// with the cursor at 12:00 that is 11:45 to 12:15 inclusive. A null video counts as empty,
        /// and the timeline maximum equals the number of dates kept.
        /// </summary>
        private void SetZoomTileLine()
        {
            btnPlus.Enabled = _zoom != 4;
            btnMinus.Enabled = _zoom != 0;
            List<DateTime> _countrr = new List<DateTime>();
            switch (_zoom)
            {
                case 0:
                    _countrr = this.timeInterval.CalculateRangeForTrackBar(2);
                    break;
                case 1:
                    _countrr = new TimeInterval(startDate.AddHours(-6), startDate.AddHours(6)).CalculateRangeForTrackBar(1);
                    break;
                case 2:
                    _countrr = (video ?? Enumerable.Empty<Renvolix.Monitoring.Core.b2b.TransportVideo>()).Where(x => x.ActionDate >= startDate.AddMinutes(-120) && x.ActionDate <= startDate.AddMinutes(120)).Select(x => x.ActionDate).ToList();
                    break;
                case 3:
                    _countrr = (video ?? Enumerable.Empty<Renvolix.Monitoring.Core.b2b.TransportVideo>()).Where(x => x.ActionDate >= startDate.AddMinutes(-60) && x.ActionDate <= startDate.AddMinutes(60)).Select(x => x.ActionDate).ToList();
                    break;
                case 4:
                    _countrr = (video ?? Enumerable.Empty<Renvolix.Monitoring.Core.b2b.TransportVideo>()).Where(x => x.ActionDate >= startDate.AddMinutes(-15) && x.ActionDate <= startDate.AddMinutes(15)).Select(x => x.ActionDate).ToList();
                    break;
            }
            timeLine1.Maximum = _countrr.Count;
            timeLine1.Dates = _countrr;
            timeLine1.Date = startDate;
            this.timeLine1.Refresh();
        }

        /// <summary>
        /// The range check mirrors the button enabling, so zoom stays between 0 and 4.
        /// </summary>
        private void btnPlus_Click(object sender, EventArgs e)
        {
            if (_zoom < 4)
            {
                _zoom++;
                SetZoomTileLine();
            }
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (_zoom > 0)
            {
                _zoom--;
                this.SetZoomTileLine();
            }
        }
    }
}
