/*
 * Builds a checkable two-level filter tree and reports which leaves are checked as a "Filter"
 * command. On load, optional Status and Group roots are filled, each node holding display text in
 * colName and a key in colId, and the group cache's list-change event then keeps the Group branch
 * in step. Each check-state change is cascaded between a root and its children, guarded by
 * beginChanged, after which GetFilterCommandEventArgs packs the checked keys of each root into the
 * command raised through OnCommand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Renvolix.Monitoring.Core;
using Renvolix.Monitoring.Core.b2b;
using DevExpress.XtraTreeList.Nodes;

namespace Renvolix.TELRILIX.Monitoring.Controls.General {
    using Group = Renvolix.Monitoring.Core.b2b.Group;
    public partial class FilterPanel : BaseControl {
        private DevExpress.XtraTreeList.TreeList treeFilter;
        
        /// <summary>
        /// Display text; the designer sorts this column ascending.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        /// <summary>
        /// Key column read by GetNode, the list-change handler and the command arguments.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        
        /// <summary>
        /// These flags are read only in OnLoad, so they must be set before the control loads;
        /// IsDraft and IsBlocked add children only when IsStatus is also true.
        /// </summary>
        public bool IsDraft {
            get;
            set;
        }
        
        public bool IsBlocked {
            get;
            set;
        }
        
        public bool IsConfirm {
            get;
            set;
        }
        
        public bool IsGroup {
            get;
            set;
        }
        
        public bool IsStatus {
            get;
            set;
        }

        public FilterPanel() {
            InitializeComponent();
            
        }

        /// <summary>
        /// True while NodeChanged is cascading, so the check changes it makes itself are ignored
        /// instead of re-entering the cascade.
        /// </summary>
        private bool beginChanged = false;

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (!DesignMode) {
                treeFilter.BeginUnboundLoad();
                if (IsStatus) {
                    TreeListNode parentStatus = treeFilter.AppendNode(new object[] { "Статус", "Status" }, null);
                    treeFilter.AppendNode(new object[] { "Активен", "Active" }, parentStatus);
                    if (IsDraft)
                        treeFilter.AppendNode(new object[] { "Черновик", "Draft" }, parentStatus);
                    if (IsBlocked)
                        treeFilter.AppendNode(new object[] { "Блокирован", "Blocked" }, parentStatus);

                    parentStatus.Checked = true;
                }
                if (IsGroup) {
                    // The no-group child has a null key, so it appears as null in the Group list
                    // of the command arguments.
                    TreeListNode parentGroup = treeFilter.AppendNode(new object[] { "Группа", "Group" }, null);
                    // без групп
                    treeFilter.AppendNode(new object[] { "< нет группы >", null }, parentGroup);
                    foreach (Group group in Singleton<Cache>.Instance.GetGroups()) {
                        if (group.Status == EntityStatus.Deleted) continue;
                        treeFilter.AppendNode(new object[] { group.Name, group.Id }, parentGroup);
                    }
                    parentGroup.Checked = true;
                    Singleton<Cache>.Instance.GetGroups().ListChanged += new ListChangedEventHandler(FilterPanel_ListChanged);
                }
                treeFilter.EndUnboundLoad();
                treeFilter.ExpandAll();
            }
        }
        /// <summary>
        /// Searches root nodes only, comparing the key with each root's colId value; returns null
        /// when no root matches, for example when IsGroup was false.
        /// </summary>
        private TreeListNode GetNode(string name) {
            foreach (TreeListNode node in treeFilter.Nodes) {
                if (name.Equals(node[colId])) return node;
            }
            return null;
        }
        
        private void FilterPanel_ListChanged(object sender, ListChangedEventArgs e) {

            TreeListNode parentGroup = GetNode("Group");
            if (parentGroup != null) {

                // For a changed group, the child with the same Guid is renamed, or removed when
                // the group is now deleted; the null-keyed no-group child never matches the Guid
                // test, and if no child matches the group is appended.
                if (e.ListChangedType == ListChangedType.ItemChanged) {
                    Group group = Singleton<Cache>.Instance.GetGroups()[e.NewIndex];
                    foreach (TreeListNode node in parentGroup.Nodes) {
                        if (node[colId] is Guid && ((Guid)node[colId]) == group.Id) {
                            if (group.Status == EntityStatus.Deleted) {
                                parentGroup.Nodes.Remove(node);
                                CheckNode(parentGroup);
                            } else {
                                node[colName] = group.Name;
                            }
                            return;
                        }
                    }
                    treeFilter.AppendNode(new object[] { group.Name, group.Id }, parentGroup);
                    CheckNode(parentGroup);
                } else if (e.ListChangedType == ListChangedType.ItemAdded) {
                    Group group = Singleton<Cache>.Instance.GetGroups()[e.NewIndex];
                    treeFilter.AppendNode(new object[] { group.Name, group.Id }, parentGroup);
                    CheckNode(parentGroup);
                }
            }
        }
        
        /// <summary>
        /// Counts checked children: all checked gives Checked, none gives Unchecked, otherwise
        /// Indeterminate; for 3 children with 2 checked the parent becomes Indeterminate, and a
        /// parent with no children gets Checked because 0 equals 0 in the first test.
        /// </summary>
        private void CheckNode(TreeListNode parentNode) {
            int index = 0;
            foreach (TreeListNode node in parentNode.Nodes) {
                if (node.Checked)
                    index++;
            }
            if (parentNode.Nodes.Count == index)
                parentNode.CheckState = CheckState.Checked;
            else if (index == 0)
                parentNode.CheckState = CheckState.Unchecked;
            else
                parentNode.CheckState = CheckState.Indeterminate;
        }

        private void treeList1_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e) {
            if (e.ChangeType == DevExpress.XtraTreeList.NodeChangeTypeEnum.CheckState) {
                if (beginChanged) return;
                beginChanged = true;
                if (e.Node.ParentNode == null) {
                    // An indeterminate state on a root is turned into checked, and the root's
                    // checked value is then copied to every child.
                    if (e.Node.CheckState == CheckState.Indeterminate)
                        e.Node.Checked = true;
                    foreach (TreeListNode child in e.Node.Nodes)
                        child.Checked = e.Node.Checked;
                } else {
                    // A child is never left indeterminate; its parent's tri-state is then
                    // recomputed from all siblings.
                    if (e.Node.CheckState == CheckState.Indeterminate)
                        e.Node.Checked = true;
                    CheckNode(e.Node.ParentNode);
                }
                beginChanged = false;
                // Raised after the flag is cleared, once per user change, so listeners always see
                // the finished cascade.
                OnCommand(GetFilterCommandEventArgs());
            }
        }
        /// <summary>
        /// Each root's key becomes an argument name mapped to the keys of its checked children;
        /// with only Active checked under Status, Arguments["Status"] holds just "Active".
        /// </summary>
        public CommandEventArgs GetFilterCommandEventArgs() {
            CommandEventArgs commandArgs = new CommandEventArgs("Filter");
            foreach (TreeListNode node in treeFilter.Nodes) {
                List<object> checkedItems = new List<object>();
                commandArgs.Arguments.Add(node[colId].ToString(), checkedItems);
                foreach (TreeListNode childNode in node.Nodes) {
                    if (childNode.Checked) checkedItems.Add(childNode[colId]);
                }
            }
            return commandArgs;
        }
    }
}
