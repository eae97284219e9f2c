// Stands in for DevExpress (DevExpress.XtraEditors.Controls and DevExpress.XtraEditors.Mask): editor buttons,
// combo/lookup/radio items, editor event arguments and mask settings. Written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Ellipsis, Combo, Delete, DropDown, Search, Clear }
    public enum CheckStyles { Standard, Radio, UserDefined }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageLocation Location { get; set; }
    }

    /// <summary>A button beside an editor's text; ButtonClick hands it back to the handler.</summary>
    public class EditorButton
    {
        bool enabled = true, visible = true;
        string caption = "";

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Width = -1; Shortcut = new KeyShortcut(); Appearance = new SerializableAppearanceObject(); ImageOptions = new EditorButtonImageOptions(); ToolTip = ""; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, string toolTip, object tag)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, null, toolTip, tag, null, true) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            ImageOptions.Location = imageLocation; ImageOptions.Image = image;
            if (shortcut != null) Shortcut = shortcut;
            if (appearance != null) Appearance.Assign(appearance);
            ToolTip = toolTip ?? ""; Tag = tag; SuperTip = superTip;
        }
        /// <summary>
        /// appearanceHovered, appearancePressed, appearanceDisabled and toolTipAnchor are dropped
        /// in this stub, and enableImageTransparency is ignored by the constructor it calls,
        /// whereas DevExpress keeps all of them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed,
            AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, isLeft, ImageLocation.Default, null, shortcut, appearance, toolTip, tag, superTip, true)
        {
            if (imageOptions != null) ImageOptions = imageOptions;
        }

        public ButtonPredefines Kind { get; set; }
        // Each setter notifies only on a change: handlers of PropertiesChanged set these again (the program's BaseControl).
        public string Caption { get { return caption; } set { if (caption == (value ?? "")) return; caption = value ?? ""; OnChanged(); } }
        public int Width { get; set; }
        public bool Enabled { get { return enabled; } set { if (enabled == value) return; enabled = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; OnChanged(); } }
        public bool IsLeft { get; set; }
        public Image Image { get { return ImageOptions.Image; } set { if (ImageOptions.Image == value) return; ImageOptions.Image = value; OnChanged(); } }
        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }
        public EditorButtonImageOptions ImageOptions { get; private set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public EditorButtonCollection Collection { get; internal set; }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }

        /// <summary>The text a plain button shows for this kind when it has neither caption nor image.</summary>
        public string GetDisplayCaption()
        {
            // A blank placeholder image counts as none, so the button still shows what it is.
            if (!string.IsNullOrEmpty(caption) || (Image != null && !ImageCollection.IsBlank(Image))) return caption;
            // A button whose picture is missing shows its (short) tooltip, e.g. "Отвязать", rather than a bare sign.
            if (Image != null && !string.IsNullOrEmpty(ToolTip) && ToolTip.Length <= 12) return ToolTip;
            // A predefined kind with no caption or image shows a text character in this stub;
            // DevExpress paints a skin glyph for the kind instead.
            switch (Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▾";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "✕";
                case ButtonPredefines.Up: return "▴";
                case ButtonPredefines.Left: return "◂";
                case ButtonPredefines.Right: return "▸";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "−";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Search: return "🔍";
                default: return "…";
            }
        }

        void OnChanged() { if (Collection != null) Collection.RaiseChanged(); }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
        public EditorButton GetButton(ButtonPredefines kind)
        {
            foreach (EditorButton b in this) if (b.Kind == kind) return b;
            return null;
        }
        internal void RaiseChanged() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); RaiseChanged(); }
        protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); RaiseChanged(); }
        protected override void RemoveItem(int index) { this[index].Collection = null; base.RemoveItem(index); RaiseChanged(); }
        protected override void ClearItems() { foreach (EditorButton b in this) b.Collection = null; base.ClearItems(); RaiseChanged(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    /// <summary>An entry of an image combo box: shown text, value it stands for, and image index.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() : this("", null, -1) { }
        public ImageComboBoxItem(object value) : this(value == null ? "" : value.ToString(), value, -1) { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description ?? ""; Value = value; ImageIndex = imageIndex; }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description; }
    }

    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        public event EventHandler CollectionChanged;

        public void Add(string description, object value, int imageIndex) { Add(new ImageComboBoxItem(description, value, imageIndex)); }
        public void AddRange(ImageComboBoxItem[] items) { foreach (ImageComboBoxItem i in items) Add(i); }
        public void AddRange(IEnumerable items) { foreach (object o in items) Add(o as ImageComboBoxItem ?? new ImageComboBoxItem(o)); }
        /// <summary>The item whose Value equals value (null when none).</summary>
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in this) if (Equals(i.Value, value)) return i;
            return null;
        }
        public int IndexOfValue(object value) { ImageComboBoxItem i = GetItem(value); return i == null ? -1 : IndexOf(i); }
        protected override void InsertItem(int index, ImageComboBoxItem item) { base.InsertItem(index, item); Raise(); }
        protected override void SetItem(int index, ImageComboBoxItem item) { base.SetItem(index, item); Raise(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Raise(); }
        protected override void ClearItems() { base.ClearItems(); Raise(); }
        void Raise() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
    }

    /// <summary>A column shown in a lookup's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() : this("", "") { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20) { }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; Visible = true; FormatString = ""; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString ?? ""; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { AllowSort = allowSort; }
        public LookUpColumnInfo(string fieldName, object caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption == null ? "" : caption.ToString(), width, formatType, formatString, visible, alignment, sortOrder, allowSort) { }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) Add(c); }
        public LookUpColumnInfo this[string fieldName]
        {
            get { foreach (LookUpColumnInfo c in this) if (c.FieldName == fieldName) return c; return null; }
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() : this(null, "") { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description ?? ""; Enabled = true; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(RadioGroupItem[] items) { foreach (RadioGroupItem i in items) Add(i); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Raise(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Raise(); }
        protected override void ClearItems() { base.ClearItems(); Raise(); }
        void Raise() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
    }

    /// <summary>Plain list of strings/objects of combo and MRU editors.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        public void AddRange(object[] items) { foreach (object o in items) Add(o); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description ?? (value == null ? "" : value.ToString()); }
        public object Value { get; set; }
        public string Description { get; set; }
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public override string ToString() { return Description; }
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public void Add(object value, string description) { base.Add(new CheckedListBoxItem(value, description)); }
        public void Add(object value) { base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value, null)); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, DateTimeAdvancingCaret, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>Input mask of a text editor: Numeric takes a .NET numeric format, RegEx a regular expression.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        /// <summary>
        /// AutoComplete, UseMaskAsDisplayFormat, IgnoreMaskBlank, PlaceHolder, ShowPlaceHolders,
        /// SaveLiteral and Culture are only stored: IsPartialMatch, IsMatch, FormatNumber and
        /// TryParseNumber read none of them, and numbers are parsed in the current culture, whereas
        /// DevExpress applies these settings while the text is typed and shown.
        /// </summary>
        public AutoCompleteType AutoComplete { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool ShowPlaceHolders { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>True when text may stand in the editor while it is being typed.</summary>
        public bool IsPartialMatch(string text)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(EditMask)) return true;
            switch (MaskType)
            {
                // Only the set of characters and, for masks without a fraction, the absence of '.'
                // and ',' are checked; the count of digits and the place of '-' are not, whereas
                // DevExpress holds the typed number to the mask's format as it is entered.
                case MaskType.Numeric:
                    foreach (char ch in text)
                        if (!char.IsDigit(ch) && ch != '-' && ch != '.' && ch != ',' && ch != ' ' && ch != '\u00a0' && ch != '%') return false;
                    return AllowsFraction() || (text.IndexOf('.') < 0 && text.IndexOf(',') < 0);
                case MaskType.RegEx:
                case MaskType.Regular:
                    // RegexPrefix only checks that each typed character matches some
                    // single-character piece of the pattern, in any order and any number of times,
                    // and a '.' in the pattern lets any text through; DevExpress accepts only text
                    // that can still grow into a full match of the expression.
                    return RegexPrefix.IsPrefix(EditMask, text);
                // Date-time, Simple and Custom masks accept any text in this stub, whereas
                // DevExpress holds typed text to date-time and Simple masks as well.
                default:
                    return true;
            }
        }

        /// <summary>True when the text is complete for the mask.</summary>
        public bool IsMatch(string text)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(EditMask)) return true;
            if (MaskType == MaskType.RegEx || MaskType == MaskType.Regular)
                return System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + EditMask + ")$");
            if (MaskType == MaskType.Numeric) { decimal d; return TryParseNumber(text, out d); }
            return true;
        }

        /// <summary>A number as the numeric mask shows it; a percent mask ("P0") shows the value itself followed by "%".</summary>
        public string FormatNumber(IFormattable value)
        {
            string m = (EditMask ?? "").Trim();
            try
            {
                if (m.Length > 0 && char.ToLowerInvariant(m[0]) == 'p')
                    return Convert.ToDecimal(value).ToString("N" + (m.Length > 1 ? m.Substring(1) : "0")) + "%";
                return value.ToString(m.Length > 0 ? m : null, null);
            }
            catch (FormatException) { return value.ToString(); }
        }

        /// <summary>Reads a typed number in the current culture or with '.'/',' as the decimal point; spaces and '%' are ignored.</summary>
        public static bool TryParseNumber(string text, out decimal value)
        {
            string t = (text ?? "").Replace(" ", "").Replace("\u00a0", "").Replace("%", "");
            return decimal.TryParse(t, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out value)
                || decimal.TryParse(t.Replace(',', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value);
        }

        bool AllowsFraction()
        {
            string m = EditMask.Trim();
            if (m.Length == 0) return true;
            char k = char.ToLowerInvariant(m[0]);
            if ((k == 'd') || (m.StartsWith("n0") || m.StartsWith("N0") || m.StartsWith("f0") || m.StartsWith("F0"))) return false;
            if (m.IndexOf('.') >= 0) return true;
            return k == 'n' || k == 'f' || k == 'c' || k == 'p' || k == 'g' || k == 'e';
        }
    }

    /// <summary>The single characters a regular expression can take: its bracket classes, escapes and literals.</summary>
    static class RegexPrefix
    {
        public static bool IsPrefix(string pattern, string text)
        {
            var atoms = new List<string>();
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '\\' && i + 1 < pattern.Length) { atoms.Add(pattern.Substring(i, 2)); i++; }
                else if (c == '[')
                {
                    int j = i + 1;
                    while (j < pattern.Length && pattern[j] != ']') j += pattern[j] == '\\' ? 2 : 1;
                    atoms.Add(pattern.Substring(i, Math.Min(j, pattern.Length - 1) - i + 1));
                    i = j;
                }
                else if (c == '{') { while (i < pattern.Length && pattern[i] != '}') i++; }
                else if (c == '.') return true;
                else if ("()|*+?^$".IndexOf(c) < 0) atoms.Add(System.Text.RegularExpressions.Regex.Escape(c.ToString()));
            }
            if (atoms.Count == 0) return true;
            var one = new System.Text.RegularExpressions.Regex("^(?:" + string.Join("|", atoms) + ")$");
            foreach (char ch in text) if (!one.IsMatch(ch.ToString())) return false;
            return true;
        }
    }
}
