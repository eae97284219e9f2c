namespace Renvolix.TELRILIX.Monitoring.Controls.Transport.Info
{
    partial class ImageCamera
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            lblNumber = new DevExpress.XtraEditors.LabelControl();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // lblNumber
            // 
            lblNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblNumber.Appearance.ForeColor = System.Drawing.Color.White;
            lblNumber.Appearance.Options.UseFont = true;
            lblNumber.Appearance.Options.UseForeColor = true;
            lblNumber.Appearance.Options.UseTextOptions = true;
            lblNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblNumber.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblNumber.Location = new System.Drawing.Point(0, 288);
            lblNumber.Name = "lblNumber";
            lblNumber.Padding = new System.Windows.Forms.Padding(4);
            lblNumber.Size = new System.Drawing.Size(352, 21);
            lblNumber.TabIndex = 16;
            lblNumber.Text = "Название";
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(352, 288);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // 
            // ImageCamera
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pictureBox1);
            Controls.Add(lblNumber);
            Name = "ImageCamera";
            Size = new System.Drawing.Size(352, 309);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblNumber;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
