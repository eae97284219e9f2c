using System;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer;



namespace Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer
{
    public class PlayerMenu : BaseControl
    {
        DevExpress.XtraEditors.LabelControl speedLabel;

        public DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl;


        public MyButton pauseButton;
        public MyButton playButton;
        public MyButton stopButton;
        public MyButton backwardButton;
        public MyButton forwardButton;

        public delegate void SpeedValueArgs(double speed);
        public event SpeedValueArgs SpeedValueChanged;

        public bool IsPaused
        {
            get
            {
                return pauseButton.Image == Images.pause_on;
            }
        }
        public bool IsPlayed
        {
            get
            {
                return playButton.Image == Images.play_on;
            }
        }

        bool trackDraggeble = false;

        #region Constructor

        public PlayerMenu()
        {
            InitializeComponent();
            pauseButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            playButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            stopButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            backwardButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            forwardButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;


            playButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            playButton.Appearance.ForeColor = Color.Transparent;
            playButton.Appearance.BackColor = Color.Transparent;
            playButton.Appearance.BackColor2 = Color.Transparent;
            playButton.Appearance.BorderColor = Color.Transparent;
            playButton.Image = Images.play;
            playButton.ImageLocation = ImageLocation.MiddleCenter;
            playButton.Text = "";

            stopButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            stopButton.Appearance.ForeColor = Color.Transparent;
            stopButton.Appearance.BackColor = Color.Transparent;
            stopButton.Appearance.BackColor2 = Color.Transparent;
            stopButton.Appearance.BorderColor = Color.Transparent;
            stopButton.Image = Images.stop;
            stopButton.ImageLocation = ImageLocation.MiddleCenter;
            stopButton.Text = "";

            pauseButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            pauseButton.Appearance.ForeColor = Color.Transparent;
            pauseButton.Appearance.BackColor = Color.Transparent;
            pauseButton.Appearance.BackColor2 = Color.Transparent;
            pauseButton.Appearance.BorderColor = Color.Transparent;
            pauseButton.Image = Images.pause;
            pauseButton.ImageLocation = ImageLocation.MiddleCenter;
            pauseButton.Text = "";

            backwardButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            backwardButton.Appearance.ForeColor = Color.Transparent;
            backwardButton.Appearance.BackColor = Color.Transparent;
            backwardButton.Appearance.BackColor2 = Color.Transparent;
            backwardButton.Appearance.BorderColor = Color.Transparent;
            backwardButton.Image = Images.backward;
            backwardButton.ImageLocation = ImageLocation.MiddleCenter;
            backwardButton.Text = "";

            forwardButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            forwardButton.Appearance.ForeColor = Color.Transparent;
            forwardButton.Appearance.BackColor = Color.Transparent;
            forwardButton.Appearance.BackColor2 = Color.Transparent;
            forwardButton.Appearance.BorderColor = Color.Transparent;
            forwardButton.Image = Images.forward;
            forwardButton.ImageLocation = ImageLocation.MiddleCenter;
            forwardButton.Text = "";

            zoomTrackBarControl.LookAndFeel.SetSkinStyle("DevExpress Dark Style");
            zoomTrackBarControl.Value = 0;
        }
        #endregion

        #region Image Operations

        System.Drawing.Image ResizeImg(System.Drawing.Image b, int nWidth, int nHeight)
        {


            System.Drawing.Image newimage = new System.Drawing.Bitmap(nWidth, nHeight);
            using (System.Drawing.Graphics gp = System.Drawing.Graphics.FromImage(newimage))
            {
                gp.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                gp.DrawImage(b, 0, 0, nWidth, nHeight);
                gp.Dispose();
            }
            
            return newimage;
        }


        public void DefaultImage()
        {
            playButton.Image= Images.play;
            pauseButton.Image= Images.pause;
        }

        #endregion


        #region Events

        private void pauseButton_Click(object sender, EventArgs e)
        {
            DefaultImage();
            pauseButton.Image = Images.pause_on;
        }

        private void playButton_Click(object sender, EventArgs e)
        {
            DefaultImage();
            playButton.Image = Images.play_on;
        }

        private void backwardButton_MouseDown(object sender, MouseEventArgs e)
        {
            backwardButton.Image = Images.backward_on;
        }

        private void backwardButton_MouseUp(object sender, MouseEventArgs e)
        {
            backwardButton.Image = Images.backward;
        }

        private void forwardButton_MouseDown(object sender, MouseEventArgs e)
        {
            forwardButton.Image = Images.forward_on;
        }

        private void forwardButton_MouseUp(object sender, MouseEventArgs e)
        {
             forwardButton.Image = Images.forward;
        }

        private void zoomTrackBarControl_ValueChanged(object sender, EventArgs e)
        {
            int k = zoomTrackBarControl.Value;
            double d = Math.Pow(2, k);

            if (d == 0.25)
                speedLabel.Text = "1/4X";
            else if (d == 0.5)
                speedLabel.Text = "1/2X";
            else if (d == 1)
                speedLabel.Text = "1X";
            else if (d == 2)
                speedLabel.Text = "2X";
            else if (d == 4)
                speedLabel.Text = "4X";

            if (SpeedValueChanged != null)
            {
                SpeedValueChanged(d);
            }
        }

