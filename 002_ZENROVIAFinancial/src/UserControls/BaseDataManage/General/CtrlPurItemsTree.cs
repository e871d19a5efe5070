/*
 * A purchase-item tree control rebuilds its nodes from a flat list of items linked by ParentCode,
 * and it supports text search. LoadData builds the tree under item "0", and an overload does the
 * same under each code in a comma-separated list. AppendNode recursion builds each subtree and
 * puts the model in the node's Tag. listPurchaseItemsModel keeps the last loaded list after
 * ClearData resets the working list. The search and clear handlers use it to rebuild the full tree
 * before filtering or after resetting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using System.Linq;
using DevExpress.XtraTreeList.Nodes;

namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    public partial class CtrlPurItemsTree : CtrlIndexExplorer
    {
        List<PurchaseItemsModel> m_PurchaseItemsModelList = null;

        /// <summary>
        /// Unlike m_PurchaseItemsModelList, ClearData does not reset this field. This lets the
        /// search and clear handlers reload the full set.
        /// </summary>
        List<PurchaseItemsModel> listPurchaseItemsModel = null;//所有采购项目集合

        private string m_Root = "0";

        public CtrlPurItemsTree()
            : base()
        {
            InitializeComponent();
            ZENROVIA.Financial.Common.TreeListHelper.FormatTreeList(tlExplorer);
        }

        #region load
        /// <summary>
        /// 加载采购项目数据
        /// </summary>
        public void LoadData(List<PurchaseItemsModel> purchaseItemsModelList)
        {
            ClearData();
            // A null list leaves the tree empty, and the previously kept list in
            // listPurchaseItemsModel stays as it was.
            if (purchaseItemsModelList == null) return;
            listPurchaseItemsModel = purchaseItemsModelList;
            m_PurchaseItemsModelList = purchaseItemsModelList;


            BusinessBindTree(m_Root);


            this.tlExplorer.Refresh();
        }
        /// <summary>
        /// 加载采购项目数据
        /// </summary>
        public void LoadData(List<PurchaseItemsModel> purchaseItemsModelList, string parent)
        {
            ClearData();
            if (purchaseItemsModelList == null) return;
            listPurchaseItemsModel = purchaseItemsModelList;
            m_PurchaseItemsModelList = purchaseItemsModelList;

            // The codes are used exactly as split, without trimming. For example, "A,C" binds A's
            // children and then C's children, all as top-level nodes. A code that matches no item
            // adds nothing.
            string[] allParents = parent.Split(',');

            for (int i = 0; i < allParents.Length; i++)
            {
                BusinessBindTree(allParents[i]);
            }

            this.tlExplorer.Refresh();
        }

        public void ClearData()
        {
            m_PurchaseItemsModelList = null;
            tlExplorer.Nodes.Clear();
            this.tlExplorer.Refresh();


        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="purItemCode"></param>
        public void BusinessBindTree(string purItemCode)
        {
            // The matched item itself is not shown. Only its direct children become top-level
            // nodes, and each of them gets its full subtree.
            PurchaseItemsModel rootModel = m_PurchaseItemsModelList.Find(n => n.PurItemCode.Equals(purItemCode));

            if (rootModel != null)
            {

                var tmpList = m_PurchaseItemsModelList.FindAll(n => n.ParentCode.Equals(rootModel.PurItemCode)).ToList();
                AppendNode(null, tmpList);

            }
        }

        /// <param name="parentNode"></param>
        /// <param name="purchaseItemsModelList"></param>
        private void AppendNode(TreeListNode parentNode, List<PurchaseItemsModel> purchaseItemsModelList)
        {


            // Each level recurses into the children of every item, so the whole branch is built in
            // one pass.
            foreach (PurchaseItemsModel item in purchaseItemsModelList)
            {
                TreeListNode directoryNode = this.tlExplorer.AppendNode(new object[] {  item.PurItemName,item.PurItemCode, string.IsNullOrEmpty(item.PurItemNameSpell)?"":item.PurItemNameSpell  }, parentNode, item);

                var tmpList = m_PurchaseItemsModelList.FindAll(n => n.ParentCode.Equals(item.PurItemCode)).ToList();
                AppendNode(directoryNode, tmpList);
            }

        }

        private void tlItemTreeList_BeforeExpand(object sender, DevExpress.XtraTreeList.BeforeExpandEventArgs e)
        {
            ExpandNode(e.Node);
        }

        private void ExpandNode(TreeListNode treeListNode)
        {
            // If a node already has children, it is not refilled. This stops nodes from being
            // added twice when the node is expanded again.
            if (treeListNode.Nodes.Count > 0) return;

            PurchaseItemsModel item = treeListNode.Tag as PurchaseItemsModel;

            List<PurchaseItemsModel> listPur = m_PurchaseItemsModelList.FindAll(n => n.ParentCode.Equals(item.PurItemCode));

            AppendNode(treeListNode, listPur);
            this.tlExplorer.FocusedNode = treeListNode;
        }
        #endregion


        /// <summary>
        /// 点击查询按钮后清空查询文本，并调用受控对象查询重置函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void repositoryItemButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ((ButtonEdit)sender).Text = null;
            // The search text is cleared as well, and then the full tree is rebuilt from the kept
            // list.
            this.barEditItemFind.EditValue = null;
            this.LoadData(listPurchaseItemsModel);
        }

        /// <summary>
        /// 单击查询按钮执行具体的查询功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The full tree is rebuilt first, so each search starts over and does not narrow an
            // earlier result.
            this.LoadData(listPurchaseItemsModel);

            m_FilterString = this.barEditItemFind.EditValue == null ? string.Empty : this.barEditItemFind.EditValue.ToString().Trim();

            // BeginUpdate and EndUpdate group the collapse, the per-node visibility pass and the
            // expand into one redraw.
            tlExplorer.BeginUpdate();

            if (!m_FilterString.Equals(""))
            {
                // The tree is collapsed only when there is a search term. An empty term goes
                // straight to the visibility pass and the expand.
                ZENROVIA.Financial.Common.TreeListHelper.DeExpandTreeList(tlExplorer);
            }

            foreach (TreeListNode nodeFirst in tlExplorer.Nodes)
            {
                DescideNodeVisible(nodeFirst);
            }
            ZENROVIA.Financial.Common.TreeListHelper.ExpandTreeList(tlExplorer);

            tlExplorer.EndUpdate();

            tlExplorer.BestFitColumns();

            // Subscribers are told after the columns are re-fitted. They get null event arguments.
            if (this.AfterFilterNode != null)
                this.AfterFilterNode(this, null);
        }



        public TreeListNode FocusedNode
        {
            get
            {
                return this.tlExplorer.FocusedNode;
            }
        }




    }
}
