/*
 * Wraps ctrlPurItemsTree1 as an item tree that works in two modes, chosen in the constructor. In
 * browse mode, each focus change on a node tagged with a PurchaseItemsModel raises
 * PurItemNodeClick. In pick mode, the OK/Cancel panel is shown and the choice goes back through
 * the host form. OK stores the focused model in ParentForm.Tag and closes with DialogResult.Yes,
 * so callers must test for Yes, not OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 采购品目查询树：浏览时点击品目通知调用方；选择时（放在窗体中）确定后返回选中品目
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlPurItemsSearch : UserControl
    {
        /// <summary>
        /// 品目节点点击
        /// </summary>
        public event DelPurchaseItemsNodeClick PurItemNodeClick;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pIsSelect">是否为选择品目（显示确定、取消按钮）</param>
        public CtrlPurItemsSearch(bool pIsSelect)
        {
            InitializeComponent();
            // The button panel is the only difference between the modes; browse callers get no
            // OK/Cancel and depend on PurItemNodeClick.
            pnlButtons.Visible = pIsSelect;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pPurchaseItemsModelList">品目集合</param>
        /// <param name="pIsSelect">是否为选择品目（显示确定、取消按钮）</param>
        public CtrlPurItemsSearch(List<PurchaseItemsModel> pPurchaseItemsModelList, bool pIsSelect)
            : this(pIsSelect)
        {
            // Chaining to the other constructor makes the designer controls exist before the list
            // is handed to the tree.
            LoadData(pPurchaseItemsModelList);
        }

        /// <summary>
        /// 选中的品目
        /// </summary>
        public PurchaseItemsModel SelectedPurchaseItem
        {
            get
            {
                // Read from the current focus each time rather than stored; no focus, or a Tag
                // that is not a PurchaseItemsModel, gives null.
                TreeListNode node = ctrlPurItemsTree1.FocusedNode;
                return node == null ? null : node.Tag as PurchaseItemsModel;
            }
        }

        /// <summary>
        /// 加载品目
        /// </summary>
        public void LoadData(List<PurchaseItemsModel> pPurchaseItemsModelList)
        {
            ctrlPurItemsTree1.LoadData(pPurchaseItemsModelList);
        }

        private void ctrlPurItemsTree1_FocusNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            PurchaseItemsModel model = e.Node == null ? null : e.Node.Tag as PurchaseItemsModel;
            // Nodes without a PurchaseItemsModel tag raise nothing, so subscribers only ever
            // receive a non-null model.
            if (model != null && PurItemNodeClick != null)
            {
                PurItemNodeClick(model);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            PurchaseItemsModel model = SelectedPurchaseItem;
            // With nothing usable selected, the message is shown and the host form stays open.
            if (model == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            // Hosted without a parent form, OK does nothing after validation.
            if (this.ParentForm != null)
            {
                // Tag must be set before Close so the caller can read it once ShowDialog returns
                // Yes.
                this.ParentForm.Tag = model;
                this.ParentForm.DialogResult = DialogResult.Yes;
                this.ParentForm.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
            {
                // Tag is not cleared on cancel, so callers should check DialogResult before
                // reading it.
                this.ParentForm.DialogResult = DialogResult.Cancel;
                this.ParentForm.Close();
            }
        }
    }
}