        private void zoomTrackBarControl_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs datEventArgs = DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e);

            if (e.Button == MouseButtons.Left)
            {
                DevExpress.XtraEditors.ViewInfo.ZoomTrackBarViewInfo trackInfo = zoomTrackBarControl.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.ZoomTrackBarViewInfo;

                if (trackInfo.HotInfo.ZoomHitTest == DevExpress.XtraEditors.ViewInfo.ZoomTrackBarHitTest.ZoomIn)
                {
                    zoomTrackBarControl.Value += (zoomTrackBarControl.Value == zoomTrackBarControl.Properties.Maximum) ? 0 : 1;
                }
                else if (trackInfo.HotInfo.ZoomHitTest == DevExpress.XtraEditors.ViewInfo.ZoomTrackBarHitTest.ZoomOut)
                {
                    zoomTrackBarControl.Value -= (zoomTrackBarControl.Value == zoomTrackBarControl.Properties.Minimum) ? 0 : 1;
                }
                else if (trackInfo.HotInfo.ZoomHitTest == DevExpress.XtraEditors.ViewInfo.ZoomTrackBarHitTest.Thumb)
                {
                    trackDraggeble = true;
                }
            }
        }

        private void stopButton_MouseDown(object sender, MouseEventArgs e)
        {
            stopButton.Image = Images.stop_on;
        }

        private void stopButton_MouseUp(object sender, MouseEventArgs e)
        {
            DefaultImage();
            stopButton.Image = Images.stop;
        }

        private void zoomTrackBarControl_MouseUp(object sender, MouseEventArgs e)
        {
            trackDraggeble = false;
        }

        private void zoomTrackBarControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (trackDraggeble && e.Button == MouseButtons.Left)
            {
                DevExpress.XtraEditors.ViewInfo.ZoomTrackBarViewInfo trackInfo = zoomTrackBarControl.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.ZoomTrackBarViewInfo;

                zoomTrackBarControl.Value = trackInfo.ValueFromPoint(e.Location);
            }
        }

        private void PlayerMenu_SizeChanged(object sender, EventArgs e)
        {
            PlayerMenu menu = sender as PlayerMenu;

            if(menu != null)
            {
                int offset = menu.Width/3;
                int top = menu.Height/4;
                pauseButton.Location = new Point(offset, top);
                playButton.Location = new Point(pauseButton.Location.X + 50, 00);
                stopButton.Location = new Point(playButton.Location.X + 80, top);
                backwardButton.Location = new Point(stopButton.Location.X + 50, top);
                forwardButton.Location = new Point(backwardButton.Location.X + 50, top);
                zoomTrackBarControl.Location = new Point(forwardButton.Location.X + 50, top+5);
                speedLabel.Location = new Point(zoomTrackBarControl.Location.X+150, top+5);
                zoomTrackBarControl.LookAndFeel.SetSkinStyle("DevExpress Dark Style");
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayerMenu));
            this.zoomTrackBarControl = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.speedLabel = new DevExpress.XtraEditors.LabelControl();
            this.forwardButton = new MyButton();
            this.backwardButton = new MyButton();
            this.stopButton = new MyButton();
            this.playButton = new MyButton();
            this.pauseButton = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // zoomTrackBarControl
            // 
            this.zoomTrackBarControl.EditValue = -2;
            this.zoomTrackBarControl.Location = new System.Drawing.Point(324, 20);
            this.zoomTrackBarControl.Name = "zoomTrackBarControl";
            this.zoomTrackBarControl.Properties.LargeChange = 1;
            this.zoomTrackBarControl.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.zoomTrackBarControl.Properties.Maximum = 2;
            this.zoomTrackBarControl.Properties.Middle = 5;
            this.zoomTrackBarControl.Properties.Minimum = -2;
            this.zoomTrackBarControl.Properties.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.HideWhenMouseLeaves;
            this.zoomTrackBarControl.Size = new System.Drawing.Size(142, 23);
            this.zoomTrackBarControl.TabIndex = 6;
            this.zoomTrackBarControl.Value = -2;
            this.zoomTrackBarControl.ValueChanged += new System.EventHandler(this.zoomTrackBarControl_ValueChanged);
            this.zoomTrackBarControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.zoomTrackBarControl_MouseDown);
            this.zoomTrackBarControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zoomTrackBarControl_MouseMove);
            this.zoomTrackBarControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.zoomTrackBarControl_MouseUp);
            // 
            // speedLabel
            // 
            this.speedLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.speedLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.speedLabel.Location = new System.Drawing.Point(474, 22);
            this.speedLabel.Name = "speedLabel";
            this.speedLabel.Size = new System.Drawing.Size(18, 19);
            this.speedLabel.TabIndex = 5;
            this.speedLabel.Text = "1X";
            // 
            // forwardButton
            // 
            this.forwardButton.AllowFocus = false;
            this.forwardButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.forwardButton.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.forwardButton.Appearance.BorderColor = System.Drawing.Color.Black;
            this.forwardButton.Appearance.ForeColor = System.Drawing.Color.White;
            this.forwardButton.Appearance.Options.UseBackColor = true;
            this.forwardButton.Appearance.Options.UseBorderColor = true;
            this.forwardButton.Appearance.Options.UseForeColor = true;
            this.forwardButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.forwardButton.Location = new System.Drawing.Point(273, 15);
            this.forwardButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.forwardButton.Name = "forwardButton";
            this.forwardButton.Size = new System.Drawing.Size(32, 32);
            this.forwardButton.TabIndex = 4;
            this.forwardButton.Text = "simpleButton1";
            this.forwardButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.forwardButton_MouseDown);
            this.forwardButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.forwardButton_MouseUp);
            // 
            // backwardButton
            // 
            this.backwardButton.AllowFocus = false;
            this.backwardButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.backwardButton.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.backwardButton.Appearance.BorderColor = System.Drawing.Color.Black;
            this.backwardButton.Appearance.ForeColor = System.Drawing.Color.White;
            this.backwardButton.Appearance.Options.UseBackColor = true;
            this.backwardButton.Appearance.Options.UseBorderColor = true;
            this.backwardButton.Appearance.Options.UseForeColor = true;
            this.backwardButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.backwardButton.Location = new System.Drawing.Point(216, 16);
            this.backwardButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.backwardButton.Name = "backwardButton";
            this.backwardButton.Size = new System.Drawing.Size(32, 32);
            this.backwardButton.TabIndex = 3;
            this.backwardButton.Text = "simpleButton1";
            this.backwardButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.backwardButton_MouseDown);
            this.backwardButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.backwardButton_MouseUp);
            // 
            // stopButton
            // 
            this.stopButton.AllowFocus = false;
            this.stopButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.stopButton.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.stopButton.Appearance.BorderColor = System.Drawing.Color.Black;
            this.stopButton.Appearance.ForeColor = System.Drawing.Color.White;
            this.stopButton.Appearance.Options.UseBackColor = true;
            this.stopButton.Appearance.Options.UseBorderColor = true;
            this.stopButton.Appearance.Options.UseForeColor = true;
            this.stopButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.stopButton.Location = new System.Drawing.Point(160, 16);
            this.stopButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(32, 32);
            this.stopButton.TabIndex = 2;
            this.stopButton.Text = "simpleButton1";
            this.stopButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.stopButton_MouseDown);
            this.stopButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.stopButton_MouseUp);
            // 
            // playButton
            // 
            this.playButton.AllowFocus = false;
            this.playButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.playButton.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.playButton.Appearance.BorderColor = System.Drawing.Color.Black;
            this.playButton.Appearance.ForeColor = System.Drawing.Color.White;
            this.playButton.Appearance.Options.UseBackColor = true;
            this.playButton.Appearance.Options.UseBorderColor = true;
            this.playButton.Appearance.Options.UseForeColor = true;
            this.playButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.playButton.Location = new System.Drawing.Point(76, 0);
            this.playButton.Name = "playButton";
            this.playButton.Size = new System.Drawing.Size(64, 64);
            this.playButton.TabIndex = 1;
            this.playButton.Text = "simpleButton1";
            this.playButton.Click += new System.EventHandler(this.playButton_Click);
            // 
            // pauseButton
            // 
            this.pauseButton.AllowFocus = false;
            this.pauseButton.Appearance.BackColor = System.Drawing.Color.Green;
            this.pauseButton.Appearance.BackColor2 = System.Drawing.Color.Green;
            this.pauseButton.Appearance.BorderColor = System.Drawing.Color.Green;
            this.pauseButton.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.pauseButton.Appearance.Options.UseBackColor = true;
            this.pauseButton.Appearance.Options.UseBorderColor = true;
            this.pauseButton.Appearance.Options.UseForeColor = true;
            this.pauseButton.BackgroundImage = Images.player_back;
            this.pauseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pauseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.pauseButton.Location = new System.Drawing.Point(22, 15);
            this.pauseButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pauseButton.Name = "pauseButton";
            this.pauseButton.Size = new System.Drawing.Size(32, 32);
            this.pauseButton.TabIndex = 0;
            this.pauseButton.Text = "simpleButton1";
            this.pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
            // 
            // PlayerMenu
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Images.player_back;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Controls.Add(this.zoomTrackBarControl);
            this.Controls.Add(this.speedLabel);
            this.Controls.Add(this.forwardButton);
            this.Controls.Add(this.backwardButton);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.playButton);
            this.Controls.Add(this.pauseButton);
            this.DoubleBuffered = true;
            this.Name = "PlayerMenu";
            this.Size = new System.Drawing.Size(510, 64);
            this.SizeChanged += new System.EventHandler(this.PlayerMenu_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
