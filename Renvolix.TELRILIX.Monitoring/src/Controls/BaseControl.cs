/*
 * A base editor control that shows one entity, turns named commands into data operations, and adds
 * clear, browse, help and call buttons to DevExpress editors. SetCommand is the entry point:
 * selection and bind commands replace CurrentItem and call DataBind, Save validates and saves a
 * fresh copy of the item, Cancel and Delete call their hooks and close the parent form, and
 * Default restores user settings. Subclasses supply behaviour by overriding the virtual hooks and
 * EditMode, which this class only reads. Every editor button reports clicks to
 * control_ButtonClick, which picks the action by the button's Tag. EditMode and AllowEdit decide
 * whether those buttons are enabled.
 */
using System;
using System.Text;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Threading;

namespace Renvolix.TELRILIX.Monitoring.Controls
{
  /// <summary>
  /// Subclasses override DataBind, Save, ValidateData, Cancel, Delete and EditMode, and this class
  /// calls those hooks in response to the command names passed to SetCommand.
  /// </summary>
  public class BaseControl : DevExpress.XtraEditors.XtraUserControl, Renvolix.Monitoring.Core.ICommandControl
  {
    /// <summary>
    /// When true, bind commands are applied even in edit mode, and the Cancel command closes the
    /// form without calling Cancel or rebinding first.
    /// </summary>
    public bool IsWindow { get; set; }
    /// <summary>
    /// Only the Activate and Diactivate commands in SetCommand change this flag; nothing in this
    /// class reads it.
    /// </summary>
    public bool IsActive { get; set; }
    public virtual bool ReadOnly { get; set; }
    /// <summary>
    /// The constructor sets this to true; control_EditValueChanged uses it to enable or disable
    /// browse buttons.
    /// </summary>
    public virtual bool AllowEdit { get; set; }
    /// <summary>
    /// DefaultValue(true) only affects designer serialization; the auto-property itself starts as
    /// false until something sets it.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(true)]
    public bool CanDelete { get; set; }
    public string Title { get; set; }

    /// <summary>
    /// Replaced by the SelectedChanged and DataBind commands; the Save command copies it before
    /// handing it to Save.
    /// </summary>
    private Renvolix.Monitoring.Core.b2b.Entity currentItem = null;
    public virtual Renvolix.Monitoring.Core.b2b.Entity CurrentItem
    {
      get { return currentItem; }
      set { currentItem = value; }
    }

    #region Constructors

    /// <summary>
    /// The ru-RU culture is set on the calling thread before InitializeComponent, so it affects
    /// formatting for everything on that thread, not just this control.
    /// </summary>
    public BaseControl()
    {
      Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ru-RU");
      Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ru-RU");

      InitializeComponent();

      AllowEdit = true;
    }

    /// <summary>
    /// The base getter always returns false and the setter ignores its value, so the Save branch,
    /// the nullable buttons and the CanLeave prompt only take effect in subclasses that override
    /// this property.
    /// </summary>
    public virtual bool EditMode
    {
      get { return false; }
      set { }
    }

    #endregion

    #region Data

    public virtual void DataRefresh()
    {
    }

    public virtual void DataBind(Renvolix.Monitoring.Core.b2b.Entity item)
    {
    }

    /// <summary>
    /// The base version ignores update. SetCommand passes true when the new item has the same Id as
    /// the previous one, and also on Cancel.
    /// </summary>
    public virtual void DataBind(Renvolix.Monitoring.Core.b2b.Entity item, bool update)
    {
      DataBind(item);
    }

    public virtual bool ValidateData()
    {
      return true;
    }

    public virtual void Print()
    {
    }

