/*
 * Maintains saved amount-limit rules, each a name, a purchase item, the "<=" operator and a money
 * limit, and applies the entered rule to a batch of purchase plan rows. Both constructors load all
 * rules, newest first, into the grid. Clicking a grid row fills the editors and keeps that rule in
 * txtName.Tag, which makes the next save an update; btnAdd_Click clears that Tag so the next save
 * inserts. The chosen purchase item lives in txtPurItemName.Tag, and both save and batch set read
 * its code from there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.UserControls.BaseDataManage;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    [ToolboxItem(false)]
    public partial class CtrlMiniEnt : UserControl
    {
        #region Fields

        /// <summary>
        /// Rows handed to the list constructor. btnSet_Click reads PURCHASE_TOTAL_AMOUNT,
        /// PUR_ITEM_CODE and PURCHASE_PLAN_ID from each one. After the orderId constructor the list
        /// stays empty, so batch set finds no matching rows.
        /// </summary>
        private List<DataRow> _selList = new List<DataRow>();

        private MiniEntConfigBll _miniEntConfigBll = null;

        string _purOrdersId = "";
        #endregion

        public CtrlMiniEnt(List<DataRow> selList)
        {
            InitializeComponent();
            _selList = selList;
            _miniEntConfigBll = new MiniEntConfigBll();
            GetMiniEntConfig();
        }

        public CtrlMiniEnt(string orderId)
        {
            InitializeComponent();
            _purOrdersId = orderId;
            _miniEntConfigBll = new MiniEntConfigBll();
            GetMiniEntConfig();
        }

        #region Method


        /// <summary>
        /// Reloads every rule from the business layer and rebinds the grid. It runs after each
        /// delete, insert and update, so the grid always shows what is stored.
        /// </summary>
        private void GetMiniEntConfig()
        {
            List<MiniEntConfigModel> beanConfigModels = _miniEntConfigBll.SelectAll();
            Comparison<MiniEntConfigModel> dateComparison = new Comparison<MiniEntConfigModel>(Compare);
            beanConfigModels.Sort(dateComparison);
            gdcSME.DataSource = beanConfigModels;
        }
        /// <summary>
        /// Sorts by CreateDate in descending order, because the arguments are passed in reverse.
        /// For example, rules created at 10:00 and 09:00 come out as 10:00 first, then 09:00.
        /// </summary>
        int Compare(MiniEntConfigModel model1,MiniEntConfigModel model2)
        {
            int res;
            System.Collections.CaseInsensitiveComparer comparer = new System.Collections.CaseInsensitiveComparer();
            res = comparer.Compare(model2.CreateDate, model1.CreateDate);

            return res;
        }
        /// <summary>
        /// 检查页面内容
        /// </summary>
        /// <returns>True/False</returns>
        private bool Checkout()
        {
            // Checks only the item and the amount. btnSave_Click adds its own name check before
            // calling this, while batch set needs no name.
            if (string.IsNullOrEmpty(txtPurItemName.Text.Trim()))
            {
                SysMessageBox.ShowInformation(this, "品目不能为空。");
                return false;
            }
            else if (string.IsNullOrEmpty(txtMoney.MoneyText.Trim()))
            {
                SysMessageBox.ShowInformation(this, "金额不能为空。");
                return false;
            }
            else
                return true;
        }
        #endregion

        #region Event


        private void btnClose_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes the focused rule by its ConfigId without asking for confirmation. When no
            // row is focused, for example on an empty grid, GetRow returns null and the
            // no-selection message is shown instead.
            MiniEntConfigModel model = (MiniEntConfigModel)gridView1.GetRow(gridView1.FocusedRowHandle);
            if (model != null)
            {
                _miniEntConfigBll.DeleteByPrimary(model.ConfigId);
                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
                GetMiniEntConfig();
            }
            else
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (!Checkout())
            {
                return;
            }
            PurchasePlanBll purbll = new PurchasePlanBll();
            List<string> polPlanId = new List<string>();

            for (int i = 0; i < _selList.Count; i++)
            {
                // A row matches when its total is at most the entered limit and its item code
                // contains the selected code as a substring, so a short code also matches longer
                // codes that include it. Example: limit 5000 and code "A01". A row with 4800 and
                // "A0102" matches, but a row with 5200 does not.
                if (Convert.ToDouble(_selList[i]["PURCHASE_TOTAL_AMOUNT"]) <=Convert.ToDouble(txtMoney.MoneyText.Trim()) && _selList[i]["PUR_ITEM_CODE"].ToString().Contains((txtPurItemName.Tag as PurchaseItemsModel).PurItemCode))
                {
                    polPlanId.Add(_selList[i]["PURCHASE_PLAN_ID"].ToString());
                }
            }
            if (polPlanId.Count == 0)
            {
                SysMessageBox.ShowInformation(this, "没有可供设置的申请。");
                return;
            }
            
            // All matched plan ids go to SetPolicy in a single call, and its boolean result
            // decides which message is shown.
            if (polPlanId.Count>0 && purbll.SetPolicy(polPlanId))//批量修改
            {
                SysMessageBox.ShowInformation(this, "批量设置成功！");
            }
            else
            {
                SysMessageBox.ShowInformation(this, "批量设置失败。");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                SysMessageBox.ShowInformation(this, "名称不能为空。");
                return;
            }
            if (!Checkout())
            {
                return;
            }
            // Builds a new model on every save. CreateDate and UserId are taken from the current
            // time and operator, even when an existing rule is being updated.
            MiniEntConfigModel model = new MiniEntConfigModel();
            model.ConfigName = txtName.Text.Trim();
            model.CreateDate = DateTime.Now;
            model.LimitOper = imgcboLimitOper.Text;
            model.LimitValue =Convert.ToDouble( txtMoney.MoneyText.Trim());
            model.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            model.UserId = SysParam.CurrentUser.OperatorName;
            model.PurItemCode = (txtPurItemName.Tag as PurchaseItemsModel).PurItemCode;
            // A null Tag means a new rule, which gets a 32-character hex GUID (format "N") as its
            // ConfigId. The Tag is assigned before Insert, so any later save from this form, even
            // after a failed insert, takes the update path.
            if (txtName.Tag == null)
            {
                txtName.Tag = model;
                model.ConfigId = Guid.NewGuid().ToString("N");
   
                if (_miniEntConfigBll.Insert(model))
                {
                    SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);

                    GetMiniEntConfig();
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
                }

            }
            else
            {
                // Keeps the ConfigId of the rule loaded from the grid, or of the one inserted
                // earlier, and overwrites every other field with the current editor values.
                model.ConfigId = (txtName.Tag as MiniEntConfigModel).ConfigId;
                if (_miniEntConfigBll.Update(model))
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_EDIT_SUCCESS);

                    GetMiniEntConfig();
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_EDIT_FAILED);
                }
             }

        }

        /// <summary>
        /// Clearing txtName.Tag makes the next save an insert. Clearing the item text makes
        /// Checkout refuse to save until an item is chosen again.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            txtName.Text = string.Empty;
            txtName.Tag = null;
            txtPurItemName.Text = string.Empty;
            imgcboLimitOper.Text = "<=";
            txtMoney.MoneyText = string.Empty;
        }

        /// <summary>
        /// Fills the editors from the clicked rule. The item is fetched again by its stored code,
        /// so the editor shows the item name and holds the full model in its Tag.
        /// </summary>
        private void gdcSME_Click(object sender, EventArgs e)
        {
            MiniEntConfigModel model = (MiniEntConfigModel)gridView1.GetRow(gridView1.FocusedRowHandle);
            if (model != null)
            {
                txtName.Text = model.ConfigName;
                txtName.Tag = model;
                PurchaseItemsBll itemBll = new PurchaseItemsBll();
                PurchaseItemsModel item = new PurchaseItemsModel();
                item = itemBll.SelectOneByPrimary(model.PurItemCode,"1");
                txtPurItemName.Text = item.PurItemName;
                txtPurItemName.Tag = item;
                imgcboLimitOper.Text = model.LimitOper;
                txtMoney.MoneyText = model.LimitValue.ToString();
            }
        }

        /// <summary>
        /// Opens the item chooser only when a valid item version exists and has items. On a Yes
        /// result, the item placed in the form's Tag sets the editor's Text and Tag; in every other
        /// case the editor is left unchanged.
        /// </summary>
        private void txtPurItemName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PurchaseItemsVersionBll versionbll = new PurchaseItemsVersionBll();
            PurchaseItemsVersionModel versionModel = versionbll.SelectValidPurItemVersion();//查询当前生效的品目概要
            if (versionModel != null)
            {
                PurchaseItemsBll itembll = new PurchaseItemsBll();
                List<PurchaseItemsModel> piModelList = itembll.SelectAllValidByVersion(versionModel.Code);
                if (piModelList != null && piModelList.Count > 0)
                {
                    CtrlPurItemsSearch ctrl = new CtrlPurItemsSearch(piModelList,true);
                    FrmContainer form = new FrmContainer(ctrl, "选择品目");
                    DialogResult dr = form.ShowDialog(this);
                    if (dr == DialogResult.Yes)
                    {
                        PurchaseItemsModel it = form.Tag as PurchaseItemsModel;
                        txtPurItemName.Text = it.PurItemName;
                        txtPurItemName.Tag = it;

                    }
                }
            }
        }
        #endregion
    }
}
