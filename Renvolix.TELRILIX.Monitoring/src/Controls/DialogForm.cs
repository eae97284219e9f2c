using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.TELRILIX.Monitoring.Controls
{
    /// <summary>
    /// Represents a user-defined dialog window.
    /// </summary>
    public class DialogForm : DevExpress.XtraEditors.XtraForm
    {
        public BaseControl control;
        /// <summary>
        /// Displays a control in a window, either modal or modeless.
        /// </summary>
        /// <typeparam name="T" value="A class derived from ViewControl.">Control to embed into the window.</typeparam>
        /// <param name="item" value="">Object that takes as context in the control.</param>
        /// <param name="edit" value="true">true: Allow the control edit. false: Displays the control in read-only mode.</param>
        /// <param name="title">Title of the control and the window.</param>
        /// <param name="modal">true: Shows the window as a modal dialog. false: Shows the window modeless.</param>
        /// <returns>true if the modal dialog was accepted or the window was shown modeless; otherwise false.</returns>
        public static bool EditEntity<T>(Entity item, bool edit, string title, bool modal) where T : ViewControl, new()
        {
            // The title must be set before the form is built, because the constructor copies it
            // into the window caption.
            T control = new T();
            control.Title = title;
            if (modal)
            {
                DialogForm w = new DialogForm(control, item, edit);
                return w.ShowDialog(MainForm.SingleInstance) == DialogResult.OK;
            }
            else
            {
                DialogForm w = new DialogForm(control, item, edit);
                w.Show(MainForm.SingleInstance);
                // Returns before any editing happens, so true here says nothing about a save.
                return true;
            }
        }

        public static bool EditEntity<T>(Entity item, bool edit) where T : ViewControl, new()
        {
                // Defaults to an untitled modal dialog.
                return EditEntity<T>(item, edit, string.Empty, true);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the DialogForm class.
        /// </summary>
        /// <param name="control">Control to embed into the window.</param>
        /// <param name="item">Object that takes control as its context.</param>
        public DialogForm(BaseControl control, Entity item)
        {

            InitializeComponent();
            this.control = control;
            this.control.IsWindow = true;
            this.control.SetCommand(CommandEventArgs.DataBind(item));
            // Empty Id or null item means a new record, so it opens in edit mode; the
            // three-argument constructor runs after this and overrides it with its edit flag.
            this.control.EditMode = (item == null || item.Id == Guid.Empty);

            // Adjust to control size
            this.Size = new Size(control.Width + 5, control.Height + 25);

            // The control's size is read before docking; once it fills the form, its size follows
            // the window.
            control.Command += new EventHandler<CommandEventArgs>(control_Command);

            // Fix control layout
            control.Dock = DockStyle.Fill;
            this.Controls.Add(control);
            this.Text = control.Title;
            if (Program.typeApplication == (int)AppType.StandAlone)
                this.Icon = Telrilix.Images.trackGPS;
            this.FormClosing += DialogForm_FormClosing;
        }

        private void DialogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user-initiated closes are blocked by unsaved changes; closes from code, the
            // owner form or application exit go through regardless of CanLeave.
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
                e.Cancel = !control.CanLeave;
        }

        /// <summary>
        /// Initializes a new instance of the DialogForm class.
        /// </summary>
        /// <param name="control">Control to embed into the window.</param>
        /// <param name="item">Object that takes control as its context.</param>
        /// <param name="edit">Indicates whether control must allow edit or display item in read-only mode.</param>
        public DialogForm(BaseControl control, Entity item, bool edit)
            : this(control, item)
        {

            control.ReadOnly = !edit;
            // Runs after the chained constructor, so the caller's flag replaces the Id-based
            // EditMode.
            control.EditMode = edit;
        }

        /// <summary>
        /// Processes a dialog key, returning whether or not keydata is a dialog key.
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                // Exact match, so Ctrl+Shift+Enter or Alt+Ctrl+Enter fall through to the base
                // handling.
                case Keys.Enter | Keys.Control:
                    control.SetCommand("Save");
                    // Base is skipped, so the form's own AcceptButton/CancelButton handling never
                    // sees these keys; returning false passes the key on to the focused control.
                    return false;
                case Keys.Escape:
                    control.SetCommand("Cancel");
                    return false;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void control_Command(object sender, CommandEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogForm));
            this.SuspendLayout();
            // 
            // DialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 381);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DialogForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DialogForm";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
