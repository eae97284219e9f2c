// Stands in for DevExpress (DevExpress.XtraEditors.Repository): the settings objects behind every editor
// (an editor's Properties), which grids and bars also use to show and edit values. Written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Holds the settings objects behind editors: appearances, formats, values and events.
    /// GetDisplayText shows null or DBNull as NullText, passes any other value through each
    /// subclass's FormatValue, then lets CustomDisplayText replace the text. Setters that raise
    /// OnPropertiesChanged are held back while BeginInit calls outnumber EndInit calls. A change
    /// made from within a handler re-runs the round instead of nesting, for at most three rounds.
    /// CreateEditor builds the editor chosen by CreateEditorCore and attaches these settings to it.
    /// </summary>
    public enum ScrollThumbStyle { Default, Bar, HideWhenMouseLeaves }

    /// <summary>Settings of an editor. OwnerEdit is the editor that uses it; events are raised with that editor as sender.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int initCount;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            LookAndFeel = new UserLookAndFeel();
            AutoHeight = true;
            NullText = "";
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get { return readOnly; } set { if (readOnly != value) { readOnly = value; OnPropertiesChanged(); } } }
        public bool Enabled { get; set; } = true;
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public string NullText { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>The editor these settings belong to (the last one created from them, for a shared item).</summary>
        public BaseEdit OwnerEdit { get; internal set; }
        public bool IsLoading { get { return initCount > 0; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler PropertiesChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnPropertiesChanged(); }

        /// <summary>The text that shows value: null text, the display format, then CustomDisplayText.</summary>
        public virtual string GetDisplayText(object editValue) { return GetDisplayText(DisplayFormat, editValue); }

        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = editValue == null || editValue is DBNull ? NullText ?? "" : FormatValue(format, editValue);
            return RaiseCustomDisplayText(editValue, text);
        }

        protected virtual string FormatValue(FormatInfo format, object value)
        {
            return (format != null && !format.IsEmpty ? format : DisplayFormat).GetDisplayText(value);
        }

        protected internal string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }

        /// <summary>Turns what the user typed into the value (ParseEditValue may take over).</summary>
        protected internal object RaiseParseEditValue(object value)
        {
            if (ParseEditValue == null) return value;
            ConvertEditValueEventArgs e = new ConvertEditValueEventArgs(value);
            ParseEditValue(OwnerEdit ?? (object)this, e);
            return e.Value;
        }

        protected internal object RaiseFormatEditValue(object value)
        {
            if (FormatEditValue == null) return value;
            ConvertEditValueEventArgs e = new ConvertEditValueEventArgs(value);
            FormatEditValue(OwnerEdit ?? (object)this, e);
            return e.Value;
        }

        protected internal bool RaiseEditValueChanging(object oldValue, object newValue)
        {
            if (EditValueChanging == null) return true;
            ChangingEventArgs e = new ChangingEventArgs(oldValue, newValue);
            EditValueChanging(OwnerEdit ?? (object)this, e);
            return !e.Cancel;
        }

        protected internal void RaiseEditValueChanged(object sender) { if (EditValueChanged != null) EditValueChanged(sender, EventArgs.Empty); }
        protected internal void RaiseKeyDown(object sender, KeyEventArgs e) { if (KeyDown != null) KeyDown(sender, e); }
        protected internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { if (KeyPress != null) KeyPress(sender, e); }
        protected internal void RaiseClick(object sender) { if (Click != null) Click(sender, EventArgs.Empty); }

        bool raising, changedAgain;

        /// <summary>Tells PropertiesChanged handlers and the editor; a change made by a handler meanwhile runs the round
        /// again (a few times at most) instead of nesting.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (IsLoading) return;
            if (raising) { changedAgain = true; return; }
            raising = true;
            try
            {
                int rounds = 0;
                do
                {
                    changedAgain = false;
                    if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
                    if (OwnerEdit != null) OwnerEdit.OnPropertiesChangedCore();
                }
                while (changedAgain && ++rounds < 3);
            }
            finally { raising = false; }
        }

        /// <summary>A new editor that works with these settings (grids and bars host it to edit a value).</summary>
        public BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorCore();
            edit.AttachProperties(this);
            return edit;
        }

        protected internal virtual BaseEdit CreateEditorCore() { return new BaseEdit(); }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) Add(i); }
        public RepositoryItem this[string name]
        {
            get { foreach (RepositoryItem i in this) if (i.Name == name) return i; return null; }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        bool useSystemPasswordChar;

        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { if (maxLength == (value)) return; maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { if (passwordChar == (value)) return; passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { if (useSystemPasswordChar == (value)) return; useSystemPasswordChar = value; OnPropertiesChanged(); } }
        string nullValuePrompt = "";
        public string NullValuePrompt { get { return nullValuePrompt; } set { if (nullValuePrompt == (value ?? "")) return; nullValuePrompt = value ?? ""; OnPropertiesChanged(); } }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public CharacterCasing CharacterCasing { get; set; }

        protected internal override BaseEdit CreateEditorCore() { return new TextEdit(); }

        protected override string FormatValue(FormatInfo format, object value)
        {
            // A numeric mask used as display format formats like a display format would.
            if (Mask.UseMaskAsDisplayFormat && Mask.MaskType == MaskType.Numeric && !string.IsNullOrEmpty(Mask.EditMask) && value is IFormattable)
            {
                return Mask.FormatNumber((IFormattable)value);
            }
            return base.FormatValue(format, value);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        protected internal override BaseEdit CreateEditorCore() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { if (textEditStyle == (value)) return; textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonPressed != null) ButtonPressed(sender, e);
            if (ButtonClick != null) ButtonClick(sender, e);
        }

        protected internal override BaseEdit CreateEditorCore() { return new ButtonEdit(); }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            MinValue = DateTime.MinValue; MaxValue = DateTime.MaxValue;
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
            CalendarTimeProperties = new RepositoryItemTimeEdit();
            VistaTimeProperties = new RepositoryItemTimeEdit();
        }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;

        /// <summary>The .NET format that shows and parses the value: the mask, else the edit format.</summary>
        public string GetEditFormatString()
        {
            if (!string.IsNullOrEmpty(Mask.EditMask)) return Mask.EditMask;
            if (!string.IsNullOrEmpty(EditFormat.FormatString)) return EditFormat.FormatString;
            return "d";
        }

        protected internal override BaseEdit CreateEditorCore() { return new DateEdit(); }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "T";
        }
        public string GetEditFormatString()
        {
            if (!string.IsNullOrEmpty(Mask.EditMask)) return Mask.EditMask;
            if (!string.IsNullOrEmpty(EditFormat.FormatString)) return EditFormat.FormatString;
            return "T";
        }
        protected internal override BaseEdit CreateEditorCore() { return new TimeEdit(); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool AllowNullInputValue { get; set; }

        /// <summary>The value kept within MinValue..MaxValue when a range is set (both zero means none).</summary>
        public decimal Fit(decimal value)
        {
            if (!IsFloatValue) value = Math.Round(value);
            if (MinValue == 0m && MaxValue == 0m) return value;
            if (value < MinValue) return MinValue;
            if (MaxValue > MinValue && value > MaxValue) return MaxValue;
            return value;
        }

        protected internal override BaseEdit CreateEditorCore() { return new SpinEdit(); }
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public Color AutomaticColor { get; set; } = Color.Black;
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value is Color)
            {
                Color c = (Color)value;
                return c.IsNamedColor ? c.Name : string.Format("{0},{1},{2}", c.R, c.G, c.B);
            }
            return base.FormatValue(format, value);
        }
        /// <summary>
        /// In this stub, CreateEditor on a RepositoryItemColorEdit gives a ColorPickEdit, and
        /// RepositoryItemColorPickEdit inherits that. In DevExpress, a RepositoryItemColorEdit
        /// gives a ColorEdit and only RepositoryItemColorPickEdit gives a ColorPickEdit.
        /// </summary>
        protected internal override BaseEdit CreateEditorCore() { return new ColorPickEdit(); }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit { }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; } = true;
        public PictureSizeMode SizeMode { get; set; }
        protected override string FormatValue(FormatInfo format, object value) { return ""; }
        protected internal override BaseEdit CreateEditorCore() { return new PictureEdit(); }

        /// <summary>The picture a value holds: an Image, or image bytes (null when empty or unreadable).</summary>
        public static Image GetImage(object value)
        {
            Image image = value as Image;
            if (image != null) return image;
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            try { return Image.FromStream(new System.IO.MemoryStream(bytes)); }
            catch (ArgumentException) { return null; }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";

        public string Caption { get { return caption; } set { if (caption == (value)) return; caption = value; OnPropertiesChanged(); } }
        CheckStyles checkStyle;
        int radioGroupIndex = -1;
        public CheckStyles CheckStyle { get { return checkStyle; } set { if (checkStyle == (value)) return; checkStyle = value; OnPropertiesChanged(); } }
        public int RadioGroupIndex { get { return radioGroupIndex; } set { if (radioGroupIndex == (value)) return; radioGroupIndex = value; OnPropertiesChanged(); } }
        public bool AutoWidth { get; set; }
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public CheckState GetCheckState(object value)
        {
            if (value == null || value is DBNull) return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            if (Equals(value, ValueChecked)) return CheckState.Checked;
            if (Equals(value, ValueUnchecked)) return CheckState.Unchecked;
            if (value is bool) return (bool)value ? CheckState.Checked : CheckState.Unchecked;
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        public object GetValue(CheckState state)
        {
            return state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            return GetCheckState(value) == CheckState.Checked ? "✔" : "";
        }

        public CheckEditViewInfo CreateViewInfo() { return new CheckEditViewInfo(this); }
        public CheckEditPainter CreatePainter() { return new CheckEditPainter(); }
        protected internal override BaseEdit CreateEditorCore() { return new CheckEdit(); }
    }

    /// <summary>Settings of an editor that picks a row from DataSource: ValueMember gives the value, DisplayMember the text.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource;
        string valueMember = "", displayMember = "";

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList old = dataSource as IBindingList;
                if (old != null) old.ListChanged -= DataSourceListChanged;
                dataSource = value;
                IBindingList list = value as IBindingList;
                if (list != null) list.ListChanged += DataSourceListChanged;
                OnPropertiesChanged();
            }
        }

        // The shown text follows the rows: a value set before its row arrived shows once the row is there.
        void DataSourceListChanged(object sender, ListChangedEventArgs e) { if (e.ListChangedType != ListChangedType.ItemChanged) OnPropertiesChanged(); }
        public string ValueMember { get { return valueMember; } set { if (valueMember == (value ?? "")) return; valueMember = value ?? ""; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { if (displayMember == (value ?? "")) return; displayMember = value ?? ""; OnPropertiesChanged(); } }
        public int DropDownRows { get; set; } = 7;

        /// <summary>The rows of DataSource (a list, a BindingSource, a DataTable or any enumerable).</summary>
        public IList GetRows()
        {
            object ds = dataSource;
            IListSource src = ds as IListSource;
            if (src != null) ds = src.GetList();
            IList list = ds as IList;
            if (list != null) return list;
            ArrayList rows = new ArrayList();
            IEnumerable e = ds as IEnumerable;
            if (e != null) foreach (object o in e) rows.Add(o);
            return rows;
        }

        public static object GetMemberValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }

        public object GetKeyValue(object row) { return GetMemberValue(row, ValueMember); }
        public object GetDisplayValue(object row) { return GetMemberValue(row, DisplayMember.Length > 0 ? DisplayMember : ValueMember); }

        /// <summary>The row whose ValueMember value equals keyValue (null when none).</summary>
        public object GetRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (object row in GetRows()) if (Equals(GetKeyValue(row), keyValue)) return row;
            return null;
        }

        public object GetDisplayValueByKeyValue(object keyValue)
        {
            object row = GetRowByKeyValue(keyValue);
            return row == null ? null : GetDisplayValue(row);
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            object row = GetRowByKeyValue(value);
            if (row == null) return NullText ?? "";
            return base.FormatValue(format, GetDisplayValue(row));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        protected internal override BaseEdit CreateEditorCore() { return new LookUpEdit(); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get; set; }
        public int DropDownRows { get; set; } = 7;
        protected internal override BaseEdit CreateEditorCore() { return new ComboBoxEdit(); }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        protected internal override BaseEdit CreateEditorCore() { return new MRUEdit(); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemImageComboBox() { Items.CollectionChanged += delegate { OnPropertiesChanged(); }; }

        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        /// <summary>An ImageCollection or an ImageList.</summary>
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }

        public Image GetImage(object value)
        {
            ImageComboBoxItem item = Items.GetItem(value);
            return item == null ? null : ImageCollection.GetImageListImage(SmallImages, item.ImageIndex);
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            ImageComboBoxItem item = Items.GetItem(value);
            return item == null ? base.FormatValue(format, value) : item.Description;
        }

        protected internal override BaseEdit CreateEditorCore() { return new ImageComboBoxEdit(); }
    }

    /// <summary>
    /// In this stub, CreateEditorCore is not overridden here, so CreateEditor gives a plain
    /// BaseEdit; DevExpress gives a CheckedComboBoxEdit for these settings.
    /// </summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public string SelectAllItemCaption { get; set; } = "";
        public char SeparatorChar { get; set; } = ',';

        protected override string FormatValue(FormatInfo format, object value)
        {
            // The value is the checked items' values joined by the separator; show their descriptions.
            if (value == null) return "";
            List<string> shown = new List<string>();
            foreach (string part in value.ToString().Split(SeparatorChar))
            {
                string p = part.Trim();
                if (p.Length == 0) continue;
                string d = p;
                foreach (CheckedListBoxItem i in Items) if (i.Value != null && i.Value.ToString() == p) d = i.Description;
                shown.Add(d);
            }
            return string.Join(SeparatorChar + " ", shown);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += delegate { OnPropertiesChanged(); }; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        protected internal override BaseEdit CreateEditorCore() { return new RadioGroup(); }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int minimum, maximum = 10;
        public int Minimum { get { return minimum; } set { if (minimum == (value)) return; minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { if (maximum == (value)) return; maximum = value; OnPropertiesChanged(); } }
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        protected internal override BaseEdit CreateEditorCore() { return new TrackBarControl(); }
    }

    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        public int Middle { get; set; }
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
        protected internal override BaseEdit CreateEditorCore() { return new ZoomTrackBarControl(); }
    }
}
