// Stand-in for DevExpress (namespace DevExpress.XtraTreeList): the tree list, written for this
// project's calls and shown on a TreeView. Nodes are appended with their column values; the
// first node of an empty tree is focused; the focused node, expanding and clicks on state images
// raise the tree list's events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView view;
        private TreeListNode focusedNode;
        private int nextId;
        private int initCount;
        private int unboundLoad;
        private bool selecting;
        private object stateImageList;

        public TreeList()
        {
            // A plain TreeView draws the nodes in this stub, with no column headers, cells or
            // inline editing, unlike the DevExpress tree list, which draws a grid of column cells.
            view = new TreeView
            {
                Dock = DockStyle.Fill,
                HideSelection = false,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                FullRowSelect = true,
                ShowLines = true
            };
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsMenu = new TreeListOptionsMenu();
            ViewInfo = new TreeListViewInfo();
            NodesIterator = new TreeListNodesIterator(this);
            Controls.Add(view);
            view.BeforeSelect += OnViewBeforeSelect;
            view.AfterSelect += OnViewAfterSelect;
            view.AfterExpand += (s, e) => RaiseNodeEvent(AfterExpand, e.Node);
            view.AfterCollapse += (s, e) => RaiseNodeEvent(AfterCollapse, e.Node);
            view.MouseDown += OnViewMouseDown;
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.MouseMove += (s, e) => OnMouseMove(e);
            view.MouseClick += (s, e) => { OnClick(e); OnMouseClick(e); };
            view.MouseDoubleClick += (s, e) => { OnDoubleClick(e); OnMouseDoubleClick(e); };
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
        }

        protected override Size DefaultSize
        {
            get { return new Size(200, 200); }
        }

        internal TreeView View { get { return view; } }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        /// <summary>
        /// The option objects and BorderStyle only hold values. Nothing in this stub reads them,
        /// while in DevExpress they change what the tree list shows and allows.
        /// </summary>
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsMenu OptionsMenu { get; private set; }
        public BorderStyles BorderStyle { get; set; }

        /// <summary>Drawing state the project's best-fit code takes and releases.</summary>
        public TreeListViewInfo ViewInfo { get; private set; }

        /// <summary>Runs an operation over every node.</summary>
        public TreeListNodesIterator NodesIterator { get; private set; }

        /// <summary>The images drawn left of the nodes (an ImageList); their index is the node's StateImageIndex.</summary>
        public object StateImageList
        {
            get { return stateImageList; }
            set
            {
                stateImageList = value;
                view.StateImageList = value as ImageList;
            }
        }

        #region nodes

        /// <summary>Creates a node; derived lists set up their nodes here.</summary>
        protected virtual TreeListNode CreateNode(int nodeID, TreeListNodes owner)
        {
            return new TreeListNode(nodeID, owner);
        }

        /// <summary>Appends a node under the node with the given id (a root where there is none).</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, FindNodeByID(parentNodeId));
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            return AppendNode(nodeData, parentNode, null);
        }

        /// <summary>Appends a node with its tag; the first node of an empty tree takes the focus.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNodes owner = parentNode == null ? Nodes : parentNode.Nodes;
            TreeListNode node = CreateNode(nextId++, owner);
            node.SetData(nodeData);
            node.Tag = tag;
            owner.Attach(node);
            node.ViewNode.Text = NodeText(node);
            if (Nodes.Count == 1 && owner == Nodes) SetFocusedNode(node);
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId, object tag)
        {
            return AppendNode(nodeData, FindNodeByID(parentNodeId), tag);
        }

        /// <summary>The node with the given id, or null.</summary>
        internal TreeListNode FindNodeByID(int nodeID)
        {
            return AllNodes().FirstOrDefault(n => n.Id == nodeID);
        }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            Stack<TreeListNode> stack = new Stack<TreeListNode>(Nodes.Reverse());
            while (stack.Count > 0)
            {
                TreeListNode n = stack.Pop();
                yield return n;
                for (int i = n.Nodes.Count - 1; i >= 0; i--) stack.Push(n.Nodes[i]);
            }
        }

        /// <summary>Removes every node.</summary>
        public void ClearNodes()
        {
            Nodes.Clear();
        }

        public void BeginUnboundLoad() { unboundLoad++; view.BeginUpdate(); }

        public void EndUnboundLoad()
        {
            if (unboundLoad > 0) { unboundLoad--; view.EndUpdate(); }
        }

        public void BeginUpdate() { view.BeginUpdate(); }
        public void EndUpdate() { view.EndUpdate(); }

        public void ExpandAll() { view.ExpandAll(); }

        /// <summary>
        /// ForceInitialize does nothing here; DevExpress uses it to finish the control's
        /// initialization at once.
        /// </summary>
        public void ForceInitialize() { }

        /// <summary>
        /// applyAutoWidth is ignored in this stub.
        /// </summary>
        public void BestFitColumns(bool applyAutoWidth) { BestFitColumns(); }

        /// <summary>Sizes the visible columns to their widest text.</summary>
        public void BestFitColumns()
        {
            foreach (TreeListColumn c in Columns)
            {
                if (!c.Visible || c.OptionsColumn.FixedWidth) continue;
                TreeListOperationColumnBestWidth op = new TreeListOperationColumnBestWidth(this, c);
                NodesIterator.DoOperation(op);
                c.Width = Math.Max(c.MinWidth, op.BestWidth);
            }
        }

        /// <summary>The text a node shows: its values in the visible columns, in their order.</summary>
        private string NodeText(TreeListNode node)
        {
            // Joining the visible column values with two spaces into one label stands in for the
            // row of cells DevExpress draws. With no visible column, the node shows its first
            // value.
            List<TreeListColumn> visible = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (visible.Count == 0) return node.GetDisplayText(0);
            return string.Join("  ", visible.Select(c => node.GetDisplayText(c)).Where(t => t.Length > 0));
        }

        internal void OnColumnsChanged()
        {
            if (initCount > 0) return;
            foreach (TreeListNode n in AllNodes()) n.ViewNode.Text = NodeText(n);
        }

        internal void InvalidateNode(TreeListNode node)
        {
            if (view.IsHandleCreated) view.Invalidate();
        }

        internal void OnNodeRemoving(TreeListNode node)
        {
            if (focusedNode != null && (focusedNode == node || IsDescendant(focusedNode, node))) focusedNode = null;
        }

        internal void OnAllNodesCleared()
        {
            focusedNode = null;
            nextId = 0;
        }

        private static bool IsDescendant(TreeListNode node, TreeListNode ancestor)
        {
            for (TreeListNode p = node.ParentNode; p != null; p = p.ParentNode)
                if (p == ancestor) return true;
            return false;
        }

        #endregion

        #region focus

        /// <summary>The focused node; setting it raises BeforeFocusNode and FocusedNodeChanged.</summary>
        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set { SetFocusedNode(value); }
        }

        public void SetFocusedNode(TreeListNode node)
        {
            if (node == focusedNode) return;
            if (BeforeFocusNode != null) BeforeFocusNode(this, new BeforeFocusNodeEventArgs(focusedNode, node));
            TreeListNode old = focusedNode;
            focusedNode = node;
            selecting = true;
            try
            {
                view.SelectedNode = node == null ? null : node.ViewNode;
                if (node != null) node.ViewNode.EnsureVisible();
            }
            finally
            {
                selecting = false;
            }
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, node));
        }

        private void OnViewBeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (selecting) return;
            if (BeforeFocusNode != null) BeforeFocusNode(this, new BeforeFocusNodeEventArgs(focusedNode, e.Node == null ? null : e.Node.Tag as TreeListNode));
        }

        private void OnViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (selecting) return;
            TreeListNode node = e.Node == null ? null : e.Node.Tag as TreeListNode;
            if (node == focusedNode) return;
            TreeListNode old = focusedNode;
            focusedNode = node;
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, node));
        }

        #endregion

        #region hit test and mouse

        /// <summary>What lies under a point of the tree list.</summary>
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            TreeListHitInfo info = new TreeListHitInfo();
            Point p = new Point(pt.X - view.Left, pt.Y - view.Top);
            TreeNode tn = view.GetNodeAt(p);
            if (tn == null || p.Y < tn.Bounds.Top || p.Y >= tn.Bounds.Bottom)
            {
                info.HitInfoType = HitInfoType.Empty;
                return info;
            }
            info.Node = tn.Tag as TreeListNode;
            Rectangle label = tn.Bounds;
            int stateWidth = view.StateImageList != null && info.Node != null && info.Node.StateImageIndex >= 0 ? view.StateImageList.ImageSize.Width + 3 : 0;
            if (p.X >= label.Left) info.HitInfoType = HitInfoType.Cell;
            else if (stateWidth > 0 && p.X >= label.Left - stateWidth) info.HitInfoType = HitInfoType.StateImage;
            else info.HitInfoType = tn.Nodes.Count > 0 ? HitInfoType.Button : HitInfoType.Indent;
            // The column is always the first visible one here, whatever the point's X, while
            // DevExpress gives the column under the point.
            info.Column = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
            return info;
        }

        private void OnViewMouseDown(object sender, MouseEventArgs e)
        {
            MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, e.X + view.Left, e.Y + view.Top, e.Delta);
            if (e.Button == MouseButtons.Left)
            {
                TreeListHitInfo hi = CalcHitInfo(me.Location);
                if (hi.Node != null && hi.HitInfoType == HitInfoType.StateImage && StateImageClick != null)
                    StateImageClick(this, new NodeClickEventArgs(hi.Node, me.Location));
            }
            OnMouseDown(me);
        }

        #endregion

        #region ISupportInitialize

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) OnColumnsChanged();
        }

        #endregion

        #region events

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event NodeClickEventHandler StateImageClick;

        private void RaiseNodeEvent(NodeEventHandler handler, TreeNode treeNode)
        {
            TreeListNode node = treeNode == null ? null : treeNode.Tag as TreeListNode;
            if (node != null && handler != null) handler(this, new NodeEventArgs(node));
        }

        #endregion
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void NodeClickEventHandler(object sender, NodeClickEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        /// <summary>
        /// oldNode is dropped in this stub, so these arguments have no OldNode as the DevExpress
        /// ones do.
        /// </summary>
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node)
        {
        }
    }

    /// <summary>Raised before the focus moves.</summary>
    public class BeforeFocusNodeEventArgs : EventArgs
    {
        /// <summary>
        /// oldNode is dropped and there is no CanFocus, so a handler can neither see the old node
        /// nor stop the focus from moving, as it can in DevExpress.
        /// </summary>
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node)
        {
        }
    }

    public class NodeClickEventArgs : NodeEventArgs
    {
        public NodeClickEventArgs(TreeListNode node, Point point) : base(node)
        {
            Point = point;
        }

        public Point Point { get; private set; }
    }

    public enum HitInfoType
    {
        None,
        Empty,
        Cell,
        Button,
        Indent,
        StateImage,
        Column,
        RowIndicator
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
    }

    public class TreeListOptionsView
    {
        public TreeListOptionsView()
        {
            ShowColumns = true;
            ShowIndicator = true;
            ShowHorzLines = true;
            ShowVertLines = true;
            AutoWidth = true;
        }

        public bool ShowColumns { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowVertLines { get; set; }
        public bool AutoWidth { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public TreeListOptionsBehavior()
        {
            Editable = true;
            PopulateServiceColumns = false;
        }

        public bool Editable { get; set; }
        public bool PopulateServiceColumns { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public TreeListOptionsSelection()
        {
            EnableAppearanceFocusedCell = true;
        }

        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public TreeListOptionsMenu()
        {
            EnableColumnMenu = true;
        }

        public bool EnableColumnMenu { get; set; }
    }
}
