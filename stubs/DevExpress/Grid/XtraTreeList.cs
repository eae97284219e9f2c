// Stands in for DevExpress (DevExpress.XtraTreeList, .Columns, .Nodes): a tree of nodes with column values
// and three-state check boxes, shown in a Windows Forms TreeView. Written from the callers in the program.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Unbound tree list drawn through an owner-drawn TreeView. Each TreeListNode keeps its column
    /// values and check state, and owns a TreeNode whose text joins the shown columns' values.
    /// TreeListNodes keeps its child list and the TreeView's nodes in step. Value, check, add and
    /// remove changes go through TreeList.RaiseNodeChanged, which repaints on check changes and
    /// raises NodeChanged.
    /// </summary>
    public enum NodeChangeTypeEnum { Add, Remove, CheckState, Expanded, Tag, Values }

    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);

    public class NodeChangedEventArgs : EventArgs
    {
        public NodeChangedEventArgs(TreeListNode node, NodeChangeTypeEnum changeType) { Node = node; ChangeType = changeType; }
        public TreeListNode Node { get; private set; }
        public NodeChangeTypeEnum ChangeType { get; private set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool AllowIndeterminateCheckState { get; set; }
        /// <summary>
        /// Editable is only stored: cells never get editors in this stub, while the real TreeList
        /// opens in-place editors when it is true.
        /// </summary>
        public bool Editable { get; set; } = true;
    }

    /// <summary>
    /// Column headers are never drawn in this stub, so ShowColumns changes nothing, and neither do
    /// ShowFocusedFrame and ShowIndicator. The real TreeList shows a header row, a focus frame and
    /// an indicator column.
    /// </summary>
    public class TreeListOptionsView
    {
        public bool ShowCheckBoxes { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); item.TreeList = tree; tree.RefreshTexts(); }
    }

    /// <summary>The tree: nodes added unbound with AppendNode; Checked changes raise NodeChanged.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        const int CheckSize = 13;
        internal readonly TreeView View;
        int loadCount;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            View = new TreeView { Dock = DockStyle.Fill, HideSelection = false, DrawMode = TreeViewDrawMode.OwnerDrawText, FullRowSelect = false, BorderStyle = BorderStyle.None };
            View.DrawNode += View_DrawNode;
            View.NodeMouseClick += View_NodeMouseClick;
            View.KeyDown += View_KeyDown;
            Controls.Add(View);
            Size = new Size(200, 200);
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        internal TreeListNode FocusedNode
        {
            get { return View.SelectedNode == null ? null : (TreeListNode)View.SelectedNode.Tag; }
            set { View.SelectedNode = value == null ? null : value.TreeNode; }
        }

        public event NodeChangedEventHandler NodeChanged;

        /// <summary>Adds a node whose values go to the columns in order; parent null adds a root node.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var values = nodeData as object[] ?? new[] { nodeData };
            var node = new TreeListNode(this, values);
            (parentNode == null ? Nodes : parentNode.Nodes).AddNode(node);
            RaiseNodeChanged(node, NodeChangeTypeEnum.Add);
            return node;
        }

        public void BeginUnboundLoad() { if (loadCount++ == 0) View.BeginUpdate(); }
        public void EndUnboundLoad() { if (loadCount > 0 && --loadCount == 0) { SortNodes(); View.EndUpdate(); } }
        /// <summary>
        /// BeginInit does nothing here, unlike the real control, which holds off updates until
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { RefreshTexts(); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            RefreshTexts();
        }
        public void ExpandAll() { View.ExpandAll(); }

        internal void RaiseNodeChanged(TreeListNode node, NodeChangeTypeEnum type)
        {
            if (type == NodeChangeTypeEnum.CheckState) View.Invalidate();
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, type));
        }

        /// <summary>The visible columns, left to right.</summary>
        internal List<TreeListColumn> ShownColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        internal string GetText(TreeListNode node)
        {
            // Leading spaces keep room in the node's bounds for the check box drawn before the text.
            var texts = ShownColumns.Select(c => Convert.ToString(node[c]));
            return (OptionsView.ShowCheckBoxes ? "      " : "") + string.Join("   ", texts);
        }

        internal void RefreshTexts()
        {
            foreach (var n in Nodes.All()) n.TreeNode.Text = GetText(n);
            SortNodes();
        }

        void SortNodes()
        {
            if (loadCount > 0) return;
            var sortColumn = Columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
            if (sortColumn == null) return;
            View.TreeViewNodeSorter = new NodeSorter(sortColumn);
            View.Sort();
        }

        /// <summary>
        /// Nodes sort by the sort column's values turned into text, ignoring case, so numbers order
        /// as text ("10" before "9"). The real TreeList compares the values themselves and can sort
        /// by several columns. Here only the first column with a sort order counts.
        /// </summary>
        class NodeSorter : IComparer
        {
            readonly TreeListColumn column;
            public NodeSorter(TreeListColumn column) { this.column = column; }
            public int Compare(object x, object y)
            {
                var a = (TreeListNode)((TreeNode)x).Tag;
                var b = (TreeListNode)((TreeNode)y).Tag;
                int r = string.Compare(Convert.ToString(a[column]), Convert.ToString(b[column]), StringComparison.CurrentCultureIgnoreCase);
                return column.SortOrder == SortOrder.Descending ? -r : r;
            }
        }

        int TextOffset { get { return OptionsView.ShowCheckBoxes ? CheckSize + 4 : 0; } }

        void View_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            var node = e.Node.Tag as TreeListNode;
            if (node == null || e.Bounds.IsEmpty) { e.DrawDefault = true; return; }
            var b = e.Bounds;
            int x = b.X;
            if (OptionsView.ShowCheckBoxes)
            {
                var box = new Rectangle(x, b.Y + (b.Height - CheckSize) / 2, CheckSize, CheckSize);
                var state = node.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal;
                if (node.CheckState == CheckState.Indeterminate)
                {
                    ControlPaint.DrawCheckBox(e.Graphics, box, ButtonState.Flat);
                    e.Graphics.FillRectangle(Brushes.Gray, Rectangle.Inflate(box, -3, -3));
                }
                else ControlPaint.DrawCheckBox(e.Graphics, box, state | ButtonState.Flat);
                x += TextOffset;
            }
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            var font = e.Node.NodeFont ?? View.Font;
            string text = e.Node.Text.TrimStart(' ');
            var textRect = new Rectangle(x, b.Y, TextRenderer.MeasureText(text, font).Width + 4, b.Height);
            if (selected) e.Graphics.FillRectangle(SystemBrushes.Highlight, textRect);
            TextRenderer.DrawText(e.Graphics, text, font, textRect, selected ? SystemColors.HighlightText : View.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
        }

        void View_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            var node = e.Node.Tag as TreeListNode;
            if (node == null || !OptionsView.ShowCheckBoxes || e.Button != MouseButtons.Left) return;
            var b = e.Node.Bounds;
            if (e.X >= b.X - 2 && e.X < b.X + CheckSize + 2) node.Checked = !node.Checked;
        }

        void View_KeyDown(object sender, KeyEventArgs e)
        {
            var node = FocusedNode;
            if (node != null && OptionsView.ShowCheckBoxes && e.KeyCode == Keys.Space) { node.Checked = !node.Checked; e.Handled = true; }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        int visibleIndex = -1;
        SortOrder sortOrder;

        internal TreeList TreeList { get; set; }
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public int Width { get; set; } = 75;
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = Math.Max(-1, value); TreeList?.RefreshTexts(); } }
        public bool Visible { get { return visibleIndex >= 0; } set { if (value != Visible) VisibleIndex = value ? 0 : -1; } }
        public SortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; TreeList?.RefreshTexts(); } }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly object[] values;
        CheckState checkState;

        internal TreeListNode(TreeList tree, object[] values)
        {
            TreeList = tree;
            this.values = new object[Math.Max(values.Length, tree.Columns.Count)];
            Array.Copy(values, this.values, values.Length);
            Nodes = new TreeListNodes(tree, this);
            TreeNode = new TreeNode { Tag = this };
            TreeNode.Text = tree.GetText(this);
        }

        internal readonly TreeNode TreeNode;
        internal TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; private set; }

        /// <summary>The node's value in a column (by column, absolute index or field name).</summary>
        public object this[object column]
        {
            get
            {
                int i = IndexOf(column);
                return i >= 0 && i < values.Length ? values[i] : null;
            }
            set
            {
                int i = IndexOf(column);
                if (i < 0 || i >= values.Length) return;
                values[i] = value;
                TreeNode.Text = TreeList.GetText(this);
                TreeList.RaiseNodeChanged(this, NodeChangeTypeEnum.Values);
            }
        }

        int IndexOf(object column)
        {
            var c = column as TreeListColumn;
            if (c != null) return TreeList.Columns.IndexOf(c);
            if (column is int) return (int)column;
            var name = column as string;
            return name == null ? -1 : TreeList.Columns.IndexOf(TreeList.Columns[name]);
        }

        public bool Checked
        {
            get { return checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (value == CheckState.Indeterminate && !TreeList.OptionsBehavior.AllowIndeterminateCheckState) value = CheckState.Checked;
                if (checkState == value) return;
                checkState = value;
                TreeList.RaiseNodeChanged(this, NodeChangeTypeEnum.CheckState);
            }
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList tree;
        readonly TreeListNode owner;
        readonly List<TreeListNode> nodes = new List<TreeListNode>();

        internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }

        public int Count { get { return nodes.Count; } }
        internal TreeListNode this[int index] { get { return nodes[index]; } }

        internal void AddNode(TreeListNode node)
        {
            node.ParentNode = owner;
            nodes.Add(node);
            (owner == null ? tree.View.Nodes : owner.TreeNode.Nodes).Add(node.TreeNode);
        }

        public void Remove(TreeListNode node)
        {
            if (!nodes.Remove(node)) return;
            node.TreeNode.Remove();
            tree.RaiseNodeChanged(node, NodeChangeTypeEnum.Remove);
        }

        internal IEnumerable<TreeListNode> All()
        {
            foreach (var n in nodes)
            {
                yield return n;
                foreach (var c in n.Nodes.All()) yield return c;
            }
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return nodes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