    /// <summary>
    /// Builds a resource key from "Error: " plus the error message, for example "Error: Duplicate".
    /// If a text is found, it is formatted with Params, shown for the control and marked handled.
    /// If no text is found, Handled keeps its value. Null input returns false.
    /// </summary>
    protected virtual bool OnErrorSave(ErrorSaveEventArgs ex)
    {
      if (ex != null && !ex.Handled)
      {
        string message = Texts.ResourceManager.GetString("Error: " + ex.Message);
        if (!string.IsNullOrEmpty(message))
        {
          // When Params is null, the resource text is used as it is, so any braces in it are not
          // treated as format placeholders.
          message = ex.Params == null ? message : string.Format(message, ex.Params);

          ValidateError(ex.Control, message);

          ex.Handled = true;
        }
      }

      return (ex == null) ? false : ex.Handled;
    }

    public virtual bool Save(Renvolix.Monitoring.Core.b2b.Entity item)
    {
      return true;
    }

    public virtual void Cancel()
    {
    }

    public virtual void Delete()
    {
    }

    public virtual void SaveUserSettings()
    {
    }

    public virtual void RestoreUserSettings()
    {
    }

    /// <summary>
    /// The prompt appears only in edit mode outside the designer. Yes runs Save, No runs Cancel,
    /// and the third button runs neither. The result is read after that command has run, so failed
    /// validation or the third button keeps the user on the control.
    /// </summary>
    public virtual bool CanLeave
    {
      get
      {
        if (EditMode && !DesignMode)
        {
          DialogResult result = MessageBox.Show(this, "Сохранить изменения?", "Внимание!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
          if (result == DialogResult.Yes)
            SetCommand("Save");
          else if (result == DialogResult.No)
            SetCommand("Cancel");
        }

        return !EditMode;
      }
    }

    /// <summary>
    /// Formats the prompt with args and returns true only when the user picks Yes.
    /// </summary>
    public bool DeleteQuestion(string format, params string[] args)
    {
      return (XtraMessageBox.Show(string.Format(format, args), "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes);
    }

    /// <summary>
    /// Only DevExpress editors get the error icon, but the message box is shown for any control
    /// type.
    /// </summary>
    protected void ValidateError(Control control, string errorText)
    {
      if (control is BaseEdit)
      {
        dxErrorProvider1.SetError(control, errorText);
      }
      XtraMessageBox.Show(this.LookAndFeel, string.Format("{0}", errorText), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static void ShowError(string errorText)
    {
      XtraMessageBox.Show(string.Format("{0}", errorText), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static void ShowWarn(string errorText)
    {
      XtraMessageBox.Show(string.Format("{0}", errorText), "Внимание", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
    }

    public static void ShowInfo(string text)
    {
      XtraMessageBox.Show(string.Format("{0}", text), "Информация", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
    }

    public static bool ShowConfirmation(string format, params object[] args)
    {
      DialogResult result = XtraMessageBox.Show(string.Format(format, args), "Подтверждение!", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
      return result == DialogResult.Yes;
    }

    public static string ShowInputBox(string message)
    {
      string result = XtraInputBox.Show(message, "Ввод данных", "", MessageBoxButtons.OK);
      return result;
    }
    #endregion

    /// <summary>
    /// Raised only through OnCommand. SetCommand handles its commands itself and never raises this
    /// event.
    /// </summary>
    public event EventHandler<Renvolix.Monitoring.Core.CommandEventArgs> Command;

    public void SetCommand(string name)
    {
      SetCommand(new Renvolix.Monitoring.Core.CommandEventArgs(name));
    }

    /// <summary>
    /// Activate and Diactivate are compared with the shared instances, and every other command is
    /// matched by Name. At most one branch runs, and OnSetCommand runs afterwards either way.
    /// </summary>
    public void SetCommand(Renvolix.Monitoring.Core.CommandEventArgs args)
    {
      if (args == Renvolix.Monitoring.Core.CommandEventArgs.Activate)
        IsActive = true;
      else if (args == Renvolix.Monitoring.Core.CommandEventArgs.Diactivate)
        IsActive = false;
      else if ((!EditMode || IsWindow) && ((args.Name == "SelectedChanged") || (args.Name == "DataBind")))
      {
        // Binding a null item hides the control, except for TransportMonitoringEdit instances,
        // which stay visible.
        Visible = (args.DataItem != null) || this is Renvolix.TELRILIX.Monitoring.Controls.Transport.TransportMonitoringEdit;
        // True only when both the old and new items exist and share an Id, such as when a
        // refreshed copy of the same record is rebound. DataBind then receives update=true.
        bool isSaved = CurrentItem != null && args.DataItem != null && args.DataItem.Id == CurrentItem.Id;
        CurrentItem = args.DataItem;

        DataBind(CurrentItem, isSaved);
      }
      else if (args.Name == "Save")
      {
        DevExpress.Utils.WaitDialogForm showWaitDialog = null;
        try
        {
          dxErrorProvider1.ClearErrors();

          if (CurrentItem != null && EditMode)
          {
            if (ValidateData())
            {
              showWaitDialog = new DevExpress.Utils.WaitDialogForm("Идет сохранение данных.", Texts.Text_Waiting);

              // Save receives a new instance of the item's runtime type, filled from CurrentItem
              // by the cache's Copy, rather than the bound object itself. Activator.CreateInstance
              // needs a public parameterless constructor here.
              Renvolix.Monitoring.Core.b2b.Entity entity = (Renvolix.Monitoring.Core.b2b.Entity)Activator.CreateInstance(CurrentItem.GetType());
              Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.Copy(entity, CurrentItem);

              if (Save(entity))
              {
                // Only after a successful Save: edit mode ends, the dialog result is set to OK,
                // and the parent form closes unless it is MainForm.SingleInstance.
                EditMode = false;
                ParentForm.DialogResult = DialogResult.OK;
                if (MainForm.SingleInstance != ParentForm)
                  ParentForm.Close();
              }
            }
          }
        }
        catch (System.Web.Services.Protocols.SoapException ex)
        {
          // The wait dialog is closed before the error is handled so that the error messages
          // appear without it. The finally block runs afterwards as well.
          if (showWaitDialog != null)
            showWaitDialog.Close();
          // The SOAP fault is converted into ErrorSaveEventArgs. If OnErrorSave finds no resource
          // text, or gets null, it returns false and the raw message is shown instead.
          var error = Utils.GetSoapException(ex);
          bool isHandled = this.OnErrorSave(error);
          if (!isHandled)
            MessageBox.Show(ex.Message);
        }

        finally
        {
          if (showWaitDialog != null)
            showWaitDialog.Close();
        }
      }
      else if (args.Name == "Cancel")
      {
        // An embedded control calls the Cancel hook and rebinds CurrentItem with update=true,
        // which restores the displayed values. A window only leaves edit mode and closes.
        dxErrorProvider1.ClearErrors();
        if (!IsWindow)
        {
          Cancel();
          DataBind(CurrentItem, true);
        }

        EditMode = false;
        ParentForm.DialogResult = DialogResult.Cancel;
        if (MainForm.SingleInstance != ParentForm)
          ParentForm.Close();
      }
      else if (args.Name == "Delete")
      {
        // The dialog is created before try so that both catch and finally can close it. A
        // SoapException from Delete skips the close, so the form stays open.
        DevExpress.Utils.WaitDialogForm showWaitDialog = new DevExpress.Utils.WaitDialogForm("Идет удаление данных.", Texts.Text_Waiting);
        try
        {
          Delete();
          ParentForm.DialogResult = DialogResult.Cancel;
          if (MainForm.SingleInstance != ParentForm)
            ParentForm.Close();
        }
        catch (System.Web.Services.Protocols.SoapException ex)
        {
          showWaitDialog.Close();
          var error = Utils.GetSoapException(ex);
          // The return value is not used; the Handled flag is checked directly instead, which
          // gives the same result.
          OnErrorSave(error);
          if (error == null || !error.Handled)
            MessageBox.Show(ex.Message);
        }
        finally
        {
          showWaitDialog.Close();
        }
      }
      else if (args.Name == "Default")
      {
        // Errors are cleared first, so marks from an earlier save do not stay on the restored
        // layout.
        dxErrorProvider1.ClearErrors();
        RestoreUserSettings();
      }

      // Runs after every command, including names no branch recognises, so subclasses can add
      // commands here.
      OnSetCommand(args);
    }

    protected virtual void OnSetCommand(Renvolix.Monitoring.Core.CommandEventArgs args)
    {
    }

    /// <summary>
    /// The null check avoids an exception when nothing is subscribed to Command.
    /// </summary>
    protected virtual void OnCommand(Renvolix.Monitoring.Core.CommandEventArgs command)
    {
      if (Command != null)
        Command(this, command);
    }

    #region Protected

    /// <summary>
    /// Accepts either an editor, using its Text, or a non-empty string. Null, an empty string or
    /// any other type returns false.
    /// </summary>
    protected bool ValidatePhone(object phone)
    {
      if (phone == null)
        return false;

      if (phone is DevExpress.XtraEditors.BaseEdit)
        return Utils.ValidatePhone(((DevExpress.XtraEditors.BaseEdit)phone).Text);
      else if (phone is string && !string.IsNullOrEmpty((string)phone))
        return Utils.ValidatePhone((string)phone);

      return false;
    }

    /// <summary>
    /// Needs both a non-empty number and a configured Program.PhoneApi. If either is missing, the
    /// same prompt asking for a phone number is shown.
    /// </summary>
    protected virtual void Call(string phone, bool listen)
    {
      if (!string.IsNullOrEmpty(phone) && Program.PhoneApi != null)
      {
        Program.PhoneApi.Call(phone, listen);
      }
      else
      {
        ShowError("Укажите номер телефона");
      }
    }

    /// <summary>
    /// The button's Tag holds the delegate, and control_ButtonClick calls it with the editor.
    /// Removing the handler before adding it keeps a single subscription if this method is called
    /// again. The direct call at the end sets the button's initial enabled state.
    /// </summary>
    protected virtual void SetBrowsableControl(ButtonEdit control, BrowsableDelegate view, string toolTip)
    {
      EditorButton browsableButton = new EditorButton(ButtonPredefines.Combo, string.Empty, -1, true,
                                                      true, false, ImageLocation.MiddleCenter, Properties.Resources.глаз1,
                                                      new DevExpress.Utils.KeyShortcut(Keys.None), toolTip, view);
      control.Properties.Buttons.Add(browsableButton);

      control.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.control_ButtonClick);
      control.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.control_ButtonClick);

      control.EditValueChanged -= new EventHandler(this.control_EditValueChanged);
      control.EditValueChanged += new EventHandler(this.control_EditValueChanged);
      control_EditValueChanged(control, EventArgs.Empty);
    }

    protected void SetBrowsableControl(ButtonEdit control, BrowsableDelegate view)
    {
      SetBrowsableControl(control, view, "Посмотреть");
    }

    /// <summary>
    /// Adds a clear button tagged "NullableValue", enabled only in edit mode while a value is
    /// present. needInvoke chooses which value-changed handler keeps that state up to date;
    /// PropertiesChanged always refreshes it.
    /// </summary>
    protected virtual void SetNullableControl(ButtonEdit control, string toolTip, bool needInvoke = false)
    {
      control.Properties.AllowNullInput = DefaultBoolean.False;

      EditorButton nullableButton = new EditorButton(ButtonPredefines.Combo, string.Empty, -1, true,
                                                     true, false, ImageLocation.MiddleCenter, Properties.Resources.отменить,
                                                     new DevExpress.Utils.KeyShortcut(Keys.None), toolTip, "NullableValue");
      nullableButton.Enabled = EditMode && control.EditValue != null;
      control.Properties.Buttons.Add(nullableButton);


      control.Properties.PropertiesChanged -= new EventHandler(Properties_PropertiesChanged);
      control.Properties.PropertiesChanged += new EventHandler(Properties_PropertiesChanged);

      if (!needInvoke)
      {
        control.Properties.EditValueChanged -= new EventHandler(Properties_EditValueChanged);
        control.Properties.EditValueChanged += new EventHandler(Properties_EditValueChanged);
      }
      else
      {
        control.Properties.EditValueChanged -= new EventHandler(Properties_EditValueChangedInvoked);
        control.Properties.EditValueChanged += new EventHandler(Properties_EditValueChangedInvoked);
      }

      control.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.control_ButtonClick);
      control.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.control_ButtonClick);
    }

    // (re-)Invoke, если значение изменено не в основном потоке 
    // (в форме панели - один контрол на вкладках, во время обновления значения табличной части контрола)
    void Properties_EditValueChangedInvoked(object sender, EventArgs e)
    {
      // The work is posted with BeginInvoke and runs only when the event arrives off the UI
      // thread. A change raised on the UI thread leaves the buttons as they are.
      if (this.InvokeRequired)
        this.BeginInvoke(new Action(delegate()
        {
          ButtonEdit edit = sender as ButtonEdit;
          if (edit != null)
          {
            foreach (EditorButton button in edit.Properties.Buttons)
              if ("NullableValue".Equals(button.Tag))
                button.Enabled = EditMode && edit.EditValue != null;
          }
        }));
    }

    protected void SetNullableControl(ButtonEdit control, bool needInvoke = false)
    {
      SetNullableControl(control, "Отвязать", needInvoke);
    }

    /// <summary>
    /// Recomputes the enabled state of the clear button for the editor that raised the event, using
    /// EditMode and its current value.
    /// </summary>
    private void Properties_EditValueChanged(object sender, EventArgs e)
    {
      ButtonEdit edit = sender as ButtonEdit;
      if (edit != null)
      {
        foreach (EditorButton button in edit.Properties.Buttons)
          if ("NullableValue".Equals(button.Tag))
            button.Enabled = EditMode && edit.EditValue != null;
      }
    }

    /// <summary>
    /// Here the sender is the repository item rather than the editor, so the value is read through
    /// OwnerEdit.
    /// </summary>
    private void Properties_PropertiesChanged(object sender, EventArgs e)
    {
      DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit edit = sender as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
      if (edit != null)
      {
        foreach (EditorButton button in edit.Buttons)
          if ("NullableValue".Equals(button.Tag))
            button.Enabled = EditMode && edit.OwnerEdit.EditValue != null;
      }
    }

    /// <summary>
    /// One handler serves every decorated editor. String tags are checked first, then a
    /// BrowsableDelegate tag; a button with any other tag does nothing.
    /// </summary>
    private void control_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if ("NullableValue".Equals(e.Button.Tag))
        ((DevExpress.XtraEditors.BaseEdit)sender).EditValue = null;

      else if ("EmumerationHelp".Equals(e.Button.Tag))
        ShowInfo("Ввести Тип можно в разделе Справочники");

      else if ("CallPhone".Equals(e.Button.Tag))
      {
        if (sender is DevExpress.XtraEditors.GridLookUpEdit)
        {
          DevExpress.XtraEditors.GridLookUpEdit control = (DevExpress.XtraEditors.GridLookUpEdit)sender;
          if (control.EditValue != null)
          {
            // EditValue is cast to Guid and looked up in the cached workstations. The first phone
            // from GetWorkstationPhones is dialled without listening.
            Renvolix.Monitoring.Core.b2b.Workstation item = Renvolix.Monitoring.Core.Singleton<Renvolix.Monitoring.Core.Cache>.Instance.GetWorkstations().GetByKey((Guid)control.EditValue);
            if(item != null)
              Call(Utils.GetWorkstationPhones(item)[0], false);
            else
              ShowError("Номер телефона не указан");
          }
          else
            ShowError("Номер телефона не указан");
        }
        else
          Call(((DevExpress.XtraEditors.BaseEdit)sender).Text, false);
      }

      else if (e.Button.Tag is BrowsableDelegate)
      {
        BrowsableDelegate method = (BrowsableDelegate)e.Button.Tag;
        method((DevExpress.XtraEditors.BaseEdit)sender);
      }
    }

    /// <summary>
    /// Adds a clear button with the tooltip "Отменить" first, then a help button whose click shows
    /// where types can be entered.
    /// </summary>
    protected virtual void SetEnumerationControl(ButtonEdit control)
    {
      SetNullableControl(control, "Отменить", false);

      EditorButton emumerationButton = new EditorButton(ButtonPredefines.Combo, string.Empty, -1, true,
                                                      true, false, ImageLocation.MiddleCenter, Properties.Resources.вопрос,
                                                      new DevExpress.Utils.KeyShortcut(Keys.None), "Ввести Тип можно в разделе Справочники", "EmumerationHelp");
      control.Properties.Buttons.Add(emumerationButton);

      control.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.control_ButtonClick);
      control.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.control_ButtonClick);
    }

    /// <summary>
    /// A plain editor dials its own Text. The GridLookUpEdit overload below dials a workstation's
    /// phone instead.
    /// </summary>
    protected virtual void SetPhoneControl(ButtonEdit control)
    {
      EditorButton phoneButton = new EditorButton(ButtonPredefines.Combo, string.Empty, -1, true,
                                                      true, false, ImageLocation.MiddleCenter, Properties.Resources.телефон,
                                                      new DevExpress.Utils.KeyShortcut(Keys.None), "Позвонить", "CallPhone");
      control.Properties.Buttons.Add(phoneButton);
      control.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.control_ButtonClick);
      control.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.control_ButtonClick);
    }

    // редактор рабочей станции
    protected virtual void SetPhoneControl(DevExpress.XtraEditors.GridLookUpEdit control)
    {
      EditorButton phoneButton = new EditorButton(ButtonPredefines.Combo, string.Empty, -1, true,
                                                      true, false, ImageLocation.MiddleCenter, Properties.Resources.телефон,
                                                      new DevExpress.Utils.KeyShortcut(Keys.None), "Позвонить", "CallPhone");
      control.Properties.Buttons.Add(phoneButton);
      control.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.control_ButtonClick);
      control.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.control_ButtonClick);
    }

