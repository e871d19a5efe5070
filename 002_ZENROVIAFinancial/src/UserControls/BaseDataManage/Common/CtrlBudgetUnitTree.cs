/*
 * Shows the current purchase unit and the units under it in an embedded unit tree, and raises
 * PurchaseUnitNodeClick with the unit behind each newly focused node. Loading does nothing when
 * SysParam has no current unit, which leaves the tree empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.UserControls.BaseDataManage.Common
{
    /// <summary>
    /// 预算单位树：当前采购单位及其下级单位，点击单位节点时通知列表
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlBudgetUnitTree : UserControl
    {
        /// <summary>
        /// 采购单位节点点击
        /// </summary>
        public event DelPurchaseUnitNodeClick PurchaseUnitNodeClick;

        public CtrlBudgetUnitTree()
        {
            InitializeComponent();
        }

        private void CtrlBudgetUnitTree_Load(object sender, EventArgs e)
        {
            if (SysParam.CurrentPurchaseUnit == null) return;
            PurchaseUnitBll purBll = new PurchaseUnitBll();
            // Units are fetched by the current unit's tree code, then loaded into the tree
            // together with the current unit's id.
            List<PurchaseUnitModel> purUnitModels = purBll.GetMyPurchaseUnits(SysParam.CurrentPurchaseUnit.BugRalTreeCode);
            ctrlPurUnitTree1.LoadData(purUnitModels, SysParam.CurrentPurchaseUnit.PurUnitId);
        }

        private void ctrlPurUnitTree1_FocusNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null) return;
            // A node whose Tag is not a PurchaseUnitModel, or a focus change with no subscriber,
            // raises nothing.
            PurchaseUnitModel model = e.Node.Tag as PurchaseUnitModel;
            if (model != null && PurchaseUnitNodeClick != null)
            {
                PurchaseUnitNodeClick(model);
            }
        }
    }
}
