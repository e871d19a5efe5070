/*
 * Shows purchase units as a checkable tree under a chosen root unit, using one full list fetched
 * by LoadData. Child nodes are found by matching ParentUnitId, and entries whose parent is
 * themselves are skipped. When rtn is true the whole subtree is built at once. When it is false
 * each node only flags HasChildren, and its children are appended when it is first expanded.
 * Checked nodes are read back through their Tag models, either by CheckedPurUnits or by the OK
 * button, which returns them to the host form.
 */
using DevExpress.XtraTreeList.Nodes;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    /// <summary>
    /// 预算单位复选框树
    /// </summary>
    public partial class CtrlBudgetUnitCBTree : CtrlIndexExplorer
    {
        private List<PurchaseUnitModel> m_purchaseUnitModelList = null;
        /// <summary>
        /// Starts as the current purchase unit and is replaced by the unit passed to LoadData.
        /// </summary>
        private string m_Root = SysParam.CurrentPurchaseUnit.PurUnitId;

        public CtrlBudgetUnitCBTree()
        {
            InitializeComponent();

            // 树形列表（TreeList）控件格式：由TreeListHelper提供。
            TreeListHelper.FormatTreeList(tlExplorer);
        }
        public CtrlBudgetUnitCBTree(bool rtn)
        {
            InitializeComponent();

            // 树形列表（TreeList）控件格式：由TreeListHelper提供。
            TreeListHelper.FormatTreeList(tlExplorer);
            
            this.rtn = rtn;
        }


        #region 加载数据

        /// <summary>
        /// 加载数据
        /// </summary> 
        public void LoadData(PurchaseUnitModel purchaseUnitsModel)
        {
            // Fetches every unit each time, so the tree reflects the current data and any earlier
            // nodes are gone.
            ClearData();
            PurchaseUnitBll bll = new PurchaseUnitBll();
            m_purchaseUnitModelList = bll.SelectAll();
            m_Root = purchaseUnitsModel.PurUnitId;
            BusinessBindTree(m_Root);
            tlExplorer.Refresh();
        }

        /// <summary>
        /// 清除数据源
        /// </summary> 
        public void ClearData()
        {
            m_purchaseUnitModelList = null;
            tlExplorer.Nodes.Clear();
            tlExplorer.Refresh();
        }

        /// <summary>
        /// BusinessBindTree
        /// </summary> 
        public void BusinessBindTree(string purUnitId)
        {
            // Needs m_purchaseUnitModelList to be filled by LoadData first. If the id is not in
            // the list, no node is added.
            var rootModel = m_purchaseUnitModelList.Find(n => n.PurUnitId.Equals(purUnitId));

            if (rootModel != null)
            {
                TreeListNode rootNode = tlExplorer.AppendNode(new object[] { rootModel.UnitName, rootModel.PurUnitId }, null, rootModel);

                // The self-parent test keeps a unit whose ParentUnitId equals its own id from
                // being listed as its own child, which would recurse forever.
                var purchaseUnitsModelList = m_purchaseUnitModelList.FindAll(n => !n.PurUnitId.Equals(n.ParentUnitId) && n.ParentUnitId.Equals(rootModel.PurUnitId));

                AppendNode(rootNode, purchaseUnitsModelList);

                // Expanding the root shows its children. In lazy mode each child gets its own
                // children loaded when it is expanded.
                rootNode.Expanded = true;
            }
        }

        /// <summary>
        /// True builds the full tree recursively, and false loads children only when a node is
        /// expanded.
        /// </summary>
        private bool rtn = true;

        /// <summary>
        /// AppendNode
        /// </summary> 
        private void AppendNode(TreeListNode parentNode, List<PurchaseUnitModel> purchaseUnitsModelList)
        {
            foreach (var item in purchaseUnitsModelList)
            {
                TreeListNode rootNode = tlExplorer.AppendNode(new object[] { item.UnitName, item.PurUnitId }, parentNode, item);

                var list = m_purchaseUnitModelList.FindAll(n => !n.PurUnitId.Equals(n.ParentUnitId) && n.ParentUnitId.Equals(item.PurUnitId));
                if (this.rtn)
                {
                    AppendNode(rootNode, list);
                }
                else
                {
                    // Sets the expand button from the child count without creating the child
                    // nodes.
                    rootNode.HasChildren = list.Count > 0;
                }
            }
        }

        private void tlItemTreeList_BeforeExpand(object sender, DevExpress.XtraTreeList.BeforeExpandEventArgs e)
        {
            // Runs the lazy loading just before a node opens.
            ExpandNode(e.Node);
        }

        private void ExpandNode(TreeListNode treeListNode)
        {
            // Nodes that already have children are left alone, so a fully built subtree or a node
            // opened before is not appended twice.
            if (treeListNode.Nodes.Count > 0) return;

            PurchaseUnitModel item = treeListNode.Tag as PurchaseUnitModel;
            List<PurchaseUnitModel> purchaseUnitsModelList = m_purchaseUnitModelList.FindAll(n => !n.PurUnitId.Equals(n.ParentUnitId) && n.ParentUnitId.Equals(item.PurUnitId));

            AppendNode(treeListNode, purchaseUnitsModelList);

            tlExplorer.FocusedNode = treeListNode;
        }

        private void GetCheckPurUnits(List<PurchaseUnitModel> resultList)
        {
            List<TreeListNode> nodeList = tlExplorer.GetCheckNodes();
            if (nodeList.Count > 0)
            {
                foreach (TreeListNode node in nodeList)
                {
                    PurchaseUnitModel model = node.Tag as PurchaseUnitModel;
                    resultList.Add(model);
                }
            }
        }

        /// <summary>
        /// Builds a new list from the currently checked nodes on each read.
        /// </summary>
        public List<PurchaseUnitModel> CheckedPurUnits
        {
            get
            {

                List<PurchaseUnitModel> list = new List<PurchaseUnitModel>();
                GetCheckPurUnits(list);
                return list;
            }
        }

        public bool CheckedWithNoRelation
        {
            set
            {
                // Turning the option on also enables check boxes, but turning it off leaves
                // EnableCheck as it was.
                if (value)
                {
                    this.EnableCheck = true;
                }
                tlExplorer.CheckedWithNoRelation = value;
            }
            get 
            { 
                return tlExplorer.CheckedWithNoRelation ; 
            }
        }

        #endregion


        private void btnOK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts only when the control sits directly on a Form. With nothing checked, the form
            // stays open.
            if (this.Parent is Form)
            {
                List<TreeListNode> nodeList = tlExplorer.GetCheckNodes();
                if (nodeList.Count > 0)
                {
                    List<PurchaseUnitModel> list = new List<PurchaseUnitModel>();
                    foreach (TreeListNode node in nodeList)
                    {
                        PurchaseUnitModel model = node.Tag as PurchaseUnitModel;
                        list.Add(model);
                    }
                    // Hands the checked models to the caller through the form's Tag and closes the
                    // form with DialogResult.Yes.
                    ParentForm.Tag = list;
                    ParentForm.DialogResult = DialogResult.Yes;
                    ParentForm.Close();
                }
            }
        }
    }
}
