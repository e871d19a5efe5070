/*
 * A WinForms tree control shows purchase items as a hierarchy with check boxes and returns the
 * items the user ticked. LoadData keeps the caller's flat list, and BusinessBindTree builds the
 * tree from it under the item whose code is "0". AppendNode follows ParentCode links recursively
 * and stores each model in its node's Tag. Callers read the ticked items through CheckedPurItems.
 * The OK button instead puts them in the host form's Tag and closes that form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using DevExpress.XtraTreeList.Nodes;

namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    public partial class CtrlPurItemsCBTree : CtrlIndexExplorer
    {
        /// <summary>
        /// 获取选中项目
        /// </summary>
        public List<PurchaseItemsModel> CheckedPurItems
        {
            // A new list is built on every read, so callers can change it without affecting the
            // tree. It is empty when nothing is checked.
            get
            {
                List<PurchaseItemsModel> resultList = new List<PurchaseItemsModel>();
                GetCheckPurItems(resultList);
                return resultList;
            }
        }

        /// <summary>
        /// This is the flat list the tree is built from. It is set by LoadData and cleared by
        /// ClearData, and ExpandNode reads it again when it looks up child items.
        /// </summary>
        List<PurchaseItemsModel> m_PurchaseItemsModelList = null;

        /// <summary>
        /// This code identifies the invisible top item. Its direct children become the top-level
        /// nodes.
        /// </summary>
        private string m_Root = "0";

        public CtrlPurItemsCBTree()
            : base()
        {
            InitializeComponent();

            // The shared tree formatting is applied once here, before any data is loaded.
            ZENROVIA.Financial.Common.TreeListHelper.FormatTreeList(tlExplorer);
        }

        public bool CheckedWithNoRelation
        {
            get
            {
                return tlExplorer.CheckedWithNoRelation;
            }
            // Setting true also turns on EnableCheck so the check boxes appear. Setting false
            // leaves EnableCheck as it was.
            set
            {
                if (value)
                    this.EnableCheck = true;
                tlExplorer.CheckedWithNoRelation = value;
            }
        }

        #region load
        /// <summary>
        /// 加载采购项目数据
        /// </summary>
        public void LoadData(List<PurchaseItemsModel> purchaseItemsModelList)
        {
            // Clearing first stops nodes from a previous load from staying alongside the new ones.
            ClearData();
            m_PurchaseItemsModelList = purchaseItemsModelList;
            BusinessBindTree(m_Root);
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

            // Only the first item with a matching code is used. That item is not shown itself. For
            // example, with items "0", A (parent "0") and B (parent "A"), A becomes a top-level
            // node and B is placed under it.
            PurchaseItemsModel rootModel = m_PurchaseItemsModelList.Find(n => n.PurItemCode.Equals(purItemCode));
            if (rootModel != null)
            {
                var tmpList = m_PurchaseItemsModelList.FindAll(n => n.ParentCode.Equals(rootModel.PurItemCode));
                AppendNode(null, tmpList);
            }
        }

        /// <param name="parentNode"></param>
        /// <param name="purchaseItemsModelList"></param>
        private void AppendNode(TreeListNode parentNode, List<PurchaseItemsModel> purchaseItemsModelList)
        {
            // Each call adds one level and recurses into it, so a single call from
            // BusinessBindTree builds the whole subtree. Items are added in list order.
            foreach (PurchaseItemsModel item in purchaseItemsModelList)
            {
                // The cell values are name, code and spelling, with a null spelling shown as "".
                // The model goes into the node's Tag, which ExpandNode and the checked-item
                // readers cast back from.
                TreeListNode directoryNode = this.tlExplorer.AppendNode(new object[] { item.PurItemName, item.PurItemCode, string.IsNullOrEmpty(item.PurItemNameSpell) ? "" : item.PurItemNameSpell }, parentNode, item);

                var tmpList = m_PurchaseItemsModelList.FindAll(n => n.ParentCode.Equals(item.PurItemCode));
                AppendNode(directoryNode, tmpList);
            }
        }

        private void tlItemTreeList_BeforeExpand(object sender, DevExpress.XtraTreeList.BeforeExpandEventArgs e)
        {
            ExpandNode(e.Node);
        }

        private void ExpandNode(TreeListNode treeListNode)
        {
            // A node that already has children is left alone, so expanding it again does not add
            // duplicates.
            if (treeListNode.Nodes.Count > 0) return;

            PurchaseItemsModel item = treeListNode.Tag as PurchaseItemsModel;

            var tmpList = m_PurchaseItemsModelList.FindAll(n => n.ParentCode.Equals(item.PurItemCode));
            AppendNode(treeListNode, tmpList);
            this.tlExplorer.FocusedNode = treeListNode;
        }
        #endregion

        private void GetCheckPurItems(List<PurchaseItemsModel> resultList)
        {
            List<TreeListNode> checkedList = tlExplorer.GetCheckNodes();
            if (checkedList.Count > 0)
            {
                foreach (TreeListNode node in checkedList)
                {
                    PurchaseItemsModel item = node.Tag as PurchaseItemsModel;
                    resultList.Add(item);
                }
            }
        }

        private void btnOK_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This only runs when the control sits directly on a form. If no node is checked,
            // nothing happens and the dialog stays open.
            if (this.Parent is Form)
            {
                List<TreeListNode> checkedList = tlExplorer.GetCheckNodes();
                if (checkedList.Count > 0)
                {
                    List<PurchaseItemsModel> resultList = new List<PurchaseItemsModel>();
                    foreach (TreeListNode node in checkedList)
                    {
                        PurchaseItemsModel item = node.Tag as PurchaseItemsModel;
                        resultList.Add(item);
                    }
                    // The caller gets the checked models from the form's Tag, with DialogResult
                    // set to Yes.
                    this.ParentForm.Tag = resultList;
                    this.ParentForm.DialogResult = DialogResult.Yes;
                    this.ParentForm.Close();
                }
            }
        }
    }
}
