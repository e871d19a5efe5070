// Stand-in for DevExpress (namespace DevExpress.XtraTreeList.Nodes): a node of a tree list and a
// node's children, written for this project's calls. Each node keeps its values (one per column)
// and is shown by a TreeView node.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly List<object> values = new List<object>();
        private int stateImageIndex = -1;
        private bool visible = true;
        private bool hasChildren;

        public TreeListNode(int id, TreeListNodes owner)
        {
            Id = id;
            Owner = owner;
            TreeList = owner == null ? null : owner.TreeList;
            Nodes = new TreeListNodes(TreeList, this);
            ViewNode = new TreeNode { Tag = this };
        }

        /// <summary>The TreeView node that shows this node.</summary>
        internal TreeNode ViewNode { get; private set; }

        public int Id { get; private set; }
        public TreeList TreeList { get; private set; }
        internal TreeListNodes Owner { get; set; }
        public TreeListNodes Nodes { get; private set; }
        public object Tag { get; set; }

        public TreeListNode ParentNode
        {
            get { return Owner == null ? null : Owner.ParentNode; }
        }

        /// <summary>Whether the node has children, or is marked as having children that are added
        /// when it is expanded.</summary>
        public bool HasChildren { get { return Nodes.Count > 0 || hasChildren; } set { hasChildren = value; } }

        /// <summary>Whether the node (and its children) is shown.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value || Owner == null) return;
                visible = value;
                if (!value) ViewNode.Remove();
                else Owner.ShowViewNode(this);
            }
        }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }

        internal int Level
        {
            get { int level = 0; for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) level++; return level; }
        }

        public bool Expanded
        {
            get { return ViewNode.IsExpanded; }
            set
            {
                if (value) ViewNode.Expand();
                else ViewNode.Collapse();
            }
        }

        public void ExpandAll()
        {
            ViewNode.ExpandAll();
        }

        public int StateImageIndex
        {
            get { return stateImageIndex; }
            set
            {
                stateImageIndex = value;
                ViewNode.StateImageIndex = value;
                if (TreeList != null) TreeList.InvalidateNode(this);
            }
        }

        /// <summary>The node's value in a column (given as the column, its index, or its field name).</summary>
        public object GetValue(object column)
        {
            int index = IndexOf(column);
            return index >= 0 && index < values.Count ? values[index] : null;
        }

        /// <summary>
        /// In this stub, the text is the value's ToString, or empty for null or DBNull, and the
        /// column's display format and editor are ignored; in DevExpress, GetDisplayText gives the
        /// text as the column's format settings and editor show it.
        /// </summary>
        public string GetDisplayText(object column)
        {
            object value = GetValue(column);
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }

        private int IndexOf(object column)
        {
            if (column is int) return (int)column;
            TreeListColumn c = column as TreeListColumn;
            if (c == null && column is string && TreeList != null) c = TreeList.Columns[(string)column];
            if (c != null && TreeList != null) return TreeList.Columns.IndexOf(c);
            return -1;
        }

        /// <summary>Takes the node's values from an array (by column position) or a data row (by field name).</summary>
        internal void SetData(object nodeData)
        {
            values.Clear();
            object[] array = nodeData as object[];
            if (array != null) { values.AddRange(array); return; }
            DataRow row = nodeData as DataRow;
            if (row == null && nodeData is DataRowView) row = ((DataRowView)nodeData).Row;
            if (row != null && TreeList != null)
                foreach (TreeListColumn c in TreeList.Columns)
                    values.Add(row.Table.Columns.Contains(c.FieldName) ? row[c.FieldName] : null);
        }

        public override string ToString()
        {
            return ViewNode.Text;
        }
    }

    /// <summary>The children of a node (or the roots of a tree list).</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> items = new List<TreeListNode>();

        public TreeListNodes(TreeList treeList, TreeListNode parentNode)
        {
            TreeList = treeList;
            ParentNode = parentNode;
        }

        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; private set; }

        public int Count { get { return items.Count; } }
        public TreeListNode this[int index] { get { return items[index]; } }
        public TreeListNode FirstNode { get { return items.Count > 0 ? items[0] : null; } }

        internal TreeNodeCollection ViewNodes
        {
            get { return ParentNode != null ? ParentNode.ViewNode.Nodes : TreeList.View.Nodes; }
        }

        internal void Attach(TreeListNode node)
        {
            items.Add(node);
            node.Owner = this;
            ViewNodes.Add(node.ViewNode);
        }

        /// <summary>Puts a node that was hidden back among its shown siblings, in its place.</summary>
        internal void ShowViewNode(TreeListNode node)
        {
            int position = 0;
            foreach (TreeListNode n in items)
            {
                if (n == node) break;
                if (n.Visible) position++;
            }
            ViewNodes.Insert(position, node.ViewNode);
        }

        public TreeListNode Add(object nodeData)
        {
            return TreeList.AppendNode(nodeData, ParentNode);
        }

        public void Remove(TreeListNode node)
        {
            if (!items.Remove(node)) return;
            TreeList.OnNodeRemoving(node);
            node.ViewNode.Remove();
        }

        public void Clear()
        {
            if (items.Count == 0) return;
            foreach (TreeListNode n in items.ToArray()) TreeList.OnNodeRemoving(n);
            items.Clear();
            ViewNodes.Clear();
            if (ParentNode == null) TreeList.OnAllNodesCleared();
        }

        public int IndexOf(TreeListNode node) { return items.IndexOf(node); }
        public bool Contains(TreeListNode node) { return items.Contains(node); }

        public IEnumerator<TreeListNode> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
