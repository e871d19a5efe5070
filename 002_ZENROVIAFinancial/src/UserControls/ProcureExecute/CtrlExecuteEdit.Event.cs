/*
 * Handles the editing events of the procurement-execution control, mostly for the product grid
 * gvwProduct. The focused product row is matched to a non-deleted row of dtItemProcinfo by execute
 * code. Choosing a purchase item then fills the row's item fields, service type, budget, used and
 * residue amounts, and the brand list. Other handlers fill the brand, model and item-type pick
 * lists from lookups, and the picked text is written into the focused cell. The policy handlers
 * set radioGroup1 and radioGroup2 from per-plan policy records, and the remaining handlers keep
 * the sign date, supplier-scale lists and quantity mask in line with the data entered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.LookAndFeel;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

using ZENROVIA.Comm;
using ZENROVIA.Plover;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Forms.Common;


namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    public partial class CtrlExecuteEdit : UserControl, IExit
    {
        #region 控件事件
        /// <summary>
        /// 浏览采购品目
        /// </summary>
        private void repositoryItemTextEdit1_Click(object sender, EventArgs e)
        {
            // dr1 is the focused product row; it is both the key for finding its project row and
            // the target for every value computed below.
            DataRow dr1 = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            string str = "";
            string purchaseplanid = "";
            // Deleted rows are skipped because reading current values from a deleted DataRow
            // throws. If several project rows share the execute code, the last one wins.
            foreach (DataRow dr in dtItemProcinfo.Rows)
            {
                if (dr.RowState.ToString().Equals("Deleted") == false)
                {
                    if (dr[gcProjectExecuteCode.FieldName].ToString() == dr1[gcProductExecuteCode.FieldName].ToString())
                    {
                        str = dr[gcProjectItem.FieldName].ToString();//采购项目
                        // Column position 29 of the project row is read here; below it is used as
                        // the purchase plan code for the budget query and the plan lookup.
                        purchaseplanid = dr[29].ToString();
                    }
                }
            }
            // The matched project item goes to the item tree dialog; when no project row matched,
            // it receives an empty string.
            FrmPurItemsTree frmPurItemsTree = new FrmPurItemsTree(true, str);
            DialogResult result = frmPurItemsTree.ShowDialog(this);
            // Both Yes and OK count as a confirmed choice; any other result leaves the row and the
            // brand list untouched.
            if (result == DialogResult.Yes || result == DialogResult.OK)
            {
                PurchaseItemsModel purchaseItemsModel = frmPurItemsTree.PurchaseItemsModel;
                gvwProduct.SetRowCellValue(gvwProduct.FocusedRowHandle, gcProductItemCode, purchaseItemsModel.PurItemCode);
                gvwProduct.SetRowCellValue(gvwProduct.FocusedRowHandle, gcProductItem, purchaseItemsModel.PurItemName);
                gvwProduct.SetRowCellValue(gvwProduct.FocusedRowHandle, gcProjectItemVersion, purchaseItemsModel.Version);
                gvwProduct.SetRowCellValue(gvwProduct.FocusedRowHandle, gcProjectMeasureUnit1, purchaseItemsModel.MeasureUnit);

                // The service record of the chosen item decides the service project type.
                PurchaseItemsServiceBll purchaseItemsServiceBll = new PurchaseItemsServiceBll();
                PurchaseItemsServiceModel purchaseItemsServiceModel =
                    purchaseItemsServiceBll.SelectOneByItemCode(purchaseItemsModel.PurItemCode);

                if (purchaseItemsServiceModel != null)
                {
                    // A type code is set only when ServiceType contains exactly one of the digits
                    // 1, 2 and 3; for example "2" gives fwlxmlb002. A value such as "12" matches
                    // none of the three branches, so the row keeps whatever type it had before.
                    if (purchaseItemsServiceModel.ServiceType.LastIndexOf("1") >= 0 && purchaseItemsServiceModel.ServiceType.LastIndexOf("2") < 0 && purchaseItemsServiceModel.ServiceType.LastIndexOf("3") < 0)
                    {
                        gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_NAME, "保障政府自身运转");
                        gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_CODE, "fwlxmlb001");
                        
                    }
                    if (purchaseItemsServiceModel.ServiceType.LastIndexOf("2") >= 0 && purchaseItemsServiceModel.ServiceType.LastIndexOf("1") < 0 && purchaseItemsServiceModel.ServiceType.LastIndexOf("3") < 0)
                    {
                        gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_NAME, "政府履行职能服务");
                        gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_CODE, "fwlxmlb002");
                    }
                    if (purchaseItemsServiceModel.ServiceType.LastIndexOf("3") >= 0 && purchaseItemsServiceModel.ServiceType.LastIndexOf("2") < 0 && purchaseItemsServiceModel.ServiceType.LastIndexOf("1") < 0)
                    {
                        gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_NAME, "向社会提供公共服务");
                        gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_CODE, "fwlxmlb003");
                    }
                }
                else
                {
                    // An item without a service record has both service type fields cleared.
                    gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_NAME, null);
                    gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_CODE, null);
                }

                //预算支出明细
                ProConInfoBll projectPlanBll = new ProConInfoBll();
                // The execution id is created once, as a 32-digit hex Guid, and kept in the field.
                // It is passed to the used-budget query, and later clicks reuse the same id.
                if (executeSituationId == null)
                    executeSituationId = Guid.NewGuid().ToString("N");
                DataTable dtbudget = projectPlanBll.SelectBudget(purchaseplanid, purchaseItemsModel.PurItemCode);
                PurchasePlanBll purchasePlanBll = new PurchasePlanBll();
                // The plan lookup converts the plan code to a plan id; if no plan is found, the
                // code itself is used as the id.
                PurchasePlanModel purchasePlanModel = purchasePlanBll.SelectByPurPlanCode(purchaseplanid);
                string strPlanId = purchaseplanid;
                if (purchasePlanModel != null)
                {
                    strPlanId = purchasePlanModel.PurchasePlanId;
                }

                // Used amounts are queried with only the item code's first character, for example
                // "A" for an item code starting "A0203".
                DataTable dt = projectPlanBll.SelectUsedBudget(strPlanId,executeSituationId, purchaseItemsModel.PurItemCode.Substring(0, 1));
                double dousedplanGeneralBudget = 0;
                double dousedplanFund = 0;
                double dousedplanAccount = 0;
                double dousedplanNoBudget = 0;
                double dousedplanOtherFunds = 0;
                double dousedplanBudgetSum = 0;
                // A missing table or an empty result leaves all used amounts at zero.
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Empty text, which includes DBNull since its ToString is empty, is read
                        // as zero. Column 5 gives the used total directly from the query, whereas
                        // the planned total is summed below.
                        dousedplanGeneralBudget = double.Parse(dt.Rows[0][0].ToString().Equals("") ? "0" : dt.Rows[0][0].ToString());
                        dousedplanFund = double.Parse(dt.Rows[0][1].ToString().Equals("") ? "0" : dt.Rows[0][1].ToString());
                        dousedplanAccount = double.Parse(dt.Rows[0][2].ToString().Equals("") ? "0" : dt.Rows[0][2].ToString());
                        dousedplanNoBudget = double.Parse(dt.Rows[0][3].ToString().Equals("") ? "0" : dt.Rows[0][3].ToString());
                        dousedplanOtherFunds = double.Parse(dt.Rows[0][4].ToString().Equals("") ? "0" : dt.Rows[0][4].ToString());
                        dousedplanBudgetSum = double.Parse(dt.Rows[0][5].ToString().Equals("") ? "0" : dt.Rows[0][5].ToString());
                    }
                }
                // Values are written straight into the DataRow instead of through SetRowCellValue,
                // so they land in the bound table at once.
                dr1[gcUsedPlanGeneralBudget1.FieldName] = dousedplanGeneralBudget;
                dr1[gcUsedPlanFund1.FieldName] = dousedplanFund;
                dr1[gcUsedPlanAccount1.FieldName] = dousedplanAccount;
                dr1[gcUsedPlanNoBudget1.FieldName] = dousedplanNoBudget;
                dr1[gcUsedPlanOtherFunds1.FieldName] = dousedplanOtherFunds;
                dr1[gcUsedPlanBudgetSum1.FieldName] = dousedplanBudgetSum;

                // The read-only flag is set on the columns, so it locks these cells in every
                // product row, not only the focused one.
                gcUsedPlanGeneralBudget1.OptionsColumn.ReadOnly = true;
                gcUsedPlanFund1.OptionsColumn.ReadOnly = true;
                gcUsedPlanAccount1.OptionsColumn.ReadOnly = true;
                gcUsedPlanNoBudget1.OptionsColumn.ReadOnly = true;
                gcUsedPlanOtherFunds1.OptionsColumn.ReadOnly = true;
                gcUsedPlanBudgetSum1.OptionsColumn.ReadOnly = true;
                
                double decgeneralbudget = 0;
                double decfund = 0;
                double decaccount = 0;
                double decnobudget = 0;
                double decotherfunds = 0;
                double decbudgetsum = 0;
                
                if (dtbudget != null)
                {
                    if (dtbudget.Rows.Count > 0)
                    {
                        // Budget columns 0 to 4 hold the five funding sources; the total is their
                        // sum. For example, 100 + 20 + 0 + 0 + 5 gives 125.
                        decgeneralbudget = double.Parse(dtbudget.Rows[0][0].ToString().Equals("") ? "0" : dtbudget.Rows[0][0].ToString());
                        decfund = double.Parse(dtbudget.Rows[0][1].ToString().Equals("") ? "0" : dtbudget.Rows[0][1].ToString());
                        decaccount = double.Parse(dtbudget.Rows[0][2].ToString().Equals("") ? "0" : dtbudget.Rows[0][2].ToString());
                        decnobudget = double.Parse(dtbudget.Rows[0][3].ToString().Equals("") ? "0" : dtbudget.Rows[0][3].ToString());
                        decotherfunds = double.Parse(dtbudget.Rows[0][4].ToString().Equals("") ? "0" : dtbudget.Rows[0][4].ToString());
                        decbudgetsum = decgeneralbudget + decfund + decaccount + decnobudget + decotherfunds;
                    }
                }
                // Residue is budget minus used for each source, with no lower bound. A budget of
                // 100 with 130 used stores -30.
                dr1[gcResiduePlanGeneralBudget1.FieldName] = decgeneralbudget - dousedplanGeneralBudget;
                dr1[gcResiduePlanFund1.FieldName] = decfund - dousedplanFund;
                dr1[gcResiduePlanAccount1.FieldName] = decaccount - dousedplanAccount;
                dr1[gcResiduePlanNoBudget1.FieldName] = decnobudget - dousedplanNoBudget;
                dr1[gcResiduePlanOtherFunds1.FieldName] = decotherfunds - dousedplanOtherFunds;
                dr1[gcResiduePlanBudgetSum1.FieldName] = decbudgetsum - dousedplanBudgetSum;
                // The project budget total is the computed sum and not column 5 of the used query.
                dr1[gcProjectBudgetSum.FieldName] = decbudgetsum;

                dr1[gcProjectPlanGeneralBudget1.FieldName] = decgeneralbudget;
                dr1[gcProjectPlanFund1.FieldName] = decfund;
                dr1[gcProjectPlanAccount1.FieldName] = decaccount;
                dr1[gcProjectPlanNoBudget1.FieldName] = decnobudget;
                dr1[gcProjectPlanOtherFunds1.FieldName] = decotherfunds;   

                //品牌
                imgcboProductItemBrand.Items.Clear();
                BcGoodsBrandBll brandBll = new BcGoodsBrandBll();
                List<BcGoodsBrandModel> lsBrandModels = brandBll.SelectByItemCodeAndVersion(purchaseItemsModel.PurItemCode, dr1["ITEM_VERSION"].ToString(), null);
                // When no brand matches, the list is left empty.
                if (lsBrandModels.Count > 0)
                {
                    foreach (BcGoodsBrandModel bcGoodsBrandModel in lsBrandModels)
                    {
                        ImageComboBoxItem imageComboBoxItem = new ImageComboBoxItem();
                        imageComboBoxItem.Description = bcGoodsBrandModel.BrandZhName;
                        imageComboBoxItem.Value = bcGoodsBrandModel.BrandId;
                        imgcboProductItemBrand.Items.Add(imageComboBoxItem);
                    }
                }

            }
            
        }
        #endregion

        //政策制定评估
        /// <summary>
        /// 政策评估
        /// </summary>
        private void gvwProject_RowCountChange(object sender, EventArgs e)
        {
            // Three counters run over all non-deleted project rows; after the loop only whether
            // each is above zero matters.
            int yn = 0;
            int yndepository = 0;
            int ynservice = 0;

            foreach (DataRow drplan in dtItemProcinfo.Rows)
            {
                if (drplan.RowState.ToString().Equals("Deleted") == false)
                {
                    PurPlanPolicyReqBll policyReqBll = new PurPlanPolicyReqBll();
                    PurPlanPolicyReqModel policyReqModel = new PurPlanPolicyReqModel();
                    // Each plan's policy record is looked up by the plan id column and the
                    // attribute id "gysgm"; a match needs result code "xxqy".
                    policyReqModel = policyReqBll.SelectOneByPurchasePlanIdAndPolicyAttributeId(drplan[gcProjectPurchasePlanID.FieldName].ToString(), "gysgm");
                    PolicyReqResultBll policyReqResultBll = new PolicyReqResultBll();
                    List<PolicyReqResultModel> listpolicyReqResult = new List<PolicyReqResultModel>();
                    // A plan without a policy record or without results is not counted. The first
                    // result is the one checked.
                    PolicyReqResultModel policyReqResultModel = null;
                    if (policyReqModel != null)
                        listpolicyReqResult = policyReqResultBll.SelectAllByPurPlanPolicyReqCode(policyReqModel.PurPlanPolicyReqCode);
                    if (listpolicyReqResult != null && listpolicyReqResult.Count > 0)
                        policyReqResultModel = listpolicyReqResult[0];
                    if (policyReqResultModel != null && policyReqResultModel.AttrItmeCode.Equals("xxqy"))
                    {
                        yn = yn + 1;
                    }

                    //公共服务保障类采购项目交付使用单位照单接收的情况说明
                    policyReqModel = policyReqBll.SelectOneByPurchasePlanIdAndPolicyAttributeId(drplan[gcProjectPurchasePlanID.FieldName].ToString(), "sfxmjyqy");
                    listpolicyReqResult = new List<PolicyReqResultModel>();
                    policyReqResultModel = null;
                    if (policyReqModel != null)
                        listpolicyReqResult = policyReqResultBll.SelectAllByPurPlanPolicyReqCode(policyReqModel.PurPlanPolicyReqCode);
                    if (listpolicyReqResult != null && listpolicyReqResult.Count > 0)
                        policyReqResultModel = listpolicyReqResult[0];
                    if (policyReqResultModel != null && policyReqResultModel.AttrItmeCode.Equals("bxmjy"))
                    {
                        ynservice = ynservice + 1;
                    }

                    //本单位人员操作
                    PurchasePlanBll purchasePlanBll = new PurchasePlanBll();
                    PurchasePlanModel purchasePlanModel = new PurchasePlanModel();
                    // A plan counts for the third counter when its IsPurchaseServicePoint is "1";
                    // a missing plan does not count.
                    purchasePlanModel =
                        purchasePlanBll.SelectOneByPrimary(drplan[gcProjectPurchasePlanID.FieldName].ToString());
                    if (purchasePlanModel != null && purchasePlanModel.IsPurchaseServicePoint.Equals("1"))
                    {
                        yndepository = yndepository + 1;
                    }
                }
            }

            // Any single matching plan sets option 0; for example, three plans with one "xxqy"
            // result still give 0. With no match, option 1 is set.
            if (yn > 0)
            {
                radioGroup1.EditValue = 0;
            }
            else
            {
                radioGroup1.EditValue = 1;
            }
            if (ynservice > 0)
            {
                radioGroup2.EditValue = 0;
            }
            else
            {
                radioGroup2.EditValue = 1;
            }
            // labelControl4 is shown when at least one plan is flagged as a purchase service
            // point.
            if (yndepository > 0)
            {
                labelControl4.Visible = true;
            }
            else
            {
                labelControl4.Visible = false;
            }
        }
        /// <summary>
        /// Works like gvwProject_RowCountChange, but reads the plan id from column position 2 and
        /// does not touch labelControl4. A plan with no policy record counts as a match, so one
        /// such plan alone sets option 0. The options are set as the strings "0" and "1" rather
        /// than as integers.
        /// </summary>
        private void gvwProject_RowCountChanged()
        {
            int yn = 0;
            int ynservice = 0;

            foreach (DataRow drplan in dtItemProcinfo.Rows)
            {
                if (drplan.RowState.ToString().Equals("Deleted") == false)
                {
                    PurPlanPolicyReqBll policyReqBll = new PurPlanPolicyReqBll();
                    PurPlanPolicyReqModel policyReqModel = new PurPlanPolicyReqModel();
                    policyReqModel = policyReqBll.SelectOneByPurchasePlanIdAndPolicyAttributeId(drplan[2].ToString(), "gysgm");
                    PolicyReqResultBll policyReqResultBll = new PolicyReqResultBll();
                    List<PolicyReqResultModel> listpolicyReqResult = new List<PolicyReqResultModel>();
                    if (policyReqModel != null)
                    {
                        listpolicyReqResult = policyReqResultBll.SelectAllByPurPlanPolicyReqCode(policyReqModel.PurPlanPolicyReqCode);

                        // A record without results (null list) is not counted.
                        if (listpolicyReqResult != null && listpolicyReqResult[0].AttrItmeCode.Equals("xxqy"))
                        {
                            yn=yn+1;
                        }
                    }
                    else
                    {
                        yn = yn + 1;
                    }

                    //公共服务保障类采购项目交付使用单位照单接收的情况说明
                    policyReqModel = policyReqBll.SelectOneByPurchasePlanIdAndPolicyAttributeId(drplan[2].ToString(), "sfxmjyqy");
                    policyReqResultBll = new PolicyReqResultBll();
                    listpolicyReqResult = new List<PolicyReqResultModel>();
                    if (policyReqModel != null)
                    {
                        listpolicyReqResult = policyReqResultBll.SelectAllByPurPlanPolicyReqCode(policyReqModel.PurPlanPolicyReqCode);

                        // A record without results (null list) is not counted.
                        if (listpolicyReqResult != null && listpolicyReqResult[0].AttrItmeCode.Equals("bxmjy"))
                        {
                            ynservice = ynservice + 1;
                        }
                    }
                    else
                    {
                        ynservice = ynservice + 1;
                    }
                }
            }

            if (yn>0)
            {
                radioGroup1.EditValue = "0";
            }
            else
            {
                radioGroup1.EditValue = "1";
            }
            if (ynservice > 0)
            {
                radioGroup2.EditValue = "0";
            }
            else
            {
                radioGroup2.EditValue = "1";
            }
        }
        /// <summary>
        /// 是否自采
        /// </summary>
        private void rdgIsLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the base information panel; any other index hides it.
            if (rdgIsLocal.SelectedIndex == 0)
                gpcBaseInfo.Visible = true;
            else
                gpcBaseInfo.Visible = false;
        }
        /// <summary>
        /// 下拉列表~选改变事件
        /// </summary>
        private void imgcboOrganMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the selected index of imgcboOrganForm in a message box and changes no other
            // state.
            MessageBox.Show(imgcboOrganForm.SelectedIndex.ToString());
        }
        /// <summary>
        /// 品牌下拉列表
        /// </summary>
        private void repositoryItemTextEdit2_Click(object sender, EventArgs e)
        {
            // Uses the same lookup as the item browser: the project item of the matching execute
            // code, or an empty string when nothing matches.
            DataRow dr1 = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            string str = "";
            foreach (DataRow dr in dtItemProcinfo.Rows)
            {
                if (dr.RowState.ToString().Equals("Deleted") == false)
                {
                    if (dr[gcProjectExecuteCode.FieldName].ToString() == dr1[gcProductExecuteCode.FieldName].ToString())
                    {
                        str = dr[gcProjectItem.FieldName].ToString();//采购项目
                    }
                }
            }
            ImageComboBoxEdit combobox = new ImageComboBoxEdit();
            BcGoodsBrandBll brandBll = new BcGoodsBrandBll();
            // Brands are queried by that project item and the product row's ITEM_VERSION, then
            // added to an ImageComboBoxEdit created in this call.
            List<BcGoodsBrandModel> lsBrandModels = brandBll.SelectByItemCodeAndVersion(str, dr1["ITEM_VERSION"].ToString(), null);
            if (lsBrandModels.Count > 0)
            {
                foreach (BcGoodsBrandModel bcGoodsBrandModel in lsBrandModels)
                {
                    ImageComboBoxItem imageComboBoxItem = new ImageComboBoxItem();
                    imageComboBoxItem.Description = bcGoodsBrandModel.BrandZhName;
                    imageComboBoxItem.Value = bcGoodsBrandModel.BrandId;
                    combobox.Properties.Items.Add(imageComboBoxItem);
                }
            }
        }
        private void repositoryItemPopupContainerEdit1_Click(object sender, EventArgs e)
        {
            DataRow dr1 = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            PurchaseItemsBll purchaseItemsBll = new PurchaseItemsBll();
            // The row's PUR_ITEM_CODE value is passed to a lookup by item name, and the code it
            // returns keys the brand query.
            string _itemcode = purchaseItemsBll.SelectCodeByPurItemName(dr1["PUR_ITEM_CODE"].ToString());

            // The list is cleared on each click so that repeated opens do not duplicate entries.
            listBox1.Items.Clear();
            listBox1.ClearSelected();
            BcGoodsBrandBll brandBll = new BcGoodsBrandBll();
            List<BcGoodsBrandModel> lsBrandModels = brandBll.SelectByItemCodeAndVersion(_itemcode, dr1["ITEM_VERSION"].ToString(), null);
            if (lsBrandModels.Count > 0)
            {
                foreach (BcGoodsBrandModel bcGoodsBrandModel in lsBrandModels)
                {
                    ImageComboBoxItem imageComboBoxItem = new ImageComboBoxItem();
                    imageComboBoxItem.Description = bcGoodsBrandModel.BrandZhName;
                    imageComboBoxItem.Value = bcGoodsBrandModel.BrandId;
                    // Only the brand's display name is added to listBox1, so a pick writes the
                    // name, not the brand id, into the cell.
                    listBox1.Items.Add(bcGoodsBrandModel.BrandZhName);
                }
                // The "other" entry is appended only when at least one brand exists; an item
                // without brands shows an empty list.
                ImageComboBoxItem imageComboboxOther = new ImageComboBoxItem();
                imageComboboxOther.Description = "其他品牌";
                imageComboboxOther.Value = "988c561264245e01aebeb150d3425d0d";
                listBox1.Items.Add("其他品牌");
            }
        }

        private void imageComboBoxEdit1_SelectedValueChanged(object sender, EventArgs e)
        {
            // The selected text, if any, is written into the focused cell, and listBox1 is hidden
            // in either case.
            if (listBox1.SelectedItem != null)
                gvwProduct.SetFocusedValue(listBox1.SelectedItem.ToString());
            listBox1.Hide();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of selection writes the text into the focused cell at once, without
            // waiting for the popup to close.
            if (listBox1.SelectedItem != null)
            {
                gvwProduct.SetFocusedValue(listBox1.SelectedItem.ToString());
            }
        }
        private void repositoryItemPopupContainerEdit2_Click(object sender, EventArgs e)
        {
            listBox2.Items.Clear();
            listBox2.ClearSelected();

            DataRow dr1 = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);

            // Models are listed only when the row already has a brand; with none, listBox2 stays
            // empty after the clear.
            if (dr1["ITEM_BRAND"] != null && dr1["ITEM_BRAND"] != DBNull.Value)
            {
                BcGoodsBrandBll brandBll = new BcGoodsBrandBll();
                //获取所选品牌的编号
                string brandCode = brandBll.SelectCodeByGoodsName(dr1["ITEM_BRAND"].ToString().Trim());

                BcGoodsBll bcGoodsBll = new BcGoodsBll();
                List<BcGoodsModel> lsGoodsModels = bcGoodsBll.SelectByItemBrand(brandCode);

                if (lsGoodsModels != null && lsGoodsModels.Count > 0)
                {
                    foreach (BcGoodsModel bcGoodsModel in lsGoodsModels)
                    {
                        listBox2.Items.Add(bcGoodsModel.GoodsName);
                    }
                    // The "other model" entry is added only when the brand has at least one model.
                    ImageComboBoxItem imageComboboxOther = new ImageComboBoxItem();
                    imageComboboxOther.Description = "其他型号";
                    imageComboboxOther.Value = "c5e5b6e3675ccc901485f3a98cc58db5";
                    listBox2.Items.Add("其他型号");
                }
            }

        }
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox2.SelectedItem !=null)
            {
                gvwProduct.SetFocusedValue(listBox2.SelectedItem.ToString());
            }
        }

        private void repositoryItemPopupContainerEdit3_Click(object sender, EventArgs e)
        {
            listBox3.Items.Clear();
            listBox3.ClearSelected();
            DataRow dr1 = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            
            string version = null;
            // A DBNull version is passed on as null, so the item types are then looked up by code
            // alone.
            if (dr1["ITEM_VERSION"] != null && dr1["ITEM_VERSION"] != DBNull.Value)
            {
                version = dr1["ITEM_VERSION"].ToString();

            }
            PurchaseItemsBll purchaseItemsBll = new PurchaseItemsBll();
            // As in the brand popup, PUR_ITEM_CODE is resolved through the name lookup before the
            // item types are fetched.
            string str = purchaseItemsBll.SelectCodeByPurItemName(dr1["PUR_ITEM_CODE"].ToString());
            List<ItemTypeModel> list = GetItemTypesByItemCode(str, version);

            foreach (ItemTypeModel itemTypeModel in list)
            {
                listBox3.Items.Add(itemTypeModel.ItemTypeName);
            }
        }

        private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox3.SelectedItem  != null)
            {
                // The chosen type name is written first; the vehicle fields below are set only for
                // some items.
                gvwProduct.SetFocusedValue(listBox3.SelectedItem.ToString());
                    string _pur_item_code = gvwProduct.GetFocusedRowCellValue("PUR_ITEM_CODE").ToString();
                    PurchaseItemsBll purchaseItemsBll = new PurchaseItemsBll();
                    _pur_item_code = purchaseItemsBll.SelectCodeByPurItemName(_pur_item_code);
                    // The length check guards the Substring call for codes shorter than five
                    // characters. Only codes that start with "A0203" get vehicle fields.
                    if (_pur_item_code.Length>=5 &&_pur_item_code.Substring(0, 5).Equals("A0203"))
                    {
                        // An exact match on the new-energy entry sets vehTypeNewEnergy. Any other
                        // type, for example a plain sedan entry, sets vehTypeOthers with the name
                        // "其他".
                        if (listBox3.SelectedItem.ToString().Equals("新能源汽车"))
                        {
                            gvwProduct.SetFocusedRowCellValue(VEHICLE_TYPE_CODE, "vehTypeNewEnergy");
                            gvwProduct.SetFocusedRowCellValue(VEHICLE_TYPE_NAME, "新能源汽车");
                        }
                        else
                        {
                            gvwProduct.SetFocusedRowCellValue(VEHICLE_TYPE_CODE, "vehTypeOthers");
                            gvwProduct.SetFocusedRowCellValue(VEHICLE_TYPE_NAME, "其他");
                        }
                    }
            }
        }
        private void detSignDate_TextChanged(object sender, EventArgs e)
        {
            // The comparison runs only when both date texts are non-empty, so filling either date
            // alone never triggers a change.
            if (ObjectExtra.IsNullOrDBNull(detSignDate.Text.ToString()) == false &&
                    detSignDate.Text.ToString().Equals("") == false && ObjectExtra.IsNullOrDBNull(detEntryDate.Text.ToString()) == false &&
                    detEntryDate.Text.ToString().Equals("") == false)
            {
                // A sign date later than the entry date is pulled back to it; for example, a sign
                // date three days after entry becomes the entry date. Setting Text raises this
                // event again, but the dates are then equal, so the second pass changes nothing.
                if (detSignDate.DateTime > detEntryDate.DateTime)
                {
                    detSignDate.Text = detEntryDate.Text.ToString();
                }
            }
        }
        //根据合同签订时间改变合同供应商类型
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // From the threshold year on, both scale lists get the same three fixed entries, and
            // the same item objects are added to both lists. Earlier years bind both lists from
            // dictionary set "025".
            if (detSignDate.DateTime.Year >= 2015)
            {
                imgcboProductSupplyScale.Items.Clear();
                imgcboProductProducerScale.Items.Clear();
                ImageComboBoxItem imagesupplyscale = new ImageComboBoxItem("小微企业", "gysgm002");
                imgcboProductSupplyScale.Properties.Items.Add(imagesupplyscale);
                imgcboProductProducerScale.Properties.Items.Add(imagesupplyscale);
                imagesupplyscale = new ImageComboBoxItem("中型企业", "gysgm003");
                imgcboProductSupplyScale.Properties.Items.Add(imagesupplyscale);
                imgcboProductProducerScale.Properties.Items.Add(imagesupplyscale);
                imagesupplyscale = new ImageComboBoxItem("大型企业", "gysgm004");
                imgcboProductSupplyScale.Properties.Items.Add(imagesupplyscale);
                imgcboProductProducerScale.Properties.Items.Add(imagesupplyscale);
            }
            else
            {
                ImageComboBoxEditHelper.BindData(imgcboProductSupplyScale, "025", false);
                ImageComboBoxEditHelper.BindData(imgcboProductProducerScale, "025", false);
            }
        }

        private void gvwProduct_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Only the two quantity columns reset the shared quantity editor's mask; focusing any
            // other column leaves it as it was.
            if (e.FocusedColumn == gcProjectActualPurchaseNum1 || e.FocusedColumn == gcProductGoodsNum)
            {
                // The item is identified by its displayed name and version; the name is resolved
                // to a code before the item is loaded.
                string _item = gvwProduct.GetFocusedRowCellDisplayText(gcProductItem.FieldName);
                string _version = gvwProduct.GetFocusedRowCellDisplayText(gcProductItemVersion.FieldName);
                PurchaseItemsBll purchaseItemsBll =new PurchaseItemsBll();
                string _itemcode = purchaseItemsBll.SelectCodeByPurItemName(_item);
                
                PurchaseItemsModel model = purchaseItemsBll.SelectOneByPrimary(_itemcode, _version);
                string isint = "";
                if (model!=null)
                    isint = purchaseItemsBll.SelectOneByPrimary(_itemcode, _version).IsInt;
                // Items whose IsInt is "0" accept up to three decimals, for example 12.375. A
                // missing item or any other IsInt value gives an integer-only mask.
                if (isint != null && isint.Equals("0"))
                {
                    txtProductNumCount.Mask.EditMask = "##,###,##0.0##";
                }
                    
                else
                    txtProductNumCount.Mask.EditMask = "##,###,##0";
                
            }
        }

        private void gvwProject_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
        }
    }
}
