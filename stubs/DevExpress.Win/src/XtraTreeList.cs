// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList), written for this project: a tree list
// is a Windows Forms tree view with check boxes; its nodes carry one value per column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList
{
    public class CheckNodeEventArgs : EventArgs
    {
        public CheckNodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class TreeList : TreeView
    {
        private readonly TreeListNodes nodes;
        private readonly List<TreeListColumn> columns = new List<TreeListColumn>();

        public event CheckNodeEventHandler AfterCheckNode;

        public TreeList()
        {
            CheckBoxes = true;
            nodes = new TreeListNodes(this, base.Nodes);
        }

        public new TreeListNodes Nodes { get { return nodes; } }

        public List<TreeListColumn> Columns { get { return columns; } }

        /// <summary>Adds a node under parent (null: a root node) with one value per column.</summary>
        public TreeListNode AppendNode(object[] values, TreeListNode parent)
        {
            TreeListNode node = new TreeListNode(this, values);
            (parent == null ? base.Nodes : parent.TreeNode.Nodes).Add(node.TreeNode);
            return node;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            TreeListNode node = e.Node.Tag as TreeListNode;
            if (node != null && AfterCheckNode != null) AfterCheckNode(this, new CheckNodeEventArgs(node));
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        private readonly AppearanceObject appearanceCell = new AppearanceObject();

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly TreeList tree;
        private readonly object[] values;

        internal TreeListNode(TreeList tree, object[] values)
        {
            this.tree = tree;
            this.values = values ?? new object[0];
            TreeNode = new TreeNode(values != null && values.Length > 0 ? Convert.ToString(values[0]) : "") { Tag = this };
        }

        internal TreeNode TreeNode { get; private set; }

        public TreeList TreeList { get { return tree; } }

        public bool Checked { get { return TreeNode.Checked; } set { TreeNode.Checked = value; } }

        public object GetValue(int columnIndex) { return columnIndex < values.Length ? values[columnIndex] : null; }

        public object GetValue(TreeListColumn column)
        {
            int index = tree.Columns.IndexOf(column);
            return GetValue(index < 0 ? 0 : index);
        }

        public string GetDisplayText(int columnIndex) { return Convert.ToString(GetValue(columnIndex)); }

        public TreeListNodes Nodes { get { return new TreeListNodes(tree, TreeNode.Nodes); } }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly TreeList tree;
        private readonly TreeNodeCollection nodes;

        internal TreeListNodes(TreeList tree, TreeNodeCollection nodes) { this.tree = tree; this.nodes = nodes; }

        public TreeList TreeList { get { return tree; } }

        public int Count { get { return nodes.Count; } }

        public TreeListNode this[int index] { get { return (TreeListNode)nodes[index].Tag; } }

        public void Clear() { nodes.Clear(); }

        public IEnumerator GetEnumerator()
        {
            foreach (TreeNode node in nodes) yield return node.Tag;
        }

        /// <summary>These nodes and all their descendants, parents first.</summary>
        public IEnumerable<TreeListNode> All()
        {
            foreach (TreeNode node in nodes)
            {
                TreeListNode n = (TreeListNode)node.Tag;
                yield return n;
                foreach (TreeListNode child in n.Nodes.All()) yield return child;
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>An operation run on each node by TreeList.NodesIterator_DoOperation.</summary>
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
    }
}
