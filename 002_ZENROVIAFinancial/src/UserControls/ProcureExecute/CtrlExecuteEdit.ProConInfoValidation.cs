/*
 * Checks the procurement execution control's two editing tables before saving. Each check that
 * fails shows one information box and returns false, so only the first broken rule is reported.
 * The first pass walks the product grid's visible rows and requires a purchase plan code on each.
 * The second pass walks each live row of dtProConInfo and checks its required fields, which depend
 * on the item code looked up from the displayed item name, and compares each funding source with
 * its remaining plan amount. The third pass pairs every row of dtItemProcinfo with the products
 * that share its execute code. It checks amounts on each product, caps the goods, works and
 * service totals by their remainders, and requires the product totals to equal the project's own
 * figures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

using ZENROVIA.Plover.Forms;
using ZENROVIA.Comm;

using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;
using DevExpress.XtraEditors;
using MessageBox = ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    public partial class CtrlExecuteEdit : UserControl, IExit
    {
        #region//校验两个列表是否可以保存
        /// <summary>
        /// 校验两个列表是否输入不完整
        /// </summary>
        /// <returns></returns>
        private bool ValidateProConInfo()
        {
            // With no rows in the product grid nothing else is checked, so an empty award list
            // always passes.
            if (this.gvwProduct.RowCount == 0)
            {
                // Returning here also skips both table passes, so project rows are not compared
                // with product totals while the product grid shows no rows.
                return true;
            }
            //产品属性及其合同授予情况列表的采购申请编码不能为空
            for (int i = 0; i < this.gvwProduct.RowCount; i++)
            {
                // Only visible columns are walked, so the purchase plan code is enforced only
                // while its column is shown. The check column is passed over explicitly, and every
                // other column is looked at but not tested.
                foreach (GridColumn col in this.gvwProduct.VisibleColumns)
                {
                    if (col == this.gcProductCheck)
                    {
                        continue;
                    }
                    else
                    {
                        // The other visible columns are visited but have no test, so a rule for
                        // another grid column needs its own branch beside this one.
                        if (col == this.gcProductPurchasePlanCode)
                        {
                            // Grid rows are read by visible row index, so this step sees the rows
                            // as the view currently shows them (sorted or filtered). The later
                            // checks read the underlying tables directly.
                            if (this.gvwProduct.GetRowCellValue(i, col).IsNullOrDBNull())
                            {
                                // Every failure in this method takes this form: one information
                                // box owned by the control, then return false. Later rows and
                                // rules are not checked in that call.
                                MessageBox.SysMessageBox.ShowInformation(this, "产品属性及合同授予情况列表项中的采购申请编码不能为空。");
                                // Stopping here also skips the table passes, so row-level errors
                                // appear only after every visible row has a purchase plan code.
                                return false;
                            }
                        }
                    }
                }
            }
            //逐条校验产品属性及其合同授予情况
            foreach (DataRow dr in this.dtProConInfo.Rows)
            {
                // Deleted DataRows throw when their fields are read, so they must be skipped
                // before any column access. Deleted products are also left out of every later sum.
                if (!dr.RowState.ToString().Equals("Deleted"))
                {
                    #region//declare
                    // A PurchaseItemsBll is created for each live product row. In this pass it is
                    // used only to turn the displayed item name into its item code.
                    PurchaseItemsBll pib = new PurchaseItemsBll();
                    #endregion
                    // The PUR_ITEM_CODE column holds the item name shown to the user. The real
                    // item code is looked up from it, and that code drives the category, service
                    // and energy-saving rules below.
                    string itemCode = pib.SelectCodeByPurItemName(dr["PUR_ITEM_CODE"].ToString().Trim()); //存放品目编码

                    #region//品目不能为空
                    // The lookup above has already run by this point, so this emptiness test only
                    // decides which message is shown. It does not guard the lookup.
                    if (dr["PUR_ITEM_CODE"].ToString().IsNullOrDBNull() || dr["PUR_ITEM_CODE"].ToString().Equals("") || dr["PUR_ITEM_CODE"].ToString().Equals(""))
                    {
                        // A filled-in name is not checked here against the lookup result. The
                        // project pass further down is where an empty lookup result is compared
                        // with an empty string and reported.
                        MessageBox.SysMessageBox.ShowInformation(this, "请选择产品属性及其合同授予情况中的品目");
                        return false;
                    }
                    #endregion

                    #region//品目类别不能为空
                    // Item categories depend on the item version as well as the code. DBNull is
                    // turned into null so the lookup gets no version rather than an empty one.
                    string itemVersion = null;
                    if (dr["ITEM_VERSION"] != null && dr["ITEM_VERSION"] != DBNull.Value)
                    {
                        itemVersion = dr["ITEM_VERSION"].ToString();
                    }
                    // The category list only decides whether the category cell is required. The
                    // chosen category itself is not compared with the list.
                    List<ItemTypeModel> itemTypes = GetItemTypesByItemCode(itemCode, itemVersion);
                    // A category is required only when the item actually has categories. Items
                    // with none may leave the field blank.
                    if (itemTypes.Count > 0 && dr[this.gcProductItemType.FieldName].ToString().Equals(""))
                    {
                        // The message identifies the row by its displayed item name, the same text
                        // used as the lookup key, so rows that share a name cannot be told apart
                        // from the message alone.
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，其【品目类别】不能为空！");
                        return false;
                    }
                    #endregion

                    #region//品目为服务类（C）时，“服务类项目类别”不能为空
                    // The first letter of the item code gives the class: A for goods, B for works,
                    // C for services. Only service items must carry a service project type.
                    if (itemCode.StartsWith("C", StringComparison.Ordinal) && dr[this.SERV_PROJ_TYPE_NAME.FieldName].ToString().Equals(""))
                    {
                        // StartsWith with ordinal comparison is case-sensitive, so only an
                        // upper-case C marks a service item. Goods and works items skip this rule.
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，其【(服务类)项目类别】不能为空！");
                        return false;
                    }
                    #endregion

                    #region//指定品目的品目品牌、产品分类和产品属性不能为空
                    // One instance serves two lookups. The lookup by the item code itself makes
                    // the product property required. The lookup by parent code makes the product
                    // classification required.
                    EnergySavItemInfoBll esiib = new EnergySavItemInfoBll();
                    // Energy-saving or environmental information for the item code itself. When
                    // present, the product property further down is required.
                    List<EnergySavItemInfoModel> esiims = esiib.SelectOneByItemCode(itemCode);
                    // Item codes whose rows must name a brand. Matching is on the whole code, so a
                    // child code under one of these is not covered unless it is listed itself.
                    List<string> itemCodes = new List<string>()
                    {
                        "A02010104","A02010105","A02010103",
                        "A02030501","A02030502","A02030503",
                        "A020307",
                        "A020301","A02030201","A02030202","A02030203","A02030299",
                        "A020303","A02030299",
                        "A02030599",
                        "A02030601","A02030602","A02030699",
                        "A02030801","A02030802","A02030803"
                    };
                    // Exists with Equals is an exact, case-sensitive match on the whole string. A
                    // blank or DBNull brand gives empty text and fails only when the code is on
                    // the list. For any other code the brand may be left empty.
                    if (itemCodes.Exists(p => itemCode.Equals(p)) && dr["ITEM_BRAND"].ToString().Equals(""))
                    {
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，其【品目品牌】不能为空！");
                        return false;
                    }

                    //判断产品分类不能为空(非节能或环境标志产品的品目不需要填写产品分类)
                    List<EnergySavItemInfoModel> esiip = esiib.SelectOneByParCode(itemCode);
                    // When the item code has entries as a parent, the row must carry a product
                    // classification id in UNCODE_ITEM_UUID. A null list and an empty list both
                    // leave the field optional.
                    if (esiip != null && esiip.Count > 0 && dr["UNCODE_ITEM_UUID"].ToString().Equals(""))
                    {
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，其【产品分类】不能为空！");
                        return false;
                    }

                    //当品目有节能环保信息时，“产品属性”不能为空
                    if (esiims != null && esiims.Count > 0 && dr["PRO_PROPERTY"].ToString().Equals(""))
                    {
                        // The property rule runs after the brand and classification rules, so a
                        // row missing several of these fields reports the brand first.
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，其【产品属性】不能为空！");
                        return false;
                    }
                    #endregion

                    #region//供应商名称不能为空
                    // The supplier name, scale and area checks compare the cell's text with an
                    // empty string. A DBNull cell gives empty text, so it fails in the same way as
                    // a blank one.
                    if (dr[this.gcProductSupplyName.FieldName].ToString().Equals(""))
                    {
                        // The supplier name, scale and area are tested in that order, and only the
                        // first blank one is reported.
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，其【供应商名称】不能为空");
                        return false;
                    }
                    #endregion

                    #region//供应商规模不能为空
                    // Supplier scale is held as a code, not a display name. The scale codes are
                    // compared further down.
                    if (dr[this.gcProductSupplyScale.FieldName].ToString().Equals(""))
                    {
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，其【供应商规模】不能为空");
                        return false;

                    }
                    #endregion

                    #region//供应商区域不能为空
                    // Supplier area only has to be present. Its value is not compared with
                    // anything in this method.
                    if (dr[this.gcProductSupplyArea.FieldName].ToString().Equals(""))
                    {
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，其【供应商区域】不能为空");
                        return false;
                    }
                    #endregion

                    #region//当供应商规模选择大型或者中型 时，特殊信息不能为空
                    // These two supplier scale codes (large or medium, according to the section
                    // heading) are the only ones that make the special property mandatory.
                    if ((dr[this.gcProductSupplyScale.FieldName].ToString().Equals("gysgm001") ||
                         dr[this.gcProductSupplyScale.FieldName].ToString().Equals("gysgm002")) &&
                         dr[this.SPEC_PROP_NAME.FieldName].ToString().Equals(""))
                    {
                        // A blank scale has already returned above, so only a filled-in scale
                        // reaches this test. Scale codes other than these two leave the special
                        // property optional.
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，其【特殊性质】不能为空！");
                        return false;
                    } 
                    #endregion

                    #region//一般预算不超过可用金额
                    // Each funding source is compared with its remaining planned amount on the
                    // same row. A blank cell counts as 0, so a blank remaining amount allows only
                    // 0 to be spent. Parsing follows the current culture.
                    double project_budgetGeneralBudget = dr[this.gcProjectGeneralBudget.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[this.gcProjectGeneralBudget.FieldName].ToString());
                    double resiPlan_budgetGeneralBudget = dr[this.gcResiduePlanGeneralBudget.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[this.gcResiduePlanGeneralBudget.FieldName].ToString());
                    // The comparison is a strict >, with no tolerance, so an amount exactly equal
                    // to the remainder passes. For example, 100 against 100 passes and 100.01
                    // against 100 fails.
                    if (project_budgetGeneralBudget > resiPlan_budgetGeneralBudget)
                    {
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，实际一般预算金额超过了可用一般预算金额");
                        return false;
                    }
                    #endregion

                    #region//基金不超过可用金额
                    // The fund, special account, non-fiscal and other-funds checks repeat the
                    // general budget rule, each with its own pair of columns. Each source is
                    // judged alone, so a surplus in one cannot cover an overrun in another. For
                    // example, general budget 80 of 100 with fund 30 of 20 fails on the fund.
                    double project_budgetFund = dr[this.gcProjectFund.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[this.gcProjectFund.FieldName].ToString());
                    // Blank cells on both sides give 0 against 0, which passes. Non-numeric text
                    // in either cell makes double.Parse throw instead of showing a message.
                    double resiPlan_budgetFund = dr[this.gcResiduePlanFund.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[this.gcResiduePlanFund.FieldName].ToString());
                    if (project_budgetFund > resiPlan_budgetFund)
                    {
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，实际基金金额超过了可用基金金额");
                        return false;
                    }
                    #endregion

                    #region//专户不超过可用金额
                    double project_budgetAccount = dr[this.gcProjectAccount.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[this.gcProjectAccount.FieldName].ToString());
                    double resiPlan_budgetAccount = dr[this.gcResiduePlanAccount.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[this.gcResiduePlanAccount.FieldName].ToString());
                    if (project_budgetAccount > resiPlan_budgetAccount)
                    {
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，实际专户金额超过了可用专户金额");
                        return false;
                    }
                    #endregion

                    #region//非财政性资金不超过可用金额
                    double project_noBudget = dr[this.gcProjectNoBudget.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[this.gcProjectNoBudget.FieldName].ToString());
                    double resiPlan_noBudget = dr[this.gcResiduePlanNoBudget.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[this.gcResiduePlanNoBudget.FieldName].ToString());
                    if (project_noBudget > resiPlan_noBudget)
                    {
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，实际非财政性金额超过了可用非财政性金额");
                        return false;
                    }
                    #endregion

                    #region//项目概算不超过可用金额
                    // The other-funds columns are the ones the message calls the project estimate.
                    // As with the others, an overrun here stops the method before the project pass
                    // starts.
                    double project_projectOtherFunds = dr[this.gcProjectOtherFunds.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[this.gcProjectOtherFunds.FieldName].ToString());
                    double resiPlan_projectOtherFunds = dr[this.gcResiduePlanOtherFunds.FieldName].ToString().Equals("") ? 0 : double.Parse(dr[this.gcResiduePlanOtherFunds.FieldName].ToString());
                    if (project_projectOtherFunds > resiPlan_projectOtherFunds)
                    {
                        MessageBox.SysMessageBox.ShowInformation(this, "品目为【" + dr["PUR_ITEM_CODE"].ToString() + "】的\"产品属性及其合同授予情况\"记录，实际项目概算金额超过了可用项目概算金额");
                        return false;
                    }
                    #endregion
                }
            }

            //检查总价应小于等于采购项目情况列表的实际一般预算、实际基金、实际专户、实际非财税性质资金、实际项目概算
            //检验上下各表国库支付金额一致
            foreach (DataRow drProCon in this.dtItemProcinfo.Rows)//每个采购项目
            {
                #region//declare 
                // The totals are reset for every project row, so each project is compared only
                // with its own products.
                double actualGeneralBudgetSum = 0;
                double actualNoBudgetSum = 0;
                double actualAccountSum = 0;
                double actualFundSum = 0;
                double actualProOtherSum = 0;
                double actualTreasuryPaySum = 0;
                // Like the funding totals, these quantity and purchase totals include every
                // matching product of the project, whatever its category. They feed the equality
                // checks after the product loop.
                double actualPurchaseNumSum = 0;
                double actualBudgetNumSum = 0;
                double actualPurchaseSum = 0;

                //货物A
                double goodRegionalGeneralBudget = 0;            //货物可用一般预算
                // The goodRegional fields hold the running goods total minus the current product's
                // remainder, recomputed for each goods product. A value above 0.000001 means the
                // total has passed the remainder.
                double goodRegionalFund = 0;                     //货物可用基金
                double goodRegionalAccount = 0;                  //货物可用专户
                double goodRegionalNoBudget = 0;                 //货物可用非财政性金额
                double goodRegionalOther = 0;                    //货物可用其他金额

                // Running goods totals for this project only. Products of other categories or with
                // other execute codes do not add to them.
                double goodActualGeneralBudgetSum = 0;            //货物类实际一般预算金额
                double goodActualFundSum = 0;                     //货物类实际基金金额
                double goodActualAccountSum = 0;                  //货物类实际专户金额
                double goodActualNoBudgetSum = 0;                 //货物类实际非财政性金额
                double goodActualOtherSum = 0;                    //货物类实际其他金额

                //工程B
                double roadGeneralBudget = 0;                   //工程可用一般预算
                // Works items, whose code starts with B, use the same pair of difference and
                // running-total fields as goods, each set kept separately.
                double roadFund = 0;                            //工程可用基金
                double roadAccount = 0;                         //工程可用专户
                double roadNoBudget = 0;                        //工程可用非财政性金额
                double roadOther = 0;                           //工程可用其他金额

                double roadActualGeneralBudgetSum = 0;            //工程类实际一般预算金额
                double roadActualFundSum = 0;                     //工程类实际基金金额
                double roadActualAccountSum = 0;                  //工程类实际专户金额
                double roadActualNoBudgetSum = 0;                 //工程类实际非财政性金额
                double roadActualOtherSum = 0;                    //工程类实际其他金额

                //服务C
                double serviceGeneralBudget = 0;               //服务可用一般预算
                // Service items, whose code starts with C, get their own difference and
                // running-total fields in the same way.
                double serviceFund = 0;                        //服务可用基金
                double serviceAccount = 0;                     //服务可用专户
                double serviceNoBudget = 0;                    //服务可用非财政性金额
                double serviceOther = 0;                       //服务可用其他金额

                double serviceActualGeneralBudgetSum = 0;            //服务类实际一般预算金额
                double serviceActualFundSum = 0;                     //服务类实际基金金额
                double serviceActualAccountSum = 0;                  //服务类实际专户金额
                double serviceActualNoBudgetSum = 0;                 //服务类实际非财政性金额
                double serviceActualOtherSum = 0;                    //服务类实际其他金额
                #endregion

                // Every product row is visited once for each project row. A product's item-name
                // lookup can therefore run up to four times per project: once for the existence
                // test and once for each category test.
                foreach (DataRow drItemProc in this.dtProConInfo.Rows)//每条产品
                {
                    // When the project row itself is deleted, every product is skipped, so all its
                    // totals stay 0. The final comparisons further down are also bypassed for that
                    // row.
                    if (drItemProc.RowState.ToString().Equals("Deleted") || drProCon.RowState.ToString().Equals("Deleted"))
                    {
                        // For a deleted project, every product is still walked without any checks,
                        // and the outer pass then moves on to the next project.
                        continue;
                    }
                    #region//declare 
                    // Item codes are looked up again in this pass, because the first pass kept its
                    // codes only in a variable local to that loop.
                    PurchaseItemsBll pib = new PurchaseItemsBll();
                    #endregion

                    #region//产品属性及合同授予情况列表 的所有品目都得系统中存在 即品目不能为空
                    // Every product is rechecked once for each project row, so an unknown item is
                    // reported however many project rows there are.
                    if (pib.SelectCodeByPurItemName(drItemProc["PUR_ITEM_CODE"].ToString().Trim()).Equals(""))
                    {
                        // Returning here on an empty lookup result keeps an empty code from
                        // reaching the Substring(0, 1) calls in the category tests below, provided
                        // the lookup gives the same code again.
                        MessageBox.SysMessageBox.ShowInformation(this, "请选择产品属性及其授予情况中的品目");
                        return false;
                    }
                    #endregion

                    #region//实际采购金额与成交金额必须一致
                    // Requires |actual purchase - deal amount| <= 0.000001, which absorbs double
                    // rounding. For example, 1000 against 1000.0000004 passes and 1000 against
                    // 1000.01 fails.
                    if ((drItemProc[this.gcProjectActualPurchaseSum1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectActualPurchaseSum1.FieldName].ToString())) -
                        (drItemProc[this.gcProductDealMoney.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProductDealMoney.FieldName].ToString())) > 0.000001
                        || (drItemProc[this.gcProductDealMoney.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProductDealMoney.FieldName].ToString())) -
                        (drItemProc[this.gcProjectActualPurchaseSum1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectActualPurchaseSum1.FieldName].ToString())) > 0.000001)
                    {
                        // This check and the treasury check run for every live product before the
                        // execute-code match. A mismatch is therefore reported on the first
                        // project row, even when the product belongs to another project.
                        MessageBox.SysMessageBox.ShowInformation(this, "实际采购金额与成交金额不一致");
                        return false;
                    }
                    #endregion

                    #region//国库支付金额不能大于一般预算、基金、专户之和
                    // One-sided check: treasury payment must not exceed general budget + fund +
                    // special account. Non-fiscal funds and other funds do not count. For example,
                    // 50 against 30+10+5=45 fails, and 45 against 45 passes.
                    if ((drItemProc[this.gcProjectTreasuryPayment1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectTreasuryPayment1.FieldName].ToString())) -
                        ((drItemProc[this.gcProjectGeneralBudget1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectGeneralBudget1.FieldName].ToString()))
                          + (drItemProc[this.gcProjectFund1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectFund1.FieldName].ToString()))
                           + (drItemProc[this.gcProjectAccount1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectAccount1.FieldName].ToString()))
                            ) > 0.000001
                        )
                    {
                        // A product whose general budget, fund and special account are all blank
                        // allows a treasury payment of no more than 0.000001.
                        MessageBox.SysMessageBox.ShowInformation(this, "国库支付金额不能大于相应的一般预算、基金、专户之和");
                        return false;
                    }
                    #endregion

                    #region//一般预算、基金、专户、非财政性资金、项目概算额度是否超支,需传入采购项目的采购申请编码
                    //满足同一采购项目算总数(即采购申请编码相同)
                    if (drItemProc[this.gcProjectExecuteCode.FieldName].ToString() == drProCon[this.gcProductExecuteCode.FieldName].ToString())
                    {
                        // A product counts toward this project when its execute code text equals
                        // the project's. Two blank codes also match, so products without a code
                        // join every project that has none.
                        actualPurchaseNumSum += drItemProc[this.gcProjectActualPurchaseNum1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectActualPurchaseNum1.FieldName].ToString());
                        actualBudgetNumSum += drItemProc[this.gcProjectBudgetSum1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectBudgetSum1.FieldName].ToString());
                        actualPurchaseSum += drItemProc[this.gcProjectActualPurchaseSum1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectActualPurchaseSum1.FieldName].ToString());
                        actualGeneralBudgetSum += drItemProc[this.gcProjectGeneralBudget1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectGeneralBudget1.FieldName].ToString());
                        actualFundSum += drItemProc[this.gcProjectFund1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectFund1.FieldName].ToString());
                        actualAccountSum += drItemProc[this.gcProjectAccount1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectAccount1.FieldName].ToString());
                        actualNoBudgetSum += drItemProc[this.gcProjectNoBudget1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectNoBudget1.FieldName].ToString());
                        actualProOtherSum += drItemProc[this.gcProjectOtherFunds1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectOtherFunds1.FieldName].ToString());
                        // Treasury payments summed here must later equal the project's treasury
                        // payment, in addition to the per-product cap above.
                        actualTreasuryPaySum += drItemProc[this.gcProjectTreasuryPayment1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectTreasuryPayment1.FieldName].ToString());
                    }
                    //计算该采购项目下货物类的进度总和
                    if (drItemProc[this.gcProjectExecuteCode.FieldName].ToString().Equals(drProCon[this.gcProductExecuteCode.FieldName].ToString())
                        && pib.SelectCodeByPurItemName(drItemProc["PUR_ITEM_CODE"].ToString().Trim()).Substring(0, 1).Equals("A"))
                    {
                        // Goods are items whose looked-up code starts with A. Codes beginning with
                        // any other letter join only the overall totals, not a category total.
                        goodActualGeneralBudgetSum += drItemProc[this.gcProjectGeneralBudget1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectGeneralBudget1.FieldName].ToString());
                        goodActualFundSum += drItemProc[this.gcProjectFund1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectFund1.FieldName].ToString());
                        goodActualAccountSum += drItemProc[this.gcProjectAccount1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectAccount1.FieldName].ToString());
                        goodActualNoBudgetSum += drItemProc[this.gcProjectNoBudget1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectNoBudget1.FieldName].ToString());
                        goodActualOtherSum += drItemProc[this.gcProjectOtherFunds1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectOtherFunds1.FieldName].ToString());

                        #region//该采购项目的货物类进度总和与可用金额比较
                        // The running goods total is compared with the remaining amount on the
                        // product row being added, not on the project row. It is checked after
                        // each addition, so the first product that pushes the total over is the
                        // one that triggers the message. For example, with rows of 60 and 50 and a
                        // remainder of 100, the second row gives 110-100=10 > 0.000001 and fails.
                        goodRegionalGeneralBudget = goodActualGeneralBudgetSum - double.Parse(drItemProc[this.gcResiduePlanGeneralBudget1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanGeneralBudget1.FieldName].ToString());
                        if (goodRegionalGeneralBudget > 0.000001)
                        {
                            // The message names the project by its purchase plan code, while the
                            // matching above uses the execute code.
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的货物类实际一般预算金额金额超过了可用金额");
                            return false;
                        }
                        // The goods checks stop at the first source over its remainder, in this
                        // order: general budget, fund, special account, non-fiscal, other funds.
                        goodRegionalFund = goodActualFundSum - double.Parse(drItemProc[this.gcResiduePlanFund1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanFund1.FieldName].ToString());
                        if (goodRegionalFund > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的货物类实际基金金额超过了可用金额");
                            return false;
                        }
                        goodRegionalAccount = goodActualAccountSum - double.Parse(drItemProc[this.gcResiduePlanAccount1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanAccount1.FieldName].ToString());
                        if (goodRegionalAccount > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的货物类实际专户金额超过了可用金额");
                            return false;
                        }
                        goodRegionalNoBudget = goodActualNoBudgetSum - double.Parse(drItemProc[this.gcResiduePlanNoBudget1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanNoBudget1.FieldName].ToString());
                        if (goodRegionalNoBudget > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的货物类实际非财政性资金金额超过了可用金额");
                            return false;
                        }
                        // The remainder used is always the one on the current product row, so if
                        // the products of a project carry different remainders, the limit shifts
                        // as the loop advances. For example, goods rows of 40 (remainder 100) then
                        // 70 (remainder 120) give 110-120, which passes.
                        goodRegionalOther = goodActualOtherSum - double.Parse(drItemProc[this.gcResiduePlanOtherFunds1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanOtherFunds1.FieldName].ToString());
                        if (goodRegionalOther > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的货物类实际项目概算金额超过了可用金额");
                            return false;
                        }
                        #endregion
                    }

                    //计算该采购项目下工程类的进度总和
                    if (drItemProc[this.gcProjectExecuteCode.FieldName].ToString().Equals(drProCon[this.gcProductExecuteCode.FieldName].ToString())
                        && pib.SelectCodeByPurItemName(drItemProc["PUR_ITEM_CODE"].ToString().Trim()).Substring(0, 1).Equals("B"))
                    {
                        // Works products follow the same running-total rule as goods, with their
                        // own sums. Goods and works amounts of the same project are therefore
                        // capped separately.
                        roadActualGeneralBudgetSum += drItemProc[this.gcProjectGeneralBudget1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectGeneralBudget1.FieldName].ToString());
                        roadActualFundSum += drItemProc[this.gcProjectFund1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectFund1.FieldName].ToString());
                        roadActualAccountSum += drItemProc[this.gcProjectAccount1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectAccount1.FieldName].ToString());
                        roadActualNoBudgetSum += drItemProc[this.gcProjectNoBudget1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectNoBudget1.FieldName].ToString());
                        roadActualOtherSum += drItemProc[this.gcProjectOtherFunds1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectOtherFunds1.FieldName].ToString());

                        #region//该采购项目的工程类进度总和与可用金额比较
                        // Example: two works rows with general budget 30 and 30, each with
                        // remainder 50, give 30-50 and then 60-50=10, so the second row fails.
                        roadGeneralBudget = roadActualGeneralBudgetSum - double.Parse(drItemProc[this.gcResiduePlanGeneralBudget1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanGeneralBudget1.FieldName].ToString());
                        if (roadGeneralBudget > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的工程类实际一般预算金额金额超过了可用金额");
                            return false;
                        }
                        roadFund = roadActualFundSum - double.Parse(drItemProc[this.gcResiduePlanFund1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanFund1.FieldName].ToString());
                        if (roadFund > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的工程类实际基金金额超过了可用金额");
                            return false;
                        }
                        roadAccount = roadActualAccountSum - double.Parse(drItemProc[this.gcResiduePlanAccount1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanAccount1.FieldName].ToString());
                        if (roadAccount > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的工程类实际专户金额超过了可用金额");
                            return false;
                        }
                        roadNoBudget = roadActualNoBudgetSum - double.Parse(drItemProc[this.gcResiduePlanNoBudget1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanNoBudget1.FieldName].ToString());
                        if (roadNoBudget > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的工程类实际非财政性资金金额超过了可用金额");
                            return false;
                        }
                        roadOther = roadActualOtherSum - double.Parse(drItemProc[this.gcResiduePlanOtherFunds1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanOtherFunds1.FieldName].ToString());
                        if (roadOther > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的工程类实际项目概算金额超过了可用金额");
                            return false;
                        }
                        #endregion
                    }

                    //计算该采购项目下服务类的进度总和
                    if (drItemProc[this.gcProjectExecuteCode.FieldName].ToString().Equals(drProCon[this.gcProductExecuteCode.FieldName].ToString())
                        && pib.SelectCodeByPurItemName(drItemProc["PUR_ITEM_CODE"].ToString().Trim()).Substring(0, 1).Equals("C"))
                    {
                        // Service items are those whose code starts with C, the same letter that
                        // made the service project type required in the first pass.
                        serviceActualGeneralBudgetSum += drItemProc[this.gcProjectGeneralBudget1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectGeneralBudget1.FieldName].ToString());
                        serviceActualFundSum += drItemProc[this.gcProjectFund1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectFund1.FieldName].ToString());
                        serviceActualAccountSum += drItemProc[this.gcProjectAccount1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectAccount1.FieldName].ToString());
                        serviceActualNoBudgetSum += drItemProc[this.gcProjectNoBudget1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectNoBudget1.FieldName].ToString());
                        serviceActualOtherSum += drItemProc[this.gcProjectOtherFunds1.FieldName].ToString().Equals("") ? 0 : double.Parse(drItemProc[this.gcProjectOtherFunds1.FieldName].ToString());

                        #region//该采购项目的服务类进度总和与可用金额比较
                        serviceGeneralBudget = serviceActualGeneralBudgetSum - double.Parse(drItemProc[this.gcResiduePlanGeneralBudget1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanGeneralBudget1.FieldName].ToString());
                        if (serviceGeneralBudget > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的服务类实际一般预算金额金额超过了可用金额");
                            return false;
                        }
                        serviceFund = serviceActualFundSum - double.Parse(drItemProc[this.gcResiduePlanFund1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanFund1.FieldName].ToString());
                        if (serviceFund > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的服务类实际基金金额超过了可用金额");
                            return false;
                        }
                        serviceAccount = serviceActualAccountSum - double.Parse(drItemProc[this.gcResiduePlanAccount1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanAccount1.FieldName].ToString());
                        if (serviceAccount > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的服务类实际专户金额超过了可用金额");
                            return false;
                        }
                        serviceNoBudget = serviceActualNoBudgetSum - double.Parse(drItemProc[this.gcResiduePlanNoBudget1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanNoBudget1.FieldName].ToString());
                        if (serviceNoBudget > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的服务类实际非财政性资金金额超过了可用金额");
                            return false;
                        }
                        serviceOther = serviceActualOtherSum - double.Parse(drItemProc[this.gcResiduePlanOtherFunds1.FieldName].ToString().Equals("") ? "0" : drItemProc[this.gcResiduePlanOtherFunds1.FieldName].ToString());
                        if (serviceOther > 0.000001)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "采购申请编码为：" + drProCon[this.gcProjectPurchasePlanCode.FieldName].ToString() + "的服务类实际项目概算金额超过了可用金额");
                            // A failed category check returns at once, so the equality checks
                            // after the loop are reached only when no category total of this
                            // project has passed its remainder.
                            return false;
                        }
                        #endregion
                    }
                    #endregion
                }

                // Totals are compared only for live project rows, because reading fields of a
                // deleted row throws.
                if (!drProCon.RowState.ToString().Equals("Deleted"))
                {
                    #region//国库支付金额需同步更改
                    // Two-sided tolerance: the product total must lie within 0.000001 of the
                    // project value. For example, products of 30 and 20 against a project value of
                    // 50 pass, and against 50.01 they fail. A blank project cell counts as 0. A
                    // non-blank cell is unboxed with a (double) cast, so the column must hold a
                    // double, or the cast throws.
                    if (actualTreasuryPaySum - (drProCon[this.gcProjectTreasuryPayment.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectTreasuryPayment.FieldName]) > 0.000001
                        || actualTreasuryPaySum - (drProCon[this.gcProjectTreasuryPayment.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectTreasuryPayment.FieldName]) < -0.000001)
                    {
                        // Only products linked by execute code are summed. A product with a
                        // mistyped code lowers this total and fails here even when its amounts are
                        // right.
                        MessageBox.SysMessageBox.ShowInformation(this, "各产品国库支付金额之和必须等于采购项目情况列表中的国库支付金额之和");
                        return false;
                    }
                    #endregion

                    #region//采购数量需同步更改
                    // The quantity is compared with the same tolerance as the amounts, so
                    // fractional quantities are summed as doubles.
                    if (actualPurchaseNumSum - (drProCon[this.gcProjectActualPurchaseNum1.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectActualPurchaseNum1.FieldName]) > 0.000001
                        || actualPurchaseNumSum - (drProCon[this.gcProjectActualPurchaseNum1.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectActualPurchaseNum1.FieldName]) < -0.000001)
                    {
                        // Blank quantities count as 0 on both sides. A project with no quantity
                        // passes only when its products' quantities are all blank or add up to
                        // within 0.000001 of 0.
                        MessageBox.SysMessageBox.ShowInformation(this, "各产品采购数量之和必须等于采购项目情况列表中的数量");
                        return false;
                    } 
                    #endregion

                    #region//实际采购金额需同步更改
                    if (actualPurchaseSum - (drProCon[this.gcProjectActualPurchaseSum.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectActualPurchaseSum.FieldName]) > 0.000001
                        || actualPurchaseSum - (drProCon[this.gcProjectActualPurchaseSum.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectActualPurchaseSum.FieldName]) < -0.000001)
                    {
                        // This total is built from the actual purchase amounts, each of which had
                        // to equal its deal amount. The products' deal amounts must therefore also
                        // add up to the project's actual total.
                        MessageBox.SysMessageBox.ShowInformation(this, "各产品实际采购金额之和必须等于采购项目情况列表中的实际采购总金额");
                        return false;
                    } 
                    #endregion

                    #region//实际一般预算需同步更改
                    // The project-side columns used from here on share their FieldName with the
                    // product-side columns. The same field name is read from both tables.
                    if (actualGeneralBudgetSum - (drProCon[this.gcProjectGeneralBudget1.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectGeneralBudget1.FieldName]) > 0.000001
                        || actualGeneralBudgetSum - (drProCon[this.gcProjectGeneralBudget1.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectGeneralBudget1.FieldName]) < -0.000001)
                    {
                        // The equality checks run in a fixed order: treasury payment, quantity,
                        // purchase amount, then each funding source. Only the first mismatch is
                        // reported.
                        MessageBox.SysMessageBox.ShowInformation(this, "各产品的实际一般预算之和必须等于采购项目情况列表中的实际一般预算");
                        return false;
                    } 
                    #endregion

                    #region//实际基金需同步更改
                    if (actualFundSum - (drProCon[this.gcProjectFund1.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectFund1.FieldName]) > 0.000001
                        || actualFundSum - (drProCon[this.gcProjectFund1.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectFund1.FieldName]) < -0.000001)
                    {
                        // Example: products with fund 10 and 15 against a project fund of 25 pass.
                        // Against a blank project fund they fail, because the blank counts as 0.
                        MessageBox.SysMessageBox.ShowInformation(this, "各产品的实际基金之和必须等于采购项目情况列表中的实际基金");
                        return false;
                    }
                    #endregion

                    #region//实际专户需同步更改
                    if (actualAccountSum - (drProCon[this.gcProjectAccount1.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectAccount1.FieldName]) > 0.000001
                        || actualAccountSum - (drProCon[this.gcProjectAccount1.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectAccount1.FieldName]) < -0.000001)
                    {
                        MessageBox.SysMessageBox.ShowInformation(this, "各产品的实际专户之和必须等于采购项目情况列表中的实际专户");
                        return false;
                    }
                    #endregion

                    #region//实际非财政性资金需同步更改
                    if (actualNoBudgetSum - (drProCon[this.gcProjectNoBudget1.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectNoBudget1.FieldName]) > 0.000001
                        || actualNoBudgetSum - (drProCon[this.gcProjectNoBudget1.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectNoBudget1.FieldName]) < -0.000001)
                    {
                        // Non-fiscal funds must match here even though they do not count toward
                        // the treasury payment cap above.
                        MessageBox.SysMessageBox.ShowInformation(this, "各产品的实际非财产性资金之和必须等于采购项目情况列表中的实际非财产性资金");
                        return false;
                    }
                    #endregion

                    #region//实际项目概算需同步更改
                    if (actualProOtherSum - (drProCon[this.gcProjectOtherFunds1.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectOtherFunds1.FieldName]) > 0.000001
                        || actualProOtherSum - (drProCon[this.gcProjectOtherFunds1.FieldName].ToString().Equals("") ? 0 : (double)drProCon[this.gcProjectOtherFunds1.FieldName]) < -0.000001)
                    {
                        // This is the last rule for a project row. Passing it moves the outer loop
                        // to the next project, which gets the same checks against the same product
                        // rows.
                        MessageBox.SysMessageBox.ShowInformation(this, "各产品的实际项目概算之和必须等于采购项目情况列表中的实际项目概算");
                        return false;
                    } 
                    #endregion
                }
            }
            // Reached only when every product row and every live project row has passed all of the
            // checks.
            return true;
        }
        #endregion
    }
}