    // editors
    private void control_EditValueChanged(object sender, EventArgs e)
    {
      // Browse buttons depend on a value being present and on AllowEdit, but not on EditMode,
      // unlike the clear buttons.
      ButtonEdit edit = sender as ButtonEdit;
      if (edit != null)
      {
        foreach (EditorButton button in edit.Properties.Buttons)
          if (button.Tag is BrowsableDelegate)
            button.Enabled = (edit.EditValue != null) && AllowEdit;
      }
    }

    #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// A 10x10 image collection loaded from resources; it is protected so subclasses can use it.
    /// </summary>
    protected DevExpress.Utils.ImageCollection imageStatus;
    /// <summary>
    /// Holds the error marks set by ValidateError. The Save, Cancel and Default commands clear
    /// them.
    /// </summary>
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components owns imageStatus and dxErrorProvider1, so disposing it releases both.
      if (disposing && components != null)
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseControl));
      this.imageStatus = new DevExpress.Utils.ImageCollection(this.components);
      this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
      this.SuspendLayout();
      // 
      // imageStatus
      // 
      this.imageStatus.ImageSize = new System.Drawing.Size(10, 10);
      this.imageStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageStatus.ImageStream")));
      // 
      // dxErrorProvider1
      // 
      this.dxErrorProvider1.ContainerControl = this;
      // 
      // BaseControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "BaseControl";
      this.Size = new System.Drawing.Size(468, 449);
      ((System.ComponentModel.ISupportInitialize)(this.imageStatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    #endregion

  }
}
