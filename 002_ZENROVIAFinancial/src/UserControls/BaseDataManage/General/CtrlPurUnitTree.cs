/*
 * Shows purchase units as a tree in the inherited tlExplorer list. LoadData clears the view, keeps
 * the flat unit list in m_PurchaseUnitModelList, then BusinessBindTree appends one or more
 * top-level nodes, and AppendNode recursively places each unit under the node whose PurUnitId
 * equals the unit's ParentUnitId. Every node shows the unit name plus two empty cells and carries
 * its PurchaseUnitModel in the Tag, which ExpandNode reads back. The list field must be set before
 * any bind or expand call, since those methods search it directly.
 */
#region using c#类
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
#endregion
namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    /// <summary>
    /// 单位树形控件
    /// </summary>
    /// <remarks>
    /// Date：2012年11月22日
    /// </remarks>
    public class CtrlPurUnitTree : CtrlIndexExplorer
    {
        /// <summary>
        /// 选中节点
        /// </summary>
        /// <remarks>
        /// Date：2012年11月22日
        /// </remarks>
        public TreeListNode FocusedNode
        {
            get { return this.tlExplorer.FocusedNode; }
        }

        public CtrlPurUnitTree()
        {
            InitializeComponent();
            // The shared formatting runs first, so the vertical-line setting made after it is the
            // one that takes effect.
            TreeListHelper.FormatTreeList(tlExplorer);
            tlExplorer.OptionsView.ShowVertLines = false;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <remarks>
        /// Date:2012-12-19
        /// </remarks>
        public void LoadData(List<PurchaseUnitModel> purchaseUnitModelList, string root)
        {
            // ClearData sets the list field to null, so it has to run before the new list is
            // stored, not after.
            ClearData();
            m_PurchaseUnitModelList = purchaseUnitModelList;
            BusinessBindTree(root);                
            tlExplorer.Refresh();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <remarks>
        /// Date:2012-12-19
        /// </remarks>
        public void LoadData(List<PurchaseUnitModel> purchaseUnitModelList, List<PurchaseUnitModel> rootList)
        {
            ClearData();
            m_PurchaseUnitModelList = purchaseUnitModelList;
            BusinessBindTree(rootList);                
            tlExplorer.Refresh();
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        /// <remarks>
        /// Date：2012年11月23日
        /// </remarks>
        public void ClearData()
        {
            m_PurchaseUnitModelList = null;
            tlExplorer.Nodes.Clear();
            tlExplorer.Refresh();
        }

        #region 私有类字段
        /// <summary>
        /// Flat list of every unit, searched by the bind and expand methods; it is null until
        /// LoadData runs and again after ClearData, when those Find calls would throw.
        /// </summary>
        private List<PurchaseUnitModel> m_PurchaseUnitModelList = null;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 加载数据
        #region 业务方法

        /// <summary>
        /// 用业务数据绑定树
        /// </summary>
        /// <remarks>
        /// Date：2012年12月5日
        /// </remarks>
        public void BusinessBindTree(string purUnitId)
        {
            // Takes the first unit in list order that is either its own parent or has the given
            // id. For example, with A (id 1, parent 1), B (id 2, parent 1) and C (id 3, parent 2),
            // passing "2" still yields A, because A comes first and is self-parented; the tree
            // then becomes A, B, C.
            PurchaseUnitModel item =
                m_PurchaseUnitModelList.Find(n => n.PurUnitId.Equals(n.ParentUnitId) || n.PurUnitId.Equals(purUnitId));
            if (item == null)
            {
                // No match means nothing is appended and the tree stays empty.
                return;
            }

            TreeListNode nodeParent = tlExplorer.AppendNode(
                 new object[] { item.UnitName, String.Empty, String.Empty },
                null, item);

            // Self-parented units are left out of the children, so the recursion does not place a
            // unit under itself again and again.
            List<PurchaseUnitModel> purUnitModelList =
                m_PurchaseUnitModelList.FindAll(n => !n.PurUnitId.Equals(n.ParentUnitId) && n.ParentUnitId.Equals(item.PurUnitId));
            AppendNode(nodeParent, purUnitModelList);

            tlExplorer.ForceInitialize();
            tlExplorer.BestFitColumns();
            // Only this single-root form opens its root; roots added by the list form stay
            // collapsed.
            nodeParent.Expanded = true;
        }

        /// <summary>
        /// 用业务数据绑定树
        /// </summary>
        /// <remarks>
        /// Date：2012年12月9日
        /// </remarks>
        public void BusinessBindTree(List<PurchaseUnitModel> rootList)
        {
            foreach (PurchaseUnitModel item in rootList)
            {
                // Each unit in rootList becomes a top-level node as given, without checking its
                // own ParentUnitId.
                TreeListNode nodeParent = tlExplorer.AppendNode(
                    new object[] { item.UnitName, string.Empty, string.Empty },
                    null, item);

                List<PurchaseUnitModel> purUnitModelList =
                    m_PurchaseUnitModelList.FindAll(n => n.PurUnitId!=n.ParentUnitId && n.ParentUnitId.Equals(item.PurUnitId));

                AppendNode(nodeParent, purUnitModelList);

                // Initialization and column fitting run once per root, after that root's whole
                // subtree has been appended.
                tlExplorer.ForceInitialize();
                tlExplorer.BestFitColumns();
            }
        }

        /// <summary>
        /// 添加节点
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="purchaseUnitModelList"></param>
        /// <remarks>
        /// Date：2012年11月23日
        /// </remarks>
        private void AppendNode(TreeListNode parentNode, List<PurchaseUnitModel> purchaseUnitModelList)
        {
            // Depth-first: each unit's full subtree is appended before its next sibling, so the
            // whole tree is built at bind time rather than on expand.
            foreach (PurchaseUnitModel item in purchaseUnitModelList)
            {
                TreeListNode nodeParent = tlExplorer.AppendNode(
                new object[] { item.UnitName, string.Empty, string.Empty },
                parentNode, item);

                List<PurchaseUnitModel> purUnitModelList =
                    m_PurchaseUnitModelList.FindAll(n => n.PurUnitId!=n.ParentUnitId&& n.ParentUnitId.Equals(item.PurUnitId));

                AppendNode(nodeParent, purUnitModelList);
            }
        }

        /// <summary>
        /// 封装下层动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// Date：2012年12月5日
        /// </remarks>
        private void tlItemTreeList_BeforeExpand(object sender, DevExpress.XtraTreeList.BeforeExpandEventArgs e)
        {
            ExpandNode(e.Node);
        }

        /// <summary>
        /// 展开节点时加载下层节点
        /// </summary>
        /// <param name="treeListNode"></param>
        /// <remarks>
        /// Date：2012年12月1日
        /// </remarks>
        private void ExpandNode(TreeListNode treeListNode)
        {
            // Nodes whose children AppendNode has already added are left untouched; only childless
            // nodes are looked up again.
            if (treeListNode.Nodes.Count > 0)
            {
                return;
            }

            PurchaseUnitModel item = treeListNode.Tag as PurchaseUnitModel;

            // The Tag set when the node was appended supplies the unit whose children are searched
            // for; any matches are appended with their subtrees, and focus then moves to this
            // node.
            List<PurchaseUnitModel> PurchaseUnitModelList =
                m_PurchaseUnitModelList.FindAll(n => n.ParentUnitId.Equals(item.PurUnitId));
                AppendNode(treeListNode, PurchaseUnitModelList);
                tlExplorer.FocusedNode = treeListNode;
        }
        #endregion
        #endregion

        #region 释写控件方法
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        /// <remarks>
        /// Date：2012年11月23日
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <remarks>
        /// Date：2012年11月23日
        /// </remarks>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Visible = false;
            this.treeListColumn2.VisibleIndex = -1;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Visible = false;
            this.treeListColumn3.VisibleIndex = -1;
            // 
            // CtrlPurUnitsTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlPurUnitsTree";
            this.ResumeLayout(false);

        }
        #endregion        
    }
}
