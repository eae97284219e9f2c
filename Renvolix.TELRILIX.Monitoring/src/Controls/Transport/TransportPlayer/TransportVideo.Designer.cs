namespace Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer
{
    partial class TransportVideo
    {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransportVideo));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chkAutoUpdate = new System.Windows.Forms.CheckBox();
            this.infoText = new DevExpress.XtraEditors.LabelControl();
            this.currentDate = new DevExpress.XtraEditors.LabelControl();
            this.channelCombobox = new System.Windows.Forms.ComboBox();
            this.dateNavigator = new DevExpress.XtraScheduler.DateNavigator();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fourChannelPictureBox = new System.Windows.Forms.PictureBox();
            this.twoChannelPictureBox = new System.Windows.Forms.PictureBox();
            this.oneChannelPictureBox = new System.Windows.Forms.PictureBox();
            this.threeChannelPictureBox = new System.Windows.Forms.PictureBox();
            this.playerMenu1 = new PlayerMenu();
            this.timeLine1 = new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine.TimeLine();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPlus = new System.Windows.Forms.Button();
            this.btnMinus = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fourChannelPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twoChannelPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oneChannelPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.threeChannelPictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageStatus
            // 
            this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(187, 26);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem1.Text = "Сохранить картинку";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "image";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.Color.Black;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.timeLine1);
            this.splitContainerControl1.Panel2.Controls.Add(this.panel1);
            this.splitContainerControl1.Panel2.MinSize = 190;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1075, 691);
            this.splitContainerControl1.SplitterPosition = 503;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.chkAutoUpdate);
            this.splitContainerControl2.Panel1.Controls.Add(this.infoText);
            this.splitContainerControl2.Panel1.Controls.Add(this.currentDate);
            this.splitContainerControl2.Panel1.Controls.Add(this.channelCombobox);
            this.splitContainerControl2.Panel1.Controls.Add(this.dateNavigator);
            this.splitContainerControl2.Panel1.MinSize = 200;
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl2.Panel2.Controls.Add(this.playerMenu1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1075, 491);
            this.splitContainerControl2.SplitterPosition = 200;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // chkAutoUpdate
            // 
            this.chkAutoUpdate.AutoSize = true;
            this.chkAutoUpdate.ForeColor = System.Drawing.Color.White;
            this.chkAutoUpdate.Location = new System.Drawing.Point(3, 225);
            this.chkAutoUpdate.Name = "chkAutoUpdate";
            this.chkAutoUpdate.Size = new System.Drawing.Size(111, 17);
            this.chkAutoUpdate.TabIndex = 4;
            this.chkAutoUpdate.Text = "Автообновление";
            this.chkAutoUpdate.UseVisualStyleBackColor = true;
            this.chkAutoUpdate.CheckedChanged += new System.EventHandler(this.chkAutoUpdate_CheckedChanged_1);
            // 
            // infoText
            // 
            this.infoText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.infoText.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.infoText.Appearance.ForeColor = System.Drawing.Color.White;
            this.infoText.Appearance.Options.UseFont = true;
            this.infoText.Appearance.Options.UseForeColor = true;
            this.infoText.Location = new System.Drawing.Point(18, 400);
            this.infoText.Name = "infoText";
            this.infoText.Size = new System.Drawing.Size(0, 18);
            this.infoText.TabIndex = 3;
            // 
            // currentDate
            // 
            this.currentDate.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.currentDate.Appearance.ForeColor = System.Drawing.Color.White;
            this.currentDate.Appearance.Options.UseFont = true;
            this.currentDate.Appearance.Options.UseForeColor = true;
            this.currentDate.Location = new System.Drawing.Point(18, 262);
            this.currentDate.Name = "currentDate";
            this.currentDate.Size = new System.Drawing.Size(0, 18);
            this.currentDate.TabIndex = 2;
            // 
            // channelCombobox
            // 
            this.channelCombobox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.channelCombobox.FormattingEnabled = true;
            this.channelCombobox.Items.AddRange(new object[] {
            "Все",
            "Камера 1",
            "Камера 2",
            "Камера 3",
            "Камера 4"});
            this.channelCombobox.Location = new System.Drawing.Point(3, 198);
            this.channelCombobox.Name = "channelCombobox";
            this.channelCombobox.Size = new System.Drawing.Size(191, 21);
            this.channelCombobox.TabIndex = 1;
            this.channelCombobox.SelectedIndexChanged += new System.EventHandler(this.channelCombobox_SelectedIndexChanged);
            // 
            // dateNavigator
            // 
            this.dateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNavigator.DateTime = new System.DateTime(2017, 4, 17, 0, 0, 0, 0);
            this.dateNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateNavigator.EditValue = new System.DateTime(2017, 4, 17, 0, 0, 0, 0);
            this.dateNavigator.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateNavigator.Location = new System.Drawing.Point(0, 0);
            this.dateNavigator.Name = "dateNavigator";
            this.dateNavigator.Size = new System.Drawing.Size(200, 184);
            this.dateNavigator.TabIndex = 0;
            this.dateNavigator.CustomDrawDayNumberCell += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.dateNavigator_CustomDrawDayNumberCell);
            this.dateNavigator.EditDateModified += new System.EventHandler(this.dateNavigator_EditDateModified);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.fourChannelPictureBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.twoChannelPictureBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.oneChannelPictureBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.threeChannelPictureBox, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(865, 427);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // fourChannelPictureBox
            // 
            this.fourChannelPictureBox.BackColor = System.Drawing.Color.Black;
            this.fourChannelPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fourChannelPictureBox.ContextMenuStrip = this.contextMenuStrip1;
            this.fourChannelPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fourChannelPictureBox.Location = new System.Drawing.Point(435, 216);
            this.fourChannelPictureBox.Name = "fourChannelPictureBox";
            this.fourChannelPictureBox.Size = new System.Drawing.Size(427, 208);
            this.fourChannelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fourChannelPictureBox.TabIndex = 4;
            this.fourChannelPictureBox.TabStop = false;
            this.fourChannelPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.fourChannelPictureBox_Paint);
            this.fourChannelPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.twoChannelPictureBox_MouseDown);
            // 
            // twoChannelPictureBox
            // 
            this.twoChannelPictureBox.BackColor = System.Drawing.Color.Black;
            this.twoChannelPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.twoChannelPictureBox.ContextMenuStrip = this.contextMenuStrip1;
            this.twoChannelPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.twoChannelPictureBox.Location = new System.Drawing.Point(435, 3);
            this.twoChannelPictureBox.Name = "twoChannelPictureBox";
            this.twoChannelPictureBox.Size = new System.Drawing.Size(427, 207);
            this.twoChannelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.twoChannelPictureBox.TabIndex = 2;
            this.twoChannelPictureBox.TabStop = false;
            this.twoChannelPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.twoChannelPictureBox_Paint);
            this.twoChannelPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.twoChannelPictureBox_MouseDown);
            // 
            // oneChannelPictureBox
            // 
            this.oneChannelPictureBox.BackColor = System.Drawing.Color.Black;
            this.oneChannelPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oneChannelPictureBox.ContextMenuStrip = this.contextMenuStrip1;
            this.oneChannelPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oneChannelPictureBox.Location = new System.Drawing.Point(3, 3);
            this.oneChannelPictureBox.Name = "oneChannelPictureBox";
            this.oneChannelPictureBox.Size = new System.Drawing.Size(426, 207);
            this.oneChannelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.oneChannelPictureBox.TabIndex = 0;
            this.oneChannelPictureBox.TabStop = false;
            this.oneChannelPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.oneChannelPictureBox_Paint);
            this.oneChannelPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.twoChannelPictureBox_MouseDown);
            // 
            // threeChannelPictureBox
            // 
            this.threeChannelPictureBox.BackColor = System.Drawing.Color.Black;
            this.threeChannelPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.threeChannelPictureBox.ContextMenuStrip = this.contextMenuStrip1;
            this.threeChannelPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.threeChannelPictureBox.Location = new System.Drawing.Point(3, 216);
            this.threeChannelPictureBox.Name = "threeChannelPictureBox";
            this.threeChannelPictureBox.Size = new System.Drawing.Size(426, 208);
            this.threeChannelPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.threeChannelPictureBox.TabIndex = 3;
            this.threeChannelPictureBox.TabStop = false;
            this.threeChannelPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.threeChannelPictureBox_Paint);
            this.threeChannelPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.twoChannelPictureBox_MouseDown);
            // 
            // playerMenu1
            // 
            this.playerMenu1.AllowEdit = true;
            this.playerMenu1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.playerMenu1.Appearance.Options.UseBackColor = true;
            this.playerMenu1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("playerMenu1.BackgroundImage")));
            this.playerMenu1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.playerMenu1.CanDelete = false;
            this.playerMenu1.CurrentItem = null;
            this.playerMenu1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.playerMenu1.EditMode = false;
            this.playerMenu1.IsActive = false;
            this.playerMenu1.IsWindow = false;
            this.playerMenu1.Location = new System.Drawing.Point(0, 427);
            this.playerMenu1.Name = "playerMenu1";
            this.playerMenu1.ReadOnly = false;
            this.playerMenu1.Size = new System.Drawing.Size(865, 64);
            this.playerMenu1.TabIndex = 1;
            this.playerMenu1.Title = null;
            // 
            // timeLine1
            // 
            this.timeLine1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.timeLine1.Dates = ((System.Collections.Generic.List<System.DateTime>)(resources.GetObject("timeLine1.Dates")));
            this.timeLine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeLine1.Location = new System.Drawing.Point(0, 0);
            this.timeLine1.Name = "timeLine1";
            this.timeLine1.ScaleHeight = 5;
            this.timeLine1.Size = new System.Drawing.Size(1039, 190);
            this.timeLine1.TabIndex = 0;
            this.timeLine1.Text = "timeLine1";
            this.timeLine1.TrackHeight = 30;
            this.timeLine1.WidthLine = 0;
            this.timeLine1.ValueMouseClick += new Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine.AbsTimeLine.ValueChangedDelegate(this.timeLine1_ValueMouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPlus);
            this.panel1.Controls.Add(this.btnMinus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(1039, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(36, 190);
            this.panel1.TabIndex = 3;
            // 
            // btnPlus
            // 
            this.btnPlus.Location = new System.Drawing.Point(3, 3);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(30, 23);
            this.btnPlus.TabIndex = 1;
            this.btnPlus.Text = "+";
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.Location = new System.Drawing.Point(3, 32);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(30, 23);
            this.btnMinus.TabIndex = 2;
            this.btnMinus.Text = "-";
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // TransportVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "TransportVideo";
            this.Size = new System.Drawing.Size(1075, 691);
            this.Load += new System.EventHandler(this.TransportVideoNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            this.splitContainerControl2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fourChannelPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twoChannelPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oneChannelPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.threeChannelPictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        private System.Windows.Forms.PictureBox oneChannelPictureBox;
        private PlayerMenu playerMenu1;
        private System.Windows.Forms.ComboBox channelCombobox;
        private DevExpress.XtraEditors.LabelControl infoText;
        private DevExpress.XtraEditors.LabelControl currentDate;
        private System.Windows.Forms.PictureBox fourChannelPictureBox;
        private System.Windows.Forms.PictureBox threeChannelPictureBox;
        private System.Windows.Forms.PictureBox twoChannelPictureBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.CheckBox chkAutoUpdate;
        private Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportPlayer.TimeLine.TimeLine timeLine1;
        private System.Windows.Forms.Button btnMinus;
        private System.Windows.Forms.Button btnPlus;
        private System.Windows.Forms.Panel panel1;
    }
}
