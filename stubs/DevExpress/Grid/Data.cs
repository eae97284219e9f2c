// Stands in for DevExpress (DevExpress.Data, DevExpress.Data.Filtering, DevExpress.XtraEditors.Filtering):
// the selection-changed event of the grid, the "in" filter criterion and the filter editor's value-editor event.
// Written from the callers in the program and the reports.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }
        /// <summary>Add or Remove for one row, Refresh when many rows changed at once.</summary>
        public CollectionChangeAction Action { get; private set; }
        /// <summary>The handle of the row whose selection changed.</summary>
        public int ControllerRow { get; private set; }
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter condition on one row: true when the row passes.</summary>
    public abstract class CriteriaOperator
    {
        internal abstract bool Fit(Func<string, object> getValue);

        internal static bool ValuesEqual(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            if (b == null || b is DBNull) return false;
            if (a.Equals(b)) return true;
            if (a is Enum || b is Enum)
                return a.ToString() == b.ToString() || (IsNumber(a) || IsNumber(b)) && ToLong(a) == ToLong(b);
            if (a is Guid || b is Guid)
                return string.Equals(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
            if (IsNumber(a) && IsNumber(b))
                return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        static bool IsNumber(object o) { return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte; }
        static long ToLong(object o) { try { return Convert.ToInt64(o, CultureInfo.InvariantCulture); } catch { return long.MinValue; } }
    }

    /// <summary>The property value is one of the given values.</summary>
    public class InOperator : CriteriaOperator
    {
        public InOperator(string propertyName, IEnumerable values)
        {
            PropertyName = propertyName;
            Values = new List<object>();
            if (values != null)
                foreach (object v in values) Values.Add(v);
        }

        string PropertyName { get; set; }
        List<object> Values { get; set; }

        internal override bool Fit(Func<string, object> getValue)
        {
            object value = getValue(PropertyName);
            foreach (object v in Values)
                if (ValuesEqual(value, v)) return true;
            return false;
        }

        public override string ToString()
        {
            var parts = new List<string>();
            foreach (object v in Values) parts.Add(v == null ? "null" : "'" + v + "'");
            return "[" + PropertyName + "] In (" + string.Join(", ", parts) + ")";
        }
    }

    /// <summary>The property value equals a constant: parsed from "[Field] = value", where value is
    /// 'text', {guid}, a number, true/false or null.</summary>
    internal class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value)
        {
            PropertyName = propertyName;
            Value = value;
        }

        public string PropertyName { get; private set; }
        public object Value { get; private set; }

        internal override bool Fit(Func<string, object> getValue)
        {
            return ValuesEqual(getValue(PropertyName), Value);
        }

        public static CriteriaOperator Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            int eq = text.IndexOf('=');
            if (eq < 0) throw new FormatException("Unsupported filter: " + text);
            string name = text.Substring(0, eq).Trim().Trim('[', ']');
            string value = text.Substring(eq + 1).Trim();
            object constant;
            Guid guid;
            decimal number;
            if (value.StartsWith("{") && Guid.TryParse(value.Trim('{', '}'), out guid)) constant = guid;
            else if (value.StartsWith("'")) constant = value.Trim('\'').Replace("''", "'");
            else if (value.Equals("null", StringComparison.OrdinalIgnoreCase)) constant = null;
            else if (value.Equals("true", StringComparison.OrdinalIgnoreCase) || value.Equals("false", StringComparison.OrdinalIgnoreCase)) constant = bool.Parse(value);
            else if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out number)) constant = number;
            else constant = value;
            return new BinaryOperator(name, constant);
        }

        public override string ToString()
        {
            return "[" + PropertyName + "] = " + (Value == null ? "null" : Value is Guid ? "{" + Value + "}" : "'" + Value + "'");
        }
    }

    /// <summary>The name of a property in a filter condition.</summary>
    public class OperandProperty
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    public delegate void ShowValueEditorEventHandler(object sender, ShowValueEditorEventArgs e);

    /// <summary>One condition of the filter editor: the field it filters on.</summary>
    public class ClauseNode
    {
        public ClauseNode(string propertyName) { FirstOperand = new DevExpress.Data.Filtering.OperandProperty(propertyName); }
        public DevExpress.Data.Filtering.OperandProperty FirstOperand { get; private set; }
    }

    public class ShowValueEditorEventArgs : EventArgs
    {
        public ShowValueEditorEventArgs(ClauseNode node) { CurrentNode = node; }
        public ClauseNode CurrentNode { get; private set; }
        /// <summary>An editor the handler supplies for the condition's value, or null for the default.</summary>
        public RepositoryItem CustomRepositoryItem { get; set; }
    }

    /// <summary>The filter editor of a grid view: asks, per condition, which value editor to use.</summary>
    public class FilterControl
    {
        public event ShowValueEditorEventHandler BeforeShowValueEditor;

        /// <summary>The editor for a condition on the field: the handler's one, or null for a plain text box.</summary>
        internal RepositoryItem GetValueEditor(string propertyName)
        {
            var e = new ShowValueEditorEventArgs(new ClauseNode(propertyName));
            BeforeShowValueEditor?.Invoke(this, e);
            return e.CustomRepositoryItem;
        }
    }
}
