/*
 * Validates and saves a centralized purchase plan, and keeps the plan's receiving details and
 * consignees consistent with the purchase quantities. CheckTakeGoods compares the per-consignee
 * receiving quantities with either the config table rows or the audit quantity box. While doing so
 * it fills _takeGoodsDetails and, through AddConsignee, _PurchaseConsigneeModels. btnSave_Click
 * gathers the form data into a fresh PurchasePlanBll, runs the type-specific checks and passes
 * both dictionaries to the audit or save call. btnEdit_Click sets _editState, which decides
 * whether an audit save re-saves the whole plan or only its audit info.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Forms.ProcurePlan;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.UserControls.BaseDataManage;
using ZENROVIA.Financial.UserControls.ProcurePlan.Template;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    public partial class CtrlCentralizedPurchasing : UserControl,IExit
    {
        /// <summary>
        /// Checks the take goods.
        /// </summary>
        /// <returns></returns>
        private bool CheckTakeGoods()
        {
            // Returns true when the receiving quantities fail to add up to the purchase quantity.
            // Returns false when they match, were adjusted to match, or there was nothing to
            // compare. Along the way it may rewrite quantities, add new detail entries and
            // register consignees, so calling it changes _takeGoodsDetails and
            // _PurchaseConsigneeModels.
            if (_takeGoodsDetails != null)
            {
                if (_ctrlPurItemConfigInfo != null)
                {
                    CtrlPurItemConfigInfoModel ctrlPur = _ctrlPurItemConfigInfo.GetConFigInfo();
                    // A null config snapshot ends the check as a pass, with the cached details
                    // left untouched.
                    if (ctrlPur == null) return false;
                    // In each config row, column 2 holds the config code matched against
                    // ConfigCode and column 4 holds the quantity. An empty quantity counts as 0
                    // throughout this method.
                    DataTable dt = ctrlPur.ItemConfigList;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Collects the reconciled details for this pass; it replaces
                        // _takeGoodsDetails once every row has been visited.
                        Dictionary<TakeGoodsDetailModel, DataRowState> takegood = new Dictionary<TakeGoodsDetailModel, DataRowState>();
                        
                        foreach (DataRow dr in dt.Rows)
                        {
                            double num = 0;
                            int cout = 0;
                            foreach (TakeGoodsDetailModel t in _takeGoodsDetails.Keys)
                            {
                                TakeGoodsDetailModel take = t;
                                if (take.ConfigCode.Equals(dr[2].ToString()))
                                {
                                    num += (double)take.TakeGoodsNum;
                                    cout++;
                                }
                            }
                            // When the quantity for a config is split over several details, the
                            // split must add up exactly. For example, a row quantity of 10 passes
                            // with details of 6 and 4, but 6 and 3 return true at once.
                            if (cout >= 2)
                            {
                                if (num != double.Parse(dr[4].ToString().Equals("") ? "0" : dr[4].ToString()))
                                {
                                    return true;
                                }
                                else
                                {
                                    // From here takegood points at the live dictionary itself, so
                                    // the assignment after the loop keeps the whole existing set
                                    // rather than a filtered copy.
                                    takegood = this._takeGoodsDetails;
                                }
                            }
                            else if (cout == 1)
                            {
                                // A single detail for this config simply takes the row quantity
                                // and keeps its existing row state.
                                foreach (TakeGoodsDetailModel t in _takeGoodsDetails.Keys)
                                {
                                    TakeGoodsDetailModel take = t;
                                    if (take.ConfigCode.Equals(dr[2].ToString()))
                                    {
                                        DataRowState d = _takeGoodsDetails[take];
                                        take.TakeGoodsNum = dr[4].ToString().Equals("") ? 0 : double.Parse(dr[4].ToString());
                                        takegood.Add(take, d);
                                    }
                                }
                            }
                            else if (cout == 0)
                            {
                                // No detail exists for this config yet, so a new one is created
                                // for the current purchase unit's default consignee. It uses the
                                // "Add" placeholder ids and is marked Added.
                                TakeGoodsDetailModel take = new TakeGoodsDetailModel();
                                take.ConfigCode = dr[2].ToString();
                                var consigneeBll = new ConsigneeBll();
                                take.ConsigneeId = consigneeBll.SelectDefaultConsigneeModelByPurUnitId(Financial.Common.SysParam.CurrentPurchaseUnit.PurUnitId).ConsigneeId;
                                take.PurchasePlanId = "Add";
                                take.TakeGoodsNum = dr[4].ToString().Equals("") ? 0 : double.Parse(dr[4].ToString());
                                take.TakeGoodsDetailId = "Add";
                                if (this._takeGoodsDetails == null)
                                {
                                    _takeGoodsDetails = new Dictionary<TakeGoodsDetailModel, DataRowState>();
                                }
                                _takeGoodsDetails.Add(take, DataRowState.Added);
                                // Adding to the live dictionary means the result must be that
                                // dictionary, so takegood is switched to it.
                                takegood = this._takeGoodsDetails;
                                ConsigneeModel consigneeModel =
                                    consigneeBll.SelectDefaultConsigneeModelByPurUnitId(
                                        Financial.Common.SysParam.CurrentPurchaseUnit.PurUnitId);
                                if (consigneeModel != null)
                                {
                                    AddConsignee(consigneeModel);
                                }
                                
                            }
                        }
                        // If every row matched exactly one detail, takegood is a new dictionary
                        // holding only those details. In that case any detail whose config code
                        // matches no row is dropped. For example, details for codes A and C with a
                        // single row for A leave only A.
                        this._takeGoodsDetails = takegood;
                    }
                }
                else
                {
                    // Without the config control, the total across all details is compared with
                    // the audit quantity box.
                    if (_takeGoodsDetails.Count > 0)
                    {
                        double num = 0;
                        foreach (TakeGoodsDetailModel t in _takeGoodsDetails.Keys)
                        {
                            TakeGoodsDetailModel take = t;
                            num += (double)take.TakeGoodsNum;
                        }
                        // double.Parse throws a FormatException when the box is empty or not
                        // numeric.
                        if (num != double.Parse(txtPurItemNumAudit.Text.ToString()))
                        {
                            // With one detail the mismatch is fixed by overwriting its quantity,
                            // and the check passes. With several details there is no single value
                            // to adjust, so the mismatch is reported.
                            if (_takeGoodsDetails.Count == 1)
                            {
                                foreach (TakeGoodsDetailModel item in _takeGoodsDetails.Keys)
                                {
                                    TakeGoodsDetailModel take = item;
                                    take.TakeGoodsNum = double.Parse(txtPurItemNumAudit.Text.ToString());
                                    return false;
                                }
                            }
                            return true;
                        }
                    }
                    
                }

            }
            else
            {
                // With no cached details, the stored details of an existing plan are loaded and
                // reconciled instead.
                var takegoodsbll = new TakeGoodsDetailBll();
                if (_purchasePlanModel != null)
                {
                    if (_purchasePlanModel.PurchasePlanId != null)
                    {
                        List<TakeGoodsDetailModel> takeDetails =
                            takegoodsbll.SelectModelsByPurPlanId(_purchasePlanModel.PurchasePlanId);
                        // Builds the distinct consignee ids by a linear scan; how many there are
                        // selects the branch taken for each config row below.
                        List<string> consigneeID = new List<string>();
                        if (takeDetails != null)
                        {
                            foreach (var t in takeDetails)
                            {
                                TakeGoodsDetailModel take = t;
                                int cout1 = 0;
                                foreach (string str in consigneeID)
                                {
                                    if (str.Equals(take.ConsigneeId))
                                    {
                                        cout1++;
                                    }
                                }
                                if (cout1 == 0)
                                {
                                    consigneeID.Add(take.ConsigneeId);
                                }
                            }
                            if (takeDetails != null)
                            {
                                //批量集中采购需要处理收货明细分配
                                if (_ctrlPurItemConfigInfo != null)
                                {
                                    CtrlPurItemConfigInfoModel ctrlPur = _ctrlPurItemConfigInfo.GetConFigInfo();
                                    if (ctrlPur == null) return false;
                                    DataTable dt = ctrlPur.ItemConfigList;
                                    if (dt != null && dt.Rows.Count > 0)
                                    {
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            // With several consignees the details are only
                                            // checked: their sum for this config must equal the
                                            // row quantity.
                                            if (consigneeID.Count > 1)
                                            {
                                                double num = 0.00;
                                                var consigneeBll = new ConsigneeBll();
                                                foreach (var t in takeDetails)
                                                {
                                                    
                                                    TakeGoodsDetailModel take = t;
                                                    if (take.ConfigCode.Equals(dr[2].ToString()))
                                                    {
                                                        num += (double)take.TakeGoodsNum;
                                                    }
                                                }
                                                if (num != double.Parse(dr[4].ToString().Equals("") ? "0" : dr[4].ToString()))
                                                {
                                                    return true;
                                                }
                                            }
                                            else if (consigneeID.Count == 1)
                                            {
                                                // With one consignee, each matching stored detail
                                                // takes the row quantity and is queued as Modified.
                                                // The single consignee, looked up by its key, is
                                                // registered through AddConsignee.
                                                int cout = 0;
                                                foreach (var t in takeDetails)
                                                {
                                                    TakeGoodsDetailModel take = t;
                                                    if (take.ConfigCode.Equals(dr[2].ToString()))
                                                    {
                                                        cout += 1;
                                                        take.TakeGoodsNum = dr[4].ToString().Equals("") ? 0 : double.Parse(dr[4].ToString());
                                                        if (_takeGoodsDetails == null)
                                                        {
                                                            _takeGoodsDetails = new Dictionary<TakeGoodsDetailModel, DataRowState>();
                                                        }
                                                        _takeGoodsDetails.Add(take, DataRowState.Modified);
                                                        var consigneeBll = new ConsigneeBll();
                                                        ConsigneeModel consigneeModel = consigneeBll.SelectOneByPrimary(consigneeID[0]);
                                                        if (consigneeModel != null)
                                                        {
                                                            AddConsignee(consigneeModel);
                                                        }
                                                    }
                                                }
                                                // No stored detail carries this config, so a new
                                                // Added detail is created for the single consignee.
                                                // If that consignee can no longer be found, an
                                                // exception asks for the receiving details to be
                                                // filled in again.
                                                if (cout == 0)
                                                {
                                                    TakeGoodsDetailModel take = new TakeGoodsDetailModel();
                                                    take.ConfigCode = dr[2].ToString();
                                                    var consigneeBll = new ConsigneeBll();
                                                    if (consigneeBll.SelectOneByPrimary(consigneeID[0]) != null)
                                                    {
                                                        take.ConsigneeId = consigneeBll.SelectOneByPrimary(consigneeID[0]).ConsigneeId;
                                                        take.PurchasePlanId = "Add";
                                                        take.TakeGoodsNum = dr[4].ToString().Equals("") ? 0 : double.Parse(dr[4].ToString());
                                                        take.TakeGoodsDetailId = "Add";
                                                        if (this._takeGoodsDetails == null)
                                                        {
                                                            _takeGoodsDetails = new Dictionary<TakeGoodsDetailModel, DataRowState>();
                                                        }
                                                        _takeGoodsDetails.Add(take, DataRowState.Added);
                                                        // The consignee registered here is the purchase
                                                        // unit's default, not the single consignee the new
                                                        // detail was assigned to.
                                                        ConsigneeModel consigneeModel =
                                                            consigneeBll.SelectDefaultConsigneeModelByPurUnitId(
                                                                Financial.Common.SysParam.CurrentPurchaseUnit.PurUnitId);
                                                        if (consigneeModel != null)
                                                        {
                                                            AddConsignee(consigneeModel);
                                                        }
                                         
                                                    }
                                                    else
                                                    {
                                                        throw new Exception("请重新填写收货明细");
                                                    }
                                                }
                                            }
                                            else if (consigneeID.Count == 0)
                                            {
                                                foreach (var t in takeDetails)
                                                {
                                                    TakeGoodsDetailModel take = t;
                                                    if (take.ConfigCode.Equals(dr[2].ToString()))
                                                    {
                                                        take.TakeGoodsNum = dr[4].ToString().Equals("") ? 0 : double.Parse(dr[4].ToString());
                                                        if (_takeGoodsDetails == null)
                                                        {
                                                            _takeGoodsDetails = new Dictionary<TakeGoodsDetailModel, DataRowState>();
                                                        }
                                                        _takeGoodsDetails.Add(take, DataRowState.Modified);
                                                        var consigneeBll = new ConsigneeBll();
                                                        ConsigneeModel consigneeModel = consigneeBll.SelectOneByPrimary(consigneeID[0]);
                                                        if (consigneeModel != null)
                                                        {
                                                            AddConsignee(consigneeModel);
                                                        }
                                                    }
                                                }
                                            }
                                            }

                                    }

                                }
                                else
                                {
                                    // Without the config control, a stored plan's detail total
                                    // must equal the audit quantity box; unlike the cached case,
                                    // nothing is adjusted here.
                                    double num = 0;
                                    foreach (var dr in takeDetails)
                                    {
                                        num += (double)dr.TakeGoodsNum;
                                    }
                                    if (num != double.Parse(this.txtPurItemNumAudit.Text.ToString()))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    //批量集中采购需要处理收货明细分配
                    if (_ctrlPurItemConfigInfo != null)
                    {
                        CtrlPurItemConfigInfoModel ctrlPur = _ctrlPurItemConfigInfo.GetConFigInfo();
                        if (ctrlPur == null) return false;
                        DataTable dt = ctrlPur.ItemConfigList;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                TakeGoodsDetailModel take = new TakeGoodsDetailModel();
                                take.ConfigCode = dr[2].ToString();
                                var consigneeBll = new ConsigneeBll();
                                // When the unit has no default consignee, no detail is created for
                                // the row and no consignee is registered.
                                if (consigneeBll.SelectDefaultConsigneeModelByPurUnitId(Financial.Common.SysParam.CurrentPurchaseUnit.PurUnitId) != null)
                                {
                                    take.ConsigneeId =
                                        consigneeBll.SelectDefaultConsigneeModelByPurUnitId(
                                            Financial.Common.SysParam.CurrentPurchaseUnit.PurUnitId).ConsigneeId;
                                    take.PurchasePlanId = "Add";
                                    take.TakeGoodsNum = dr[4].ToString().Equals("") ? 0 : double.Parse(dr[4].ToString());
                                    take.TakeGoodsDetailId = "Add";
                                    if (this._takeGoodsDetails == null)
                                    {
                                        _takeGoodsDetails = new Dictionary<TakeGoodsDetailModel, DataRowState>();
                                    }
                                    _takeGoodsDetails.Add(take, DataRowState.Added);  
                                }
                                ConsigneeModel consigneeModel = consigneeBll.SelectDefaultConsigneeModelByPurUnitId(Financial.Common.SysParam.CurrentPurchaseUnit.PurUnitId);
                                if (consigneeModel != null)
                                {
                                    AddConsignee(consigneeModel);
                                }
                            }
                        }
                        
                    }
                }
            }
            // Reaching the end means no mismatch was found.
            return false;
        }

        /// <summary>
        /// Adds the consignee.
        /// </summary>
        /// <param name="shouhuoren">The shouhuoren.</param>
        private void AddConsignee(ConsigneeModel shouhuoren)
        {
            // Copies a consignee into a plan-level consignee entry with no id and the "Add" plan
            // id, and shows the linkman name on the receiving details button. The entry is queued
            // only if its ConsigneeId is not already present.
            this.btnTakeGoodsDetail.Text = shouhuoren.LinkmanName;
            ZENROVIA.Financial.Model.PurchaseConsigneeModel consignee = new PurchaseConsigneeModel();
            consignee.AcceptAddress = shouhuoren.ConsigneeAddress;
            consignee.AcceptUnitName = shouhuoren.ConsigneeUnitName;
            consignee.ConsigneeId = shouhuoren.ConsigneeId;
            consignee.LinkmanName = shouhuoren.LinkmanName;
            consignee.LinkmanTel = shouhuoren.LinkmanTel;
            consignee.Postcode = shouhuoren.Postcode;
            consignee.LinkmanPhone = shouhuoren.LinkmanPhone;
            consignee.BillUnit = shouhuoren.BillUnit;
            consignee.AreaCode = shouhuoren.AreaCode;
            consignee.AreaName = shouhuoren.AreaName;
            consignee.PurchaseConsigneeId = null;
            consignee.PurchasePlanId = "Add";
            consignee.PurUnitId = shouhuoren.PurUnitId;
            if (_PurchaseConsigneeModels == null)
            {
                _PurchaseConsigneeModels = new Dictionary<PurchaseConsigneeModel, DataRowState>();
            }

            // Deduplication goes by ConsigneeId rather than by object. Registering the same
            // default consignee for three config rows therefore queues it only once.
            int sameCount = 0;
            foreach (PurchaseConsigneeModel bt2 in _PurchaseConsigneeModels.Keys)
            {
                if (bt2.ConsigneeId.Equals(consignee.ConsigneeId)) sameCount++;
            }
            if (sameCount == 0)
            {
                _PurchaseConsigneeModels.Add(consignee, DataRowState.Added);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves or audits the plan depending on the panel shown. Every validation failure sets
            // isHasError and returns before any BLL save call.
            isHasError = false;
            // The budget control's dx flag blocks the save before any data is collected.
            if (this._ctrlBudgetInfo.dx)
            {
                SysMessageBox.ShowInformation(this, "请检查界面录入数据。");
                isHasError = true;
                return;
            }
            // Each save starts from a new BLL: an existing plan's data is reloaded and the apply
            // dictionary is cleared before the form values are gathered into it.
            this._purchasePlanBll = new PurchasePlanBll();
            if (this._purchasePlanModel != null)
            {
                _purchasePlanBll.LoadAllData(_purchasePlanModel.PurchasePlanId);
            }
            if (this._purchasePlanBll.PurPlanApplyDic != null)
            {
                this._purchasePlanBll.PurPlanApplyDic.Clear();
            }
            //检查购买数量是否小于等于采购数量
            isAllSubNum = true;
            // A visible audit panel means audit mode. _editState, set by btnEdit_Click, chooses
            // between a full re-save and saving only the audit info.
            if (this.gpcAudit.Visible)
            {
                if (this._editState)
                {
                    // && short-circuits, so CheckAudit runs only after the base data passes.
                    if (CheckBaseData() && CheckAudit())
                    {
                        GetPurchasePlanBaseData(this._isWaitReport);
                        GetConfigInfo();
                        if (this._purPlanTypeEnum == PurPlanTypeEnum.ProxyBuy)
                        {
                            GetPolicyAtt();
                        }
                        GetBudgetInfo();
                        GetAuditInfo();

                        if (_isStuOrReg)
                            GetPurchaseImpProjInfoList();
                        // Once the data has been gathered, an OrderType other than "0" stops the
                        // save with a request to re-edit; nothing is written.
                        if (!_purchasePlanModel.OrderType.Equals("0"))
                        {
                            SysMessageBox.ShowInformation(this, "该申请编辑后需要补充审批信息,请重新修改。");
                            isHasError = true;
                            return;
                        }
                        
                        //判断班子决策相同品目不同配置采购数量相加不超过决策准备数
                        if (this._purPlanTypeEnum == PurPlanTypeEnum.ProxyBuy)
                        {
                            // checkSame only prompts for batch plans; for other plans it always
                            // returns true.
                            if (!checkSame())
                            {
                                isHasError = true;
                                return;
                            }
                        }
                        //设置配置项采购数量的值
                        Double isPerItemNum = 0;
                        //validate config rows
                        if (this._purPlanTypeEnum == PurPlanTypeEnum.BatchCentralized && this._ctrlPurItemConfigInfo != null && !this._ctrlPurItemConfigInfo.CheckAll(ref isAllSubNum, ref isPerItemNum))
                        {
                            // The config control's CheckAll fills isPerItemNum, which the budget
                            // control's CheckAll then receives, so the two checks must run in this
                            // order.
                            isHasError = true;
                            return;
                        }
                        //判断班子决策准备数是否大于批量集中采购
                        //判断班子决策准备数
                        if (this._purPlanTypeEnum == PurPlanTypeEnum.BatchCentralized && !this._ctrlBudgetInfo.CheckAll(ref isAllSubNum, isPerItemNum))
                        {
                            isHasError = true;
                            return;
                        }
                        // Both the consignee and receiving-detail dictionaries built by
                        // AddConsignee and CheckTakeGoods are handed to the audit call as they
                        // stand.
                        this._purchasePlanBll.AuditPurPlan(_purPlanTypeEnum, this._operEnum, SysConfig.IsAllowOverBudget, UnitGrade.IsGradeOneManagerOrSh(), _PurchaseConsigneeModels, _takeGoodsDetails,"",true);
                        SysMessageBox.ShowInformation(this, Properties.Resources.SYS_AUDIT_SUCCESS);
                        this._dialogResult = DialogResult.OK;
                        // The stored plan is read back from the BLL before the control is
                        // disposed.
                        this._purchasePlanModel = this._purchasePlanBll.PurchasePlan;
                        this.Dispose();
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, "请检查界面录入数据。");
                        isHasError = true;
                    }
                }
                else
                {
                    // Audit mode without editing saves only the audit info, so base data, config
                    // and budget are not re-validated.
                    if (CheckAudit())
                    {
                        GetAuditInfo();
                        this._purchasePlanBll.SaveAuditInfo(_operEnum, UnitGrade.IsGradeOneManagerOrSh(), "", SysConfig.IsAllowOverBudget, this._editState);
                        SysMessageBox.ShowInformation(this, Properties.Resources.SYS_AUDIT_SUCCESS);
                        this._dialogResult = DialogResult.OK;
                        this.Dispose();
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, "请检查界面录入数据。");
                        isHasError = true;
                    }
                }
            }
            else
            {
                // Outside audit mode, policy attributes are gathered for every plan type, whereas
                // in audit mode only ProxyBuy plans gather them.
                if (CheckBaseData())
                {
                    GetPurchasePlanBaseData(this._isWaitReport);
                    GetConfigInfo();
                    GetPolicyAtt();
                    GetBudgetInfo();
                    if (_isStuOrReg)
                        GetPurchaseImpProjInfoList();

                    //判断班子决策相同品目不同配置采购数量相加不超过决策准备数
                    if (this._purPlanTypeEnum == PurPlanTypeEnum.ProxyBuy)
                    {
                        if (!checkSame())
                        {
                            isHasError = true;
                            return;
                        }
                    }
                    //设置配置项采购数量的值
                    Double isPerItemNum = 0;
                    //validate config rows
                    if (this._purPlanTypeEnum == PurPlanTypeEnum.BatchCentralized && this._ctrlPurItemConfigInfo != null && !this._ctrlPurItemConfigInfo.CheckAll(ref isAllSubNum, ref isPerItemNum))
                    {
                        isHasError = true;
                        return;
                    }
                    //判断班子决策准备数是否大于批量集中采购
                    //判断班子决策准备数
                    if (this._purPlanTypeEnum == PurPlanTypeEnum.BatchCentralized && !this._ctrlBudgetInfo.CheckAll(ref isAllSubNum, isPerItemNum))
                    {
                        isHasError = true;
                        return;
                    }
                    this._purchasePlanBll.SavePurPlanAllData(_purPlanTypeEnum, this._operEnum, SysConfig.IsAllowOverBudget, UnitGrade.IsGradeOneManagerOrSh(), _PurchaseConsigneeModels, _takeGoodsDetails);
                    // A wait-report save keeps the control open and shows a different success
                    // message; a normal save disposes it.
                    if (!this._isWaitReport)
                    {
                        SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_SUCCESS);
                        this.Dispose();
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, Properties.Resources.SYS_WAITREPORT_SUCCESS);
                    }
                    this._purchasePlanModel = this._purchasePlanBll.PurchasePlan;
                }
                else
                {
                    SysMessageBox.ShowInformation(this, "请检查界面录入数据。");
                    isHasError = true;
                }
            }
        }

        /// <summary>
        /// 班子决策相同品目不同配置采购数量相加不超过决策准备数
        /// </summary>
        /// <returns></returns>
        private bool checkSame()
        {
            // Returns false only when the user declines to continue. It sums the PurchaseAmount of
            // other plans that share a config code and fall in the same month, for each config
            // row.
            bool flag = true;
            //批量集中采购需要检查申报的品目和配置是否相同
            if (this._isBatch)
            {
                //检查期间品目的申报数量
                String ConfigType = this._ctrlPurItemConfigInfo.GetConFigInfo().ConfigType;
                DataTable dttemp = this._ctrlPurItemConfigInfo.GetConFigInfo().ItemConfigList;
                PurchaseConfigBll purchaseConfigBll = new PurchaseConfigBll();
                PurchasePlanBll purchasePlanBll = new PurchasePlanBll();
                // The current plan is read from the BLL that btnSave_Click created and filled
                // earlier in the same save.
                PurchasePlanModel purchasePlanModel2 = _purchasePlanBll.PurchasePlan;
                foreach (DataRow dr in dttemp.Rows)
                {
                    //检查采购计划中是否申报了相同的品目及配置的申请
                    DataTable dtPP = purchaseConfigBll.SelectByConfigCode(dr["CONFIG_CODE"].ToString());
                    if (dtPP != null && dtPP.Rows.Count > 0)
                    {
                        double planNum = 0;
                        foreach (DataRow dr1 in dtPP.Rows)
                        {
                            PurchasePlanModel purchasePlanModel1 = purchasePlanBll.SelectOneByPrimary(dr1["PURCHASE_PLAN_ID"].ToString());
                            // Plans in state "-1" or "-4", and plans of other purchase units, are
                            // left out of the total.
                            if (!purchasePlanModel1.PurPlanState.Equals("-1") && !purchasePlanModel1.PurPlanState.Equals("-4") && purchasePlanModel1.PurUnitId.Equals(ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.PurUnitId))
                            {
                                // The comparison is by calendar year and month of
                                // PlanPurchaseTime. Reading .Value throws an
                                // InvalidOperationException if either time is null.
                                if (purchasePlanModel1.PlanPurchaseTime.Value.Year == purchasePlanModel2.PlanPurchaseTime.Value.Year)
                                {
                                    if (purchasePlanModel1.PlanPurchaseTime.Value.Month == purchasePlanModel2.PlanPurchaseTime.Value.Month)
                                    {
                                        planNum = planNum + purchasePlanModel1.PurchaseAmount.Value;
                                    }
                                }
                            }

                        }
                        // For example, two same-month plans of 10 and 5 plus one plan from another
                        // month of 7 give a planNum of 15, and 15 is shown in the prompt.
                        if (planNum > 0)
                        {
                            // Only a plan that is not yet stored is asked about, because a stored
                            // plan may be counted in its own total.
                            if (purchasePlanModel2.PurchasePlanId == null || purchasePlanBll.SelectOneByPrimary(purchasePlanModel2.PurchasePlanId) == null)
                            {
                                DialogResult selection1 = Plover.Forms.MessageBox.SysMessageBox.ShowQuestion("您已经填报过本期间相同品目和配置为【" + dr["CONFIG_NAME"].ToString() + "】的批量集中采购计划，采购数量是【" + planNum + "】，有可能重复采购，是否还要继续提交本次采购申请？");
                                if (selection1 == DialogResult.No)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The caption decides the behaviour. The cancel caption asks for confirmation, and any
            // answer other than No closes the control. Otherwise the control closes straight away.
            if (this.btnCancel.Text == "取消")
            {
                DialogResult dr = SysMessageBox.ShowQuestion(this, "确定要取消吗？");
                if (dr != DialogResult.No)
                {
                    _dialogResult = DialogResult.Cancel;
                    this.Dispose();
                }
            }
            else
            {
                this._dialogResult = DialogResult.Cancel;
                // When hosted in the view form, that parent form is closed as well, not only this
                // control.
                if(this.ParentForm.Text.Equals("查看采购申请"))
                {
                    this.ParentForm.Close();
                }
                
                this.Dispose();
            }
        }

        /// <summary>
        /// Handles the ButtonClick event of the txtAgencyName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs" /> instance containing the event data.</param>
        private void txtAgencyName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            // The selected organisation form decides which of the three agency list variants is
            // opened. An empty selection uses the default list.
            string treeListNodeData = imgcboOrgForms.EditValue == null ? string.Empty : imgcboOrgForms.EditValue.ToString();
            CtrlAgencyList ctrlAgencyList = null;
            if (!string.IsNullOrEmpty(treeListNodeData) && BaseDataBll.IsZZXS001(treeListNodeData))
            {
                ctrlAgencyList = new CtrlAgencyList(OperEnum.Select, true, false);
            }
            else if (!string.IsNullOrEmpty(treeListNodeData) && BaseDataBll.IsZZXS002(treeListNodeData))
            {
                ctrlAgencyList = new CtrlAgencyList(OperEnum.Select, false, true);
            }
            else
            {
                ctrlAgencyList = new CtrlAgencyList(OperEnum.Select);
            }
            FrmContainer frmContainer = new FrmContainer(ctrlAgencyList, "代理机构查询");
            DialogResult dr = frmContainer.ShowDialog(this);
            // Only a Yes result is taken as a choice; the picked row arrives in the container's
            // Tag. Its name is shown and its agency code is kept in the text box's Tag.
            if (dr == DialogResult.Yes)
            {
                DataRow dataRow = frmContainer.Tag as DataRow;
                this.txtAgencyName.Text = dataRow["ORG_NAME"].ToString();
                this.txtAgencyName.Tag = dataRow["AGENCY_CODE"].ToString();
            }
        }

        /// <summary>
        /// Handles the Click event of the btnEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Turning on edit state makes the next audit-mode save re-validate and re-save the
            // whole plan.
            this._editState = true;
            if (_purPlanTypeEnum==PurPlanTypeEnum.ProxyBuy)
            {
                // Everything is enabled first, and then the identifying, audit and total fields
                // are locked again, so only the remaining fields become editable.
                ResetFormControls.SetControlEnabledOrVisible(this, true, true);
                this.detPlanPurDateAudit.Properties.ReadOnly = true;
                this.txtPurPlanCodeAudit.Properties.ReadOnly = true;
                this.txtProjectNameAudit.Properties.ReadOnly = true;
                this.txtPurTotalAmount.ReadOnly = true;
                this.txtPurTotalAmountAudit.ReadOnly = true;
                this.txtPurItemCodeAudit.Properties.ReadOnly = true;
                this.txtPurUnitAudit.Properties.ReadOnly = true;
                this.btnTakeGoodsDetail.Properties.ReadOnly = true;
                this.txtPurItemNameAudit.Properties.ReadOnly = true;
                this.imgboIsStuOrReg.Properties.ReadOnly = true;
                this.txtAuditDate.Properties.ReadOnly = true;
                this.txtAuditor.Properties.ReadOnly = true;
                //可以编辑
                this.isGovChk.Enabled = true;

                // When the config control is shown, the quantity box is reset through
                // SetControlEnabledOrVisible.
                if (this._ctrlPurItemConfigInfo != null && this._ctrlPurItemConfigInfo.Visible)
                {
                    String ConfigType = this._ctrlPurItemConfigInfo.GetConFigInfo().ConfigType;
                    ResetFormControls.SetControlEnabledOrVisible(this.txtPurItemNumAudit, false, true);
                }
            }
            else if (this._purPlanTypeEnum == PurPlanTypeEnum.BatchCentralized)
            {
                // For batch centralized plans only the budget control is enabled. Quantities are
                // then edited either in the quantity box or in the config control, depending on
                // _isBatch.
                ResetFormControls.SetControlEnabledOrVisible(this._ctrlBudgetInfo, true, true);
                if (!this._isBatch)
                {
                    this.txtPurItemNumAudit.Enabled = true;
                    this.txtPurItemNumAudit.Properties.ReadOnly = false;
                }
                else
                {
                    ResetFormControls.SetControlEnabledOrVisible(this._ctrlPurItemConfigInfo, true, true);
                }
                this.checkBox1.Enabled = false;
            }
            // Batch plans keep their policy attributes read-only in both plan types.
            if (this._isBatch)
            {
                this._ctrlPolicyAttribute.ReadOnly = true;
            }
            if (this._isStuOrReg)
                this.imgcboIsImport.Properties.ReadOnly = true;
        }
    }
}
