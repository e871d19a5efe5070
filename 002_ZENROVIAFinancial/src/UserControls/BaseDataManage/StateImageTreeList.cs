/*
 * Turns a DevExpress TreeList into a tri-state checkbox tree. Each node's check state is stored in
 * StateImageIndex, read as the WinForms CheckState values (0 Unchecked, 1 Checked, 2
 * Indeterminate), and drawn from an embedded three-image list. A left click on a node's state
 * image runs SetCheckedNode. That method toggles the node and keeps m_CheckedNode in step; unless
 * CheckedWithNoRelation is set, it also pushes the new state down to all descendants and
 * recomputes the ancestors. The click path then raises CheckStateChanged for the clicked node,
 * while the downward cascade raises it for each descendant added to or removed from the list.
 * Subclasses can veto changes through CanChangeSate and react through AfterCheckNode, and
 * GetCheckNodes and GetInhersNodes rescan the whole tree instead of reading the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Drawing;
using DevExpress.XtraTreeList.Nodes.Operations;
using ZENROVIA.Financial.Common;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    public class StateImageTreeList : TreeList
    {
        #region Private Field

        /// <summary>
        /// Backing value for ShowStateImage; the MouseDown handler also reads it, so clicks are
        /// ignored while the check images are hidden.
        /// </summary>
        private bool m_IsShowStateImage = false;
        private IContainer components;
        protected ImageList stateImageList;
        /// <summary>
        /// Delegate behind the explicit CheckStateChanged accessors; OnCheckStateChanged is what
        /// invokes it.
        /// </summary>
        private EventHandler<CheckStateChangedEventArgs> _CheckStateChanged;
        private bool _EnableCheck;
        private bool _EnableTreeUpdate;

        private bool _SingleCheck;

        /// <summary>
        /// A node is added when it or a cascaded descendant becomes Checked, and removed when it
        /// becomes Unchecked; ancestors changed by the upward pass are only ever removed from it,
        /// never added.
        /// </summary>
        private List<TreeListNode> m_CheckedNode = new List<TreeListNode>();

        private bool _CheckedWithNoRelation;
        #endregion

        #region Constructor
        public StateImageTreeList()
        {
            //默认参数
            InitializeComponent();
            // InitializeComponent must run before the ShowStateImage assignment, because that
            // setter attaches stateImageList, which is created there.
            CheckedWithNoRelation = false; //无关系影响选中状态
            TreeListHelper.FormatTreeList(this);
            ShowStateImage = true;
            EnableCheck = true;
            EnableTreeUpdate = true;
            this.MouseDown += StateImageTreeList_MouseDown;
            
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Chains to the default constructor first, so this assignment overrides its default of
        /// true.
        /// </summary>
        public StateImageTreeList(bool isShowStateImage)
            : this()
        {
            ShowStateImage = isShowStateImage;
        }
        #endregion

        #region Event

        public event EventHandler<CheckStateChangedEventArgs> CheckStateChanged
        {
            add
            {
                _CheckStateChanged += value;
            }
            remove
            {
                _CheckStateChanged -= value;
            }
        }
        #endregion

        #region PublicProperties

        public bool EnableCheck
        {
            get { return _EnableCheck; }
            set { _EnableCheck = value; }
        }

        /// <summary>
        /// 是否在数据处裡時候，讓TreeList停止更新
        /// </summary>
        public bool EnableTreeUpdate
        {
            get { return _EnableTreeUpdate; }
            set { _EnableTreeUpdate = value; }
        }


        /// <summary>
        /// Returns the internal list itself rather than a copy, so callers that add or remove
        /// entries change which nodes SingleCheck will later uncheck.
        /// </summary>
        public List<TreeListNode> CheckedNodes
        {
            get { return m_CheckedNode; }
        }

        /// <summary>
        /// Hidden from designer serialization, so the form designer never writes a value and the
        /// constructor's setting stands.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowStateImage
        {
            get { return m_IsShowStateImage; }
            set
            {
                m_IsShowStateImage = value;
                // Attaching or detaching the image list is what shows or hides the check boxes.
                if (m_IsShowStateImage)
                {
                    this.StateImageList = this.stateImageList;
                }
                else
                {
                    this.StateImageList = null;
                }
            }
        }

        /// <summary>
        /// 是否是單選
        /// </summary>
        public bool SingleCheck
        {
            get { return _SingleCheck; }
            set { _SingleCheck = value; }
        }

        /// <summary>
        /// 选中是否影响关联关系(包括父、子节点)
        /// </summary>
        public bool CheckedWithNoRelation
        {
            get { return _CheckedWithNoRelation; }
            set { _CheckedWithNoRelation = value; }
        }
        #endregion

        #region Private Method

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StateImageTreeList));
            this.stateImageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // stateImageList
            // 
            this.stateImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("stateImageList.ImageStream")));
            this.stateImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.stateImageList.Images.SetKeyName(0, "UnChecked.png");
            this.stateImageList.Images.SetKeyName(1, "Checked.png");
            this.stateImageList.Images.SetKeyName(2, "IndetermineCheck.png");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        public bool IsChecked(TreeListNode node)
        {
            // The cast comparison works because the image keys are loaded in CheckState order, so
            // image index and enum value coincide.
            return node.StateImageIndex == (int)CheckState.Checked;
        }

        public bool IsIndeterminate(TreeListNode node)
        {
            return node.StateImageIndex == (int)CheckState.Indeterminate;
        }

        public bool IsUnchekced(TreeListNode node)
        {
            return node.StateImageIndex == (int)CheckState.Unchecked;
        }

        /// <summary>
        /// 设置节点选中|任意选不中状态
        /// </summary>
        /// <param name="node">节点</param>
        public void SetCheckedNode(TreeListNode node)
        {
            // Toggle rule: Checked goes to Unchecked, while Unchecked and Indeterminate both go to
            // Checked, so clicking a half-checked parent fully checks it.
            CheckState check = (CheckState)node.StateImageIndex;
            if (check == CheckState.Indeterminate || check == CheckState.Unchecked)
                check = CheckState.Checked;
            else
                check = CheckState.Unchecked;

            // Redraw is batched only when EnableCheck is true, and the matching EndUpdate at the
            // end uses the same test.
            if (EnableCheck)
            {
                this.BeginUpdate();
            }
            node.StateImageIndex = (int)check;

            if (check == CheckState.Unchecked)
            {
                if (m_CheckedNode.Contains(node))
                {
                    m_CheckedNode.Remove(node);
                }
            }

            if (SingleCheck && check == CheckState.Checked)
            {
                // Each recursive call toggles the first entry; a Checked entry becomes Unchecked
                // and is removed by the branch above, which is how the loop drains the list. With
                // relations on, each call also clears that node's descendants and recomputes its
                // ancestors. The new node is added only after the loop so the loop never processes
                // it.
                while (m_CheckedNode.Count > 0)
                {
                    SetCheckedNode(m_CheckedNode[0]);
                }
                m_CheckedNode.Add(node);
            }
            else if (!SingleCheck && check == CheckState.Checked && !m_CheckedNode.Contains(node))
            {
                m_CheckedNode.Add(node);
            }
            // When CheckedWithNoRelation is true, only the node itself and the list change.
            if (!CheckedWithNoRelation)
            {
                SetCheckedChildNodes(node, check); //使子节点全部选中或都不选
                SetCheckedParentNodes(node, check); //根据子节点的状态设置父节点的状态
            }
            if (EnableCheck)
            {
                this.EndUpdate();
            }
        }

        /// <summary>
        /// 递归选中或不选中子节点
        /// </summary>
        /// <param name="node">父节点</param>
        /// <param name="check">选中状态</param>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Walks the subtree depth-first. A child refused by CanChangeSate keeps its state, but
            // the recursion below still continues into its descendants. Events fire only for nodes
            // whose list membership actually changes.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (CanChangeSate(node.Nodes[i]))
                {
                    node.Nodes[i].StateImageIndex = (int)check;

                    if (check == CheckState.Unchecked)
                    {
                        if (m_CheckedNode.Contains(node.Nodes[i]))
                        {

                            m_CheckedNode.Remove(node.Nodes[i]);
                            this.OnCheckStateChanged(new CheckStateChangedEventArgs { Node = node.Nodes[i], CheckState = CheckState.Unchecked });

                        }
                    }
                    if (check == CheckState.Checked)
                    {
                        if (!m_CheckedNode.Contains(node.Nodes[i]))
                        {
                            m_CheckedNode.Add(node.Nodes[i]);
                            this.OnCheckStateChanged(new CheckStateChangedEventArgs { Node = node.Nodes[i], CheckState = CheckState.Checked });
                        }
                    }
                }
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// 计算最佳列的宽度
        /// </summary>
        /// <param name="column">需要计算宽度的列对象</param>
        public int CalcColumnBestWidth(TreeListColumn column)
        {
            // Width is chosen in this order: a fixed column keeps its width, then an editor's own
            // best-fit width is used if it is 0 or more, and only otherwise are all nodes
            // measured.
            if (column.OptionsColumn.FixedWidth)
                return column.Width;
            else if (column.ColumnEdit != null && column.ColumnEdit.BestFitWidth > -1)
                return column.ColumnEdit.BestFitWidth;
            else
            {
                TreeListOperationColumnBestWidth op = new TreeListOperationColumnBestWidth(this, column);
                // A graphics context is taken before iterating and released in finally, so it is
                // returned even if the node iteration throws.
                ViewInfo.GInfo.AddGraphics(null);
                try
                {
                    NodesIterator.DoOperation(op);
                }
                finally
                {
                    ViewInfo.GInfo.ReleaseGraphics();
                }
                return op.BestWidth;
            }
        }
       
        #region Logic Function
        /// <summary>
        /// 递归选中或不选中父节点
        /// </summary>
        /// <param name="node">子节点</param>
        /// <param name="check">选中状态</param>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            // Stops at a root node; each level then handles one parent.
            if (node.ParentNode != null)
            {
                bool b = false;
                CheckState state;
                // Compares every child of the parent, the node included, with the new state; the
                // first mismatch marks the parent Indeterminate. Example: checking A while sibling
                // B is Unchecked gives the parent state 2.
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    state = (CheckState)node.ParentNode.Nodes[i].StateImageIndex;
                    if (!check.Equals(state))
                    {
                        b = !b;
                        break;
                    }
                }
                CheckState parentCheckState = b ? CheckState.Indeterminate : check;
                node.ParentNode.StateImageIndex = (int)parentCheckState;
                if (parentCheckState == CheckState.Unchecked)
                {
                    if (m_CheckedNode.Contains(node.ParentNode))
                    {
                        m_CheckedNode.Remove(node.ParentNode);
                    }
                }
                // Recurses with the original state, not the parent's computed one, so once a level
                // is Indeterminate every ancestor above it becomes Indeterminate as well.
                // Ancestors raise no events and are not filtered by CanChangeSate.
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        private void OnCheckStateChanged(CheckStateChangedEventArgs checkStateChangedEventArgs)
        {
            // With no subscribers, raising the event does nothing.
            if (_CheckStateChanged != null)
                _CheckStateChanged(this, checkStateChangedEventArgs);
        }

        /// <summary>
        /// StateImageList特有event，提供開發人員介接
        /// </summary>
        /// <param name="treeListNode"></param>
        protected virtual void AfterCheckNode(TreeListNode treeListNode)
        {

        }

        protected override TreeListNode CreateNode(int nodeID, TreeListNodes owner)
        {
            TreeListNode node = base.CreateNode(nodeID, owner);
            // Every new node starts Unchecked, so its check box is drawn and toggling starts from
            // a known state.
            node.StateImageIndex = 0; //指示未选中
            return node;
        }

        /// <summary>
        /// 提供開發人員，判斷是否可以改變node check state
        /// </summary>
        /// <param name="currentNode"></param>
        /// <returns></returns>
        protected virtual bool CanChangeSate(TreeListNode currentNode)
        {
            // Default allows every change; it is consulted for the clicked node and each cascaded
            // descendant.
            return true;
        }

        protected virtual void StateImageTreeList_MouseDown(object sender, MouseEventArgs e)
        {
            // Only left clicks count, and only while checking is enabled and the images are shown.
            if (e.Button == MouseButtons.Left && EnableCheck)
            {
                if (m_IsShowStateImage)
                {
                    TreeListHitInfo hi = CalcHitInfo(new Point(e.X, e.Y));

                    if (hi.Node == null) return;

                    // Clicks elsewhere on the node, such as on the text, do not toggle it.
                    if (hi.HitInfoType == HitInfoType.StateImage)
                    {
                        if (!CanChangeSate(hi.Node)) return;
                        SetCheckedNode(hi.Node);

                        // Raised after the cascade has finished, with the node's resulting state,
                        // and before the AfterCheckNode hook runs.
                        OnCheckStateChanged(new CheckStateChangedEventArgs { Node = hi.Node, CheckState = (CheckState)hi.Node.StateImageIndex });

                        AfterCheckNode(hi.Node);
                    }
                }
            }
        }
        /// <summary>
        /// 清除资料
        /// </summary>
        public void ClearNodes()
        {
            // The list is emptied together with the tree so it keeps no nodes that are no longer
            // shown.
            m_CheckedNode.Clear();
            base.ClearNodes();
        }
        /// <summary>
        /// 获取选中的节点
        /// </summary>
        /// <returns></returns>
        public List<TreeListNode> GetCheckNodes()
        {
            // Collects nodes in pre-order by reading StateImageIndex == 1, so it includes
            // ancestors checked by the upward pass, which m_CheckedNode lacks.
            List<TreeListNode> nodeList = new List<TreeListNode>();

            foreach (TreeListNode node in this.Nodes)
            {
                if (node.StateImageIndex == 1)
                {
                    nodeList.Add(node);
                }
                SetNodeUncheck(node, nodeList);
            }

            return nodeList;
        }
        /// <summary>
        /// 收集选中的子节点
        /// </summary>
        /// <param name="node"></param>
        public void SetNodeUncheck(TreeListNode node,List<TreeListNode> nodes)
        {
            // Appends every Checked descendant of the node to the caller's list, parent before
            // children.
            foreach (TreeListNode n in node.Nodes)
            {
                if (n.StateImageIndex == 1)
                {
                    nodes.Add(n);
                }
                SetNodeUncheck(n, nodes);
            }
        }
        /// <summary>
        ///  获得继续上游值的节点
        /// </summary>
        /// <returns></returns>
        public List<TreeListNode> GetInhersNodes()
        {
            // Same pre-order scan as GetCheckNodes, but for index 2, the Indeterminate state.
            List<TreeListNode> nodeList = new List<TreeListNode>();

            foreach (TreeListNode node in this.Nodes)
            {
                if (node.StateImageIndex == 2)
                {
                    nodeList.Add(node);
                }
                SetNodeINHER(node, nodeList);
            }

            return nodeList;
        }
        /// <summary>
        /// 收集继续上游值的子节点
        /// </summary>
        /// <param name="node"></param>
        public void SetNodeINHER(TreeListNode node, List<TreeListNode> nodes)
        {
            // Appends every Indeterminate descendant to the caller's list.
            foreach (TreeListNode n in node.Nodes)
            {
                if (n.StateImageIndex == 2)
                {
                    nodes.Add(n);
                }
                SetNodeINHER(n, nodes);
            }
        }
        #endregion

        #endregion

    }
    /// <summary>
    /// TreeListNode选中状态改变参数
    /// </summary>
    public class CheckStateChangedEventArgs : EventArgs
    {
        #region Private Field

        /// <summary>
        /// Node and state values carried to CheckStateChanged subscribers.
        /// </summary>
        private TreeListNode _node;
        private CheckState _checkState;

        #endregion

        #region PublicProperties
        /// <summary>
        /// 当前节点
        /// </summary>
        public TreeListNode Node
        {
            get { return _node; }
            set { _node = value; }
        }

        public CheckState CheckState
        {
            get { return _checkState; }
            set { _checkState = value; }
        }
        #endregion
    }
}
