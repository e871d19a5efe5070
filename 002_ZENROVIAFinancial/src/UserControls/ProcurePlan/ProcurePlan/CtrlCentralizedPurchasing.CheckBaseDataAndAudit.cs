/*
 * Validates the centralized-purchasing edit form before it is saved or audited, and sets up some
 * of its combo boxes. CheckBaseData goes through each input area in turn: dates, item code and
 * name, quantity, and remaining quantity against executed contracts. It then covers the budget and
 * configuration sub-controls, public-bidding limits, three-year service projects, receiving
 * details, budget issuance state and the imported research equipment grid. Along the way it marks
 * fields on dxErrorCheck or shows message boxes, and finally scrolls to the first flagged control.
 * CheckAudit checks the audit fields and, for some users and agreement-supply purchases, a yearly
 * quantity limit. Both read shared form state such as _purPlanTypeEnum, _purchasePlanModel and the
 * budget and config sub-controls, and CheckBaseData also writes isAllSubNum, isHasError and
 * _ApplyType.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Plover.Forms;
using DevExpress.XtraEditors.Repository;
using System.Data;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Properties;
using MessageBox = ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
	public partial class CtrlCentralizedPurchasing : System.Windows.Forms.UserControl, IExit
	{
        /// <summary>
        /// 通过控件节点名绑定数据
        /// </summary>
        /// <param name="pControl"></param>
        /// <param name="pBaseDataType"></param>
        private void RegisterControlByControlPoint(Control pControl, string pBaseDataType, int pDefaultWord)
        {
            // When a preloaded control-point base data list exists, only ImageComboBoxEdit
            // controls are bound and other control types are left as they are. Without the list,
            // binding goes straight to configuration by the type name.
            if (_controlPointBaseDataList != null)
            {
                if (pControl is ImageComboBoxEdit)
                {
                    // FindAll returns an empty list rather than null when nothing matches, so the
                    // Count test is what decides whether to fall back to configuration.
                    List<BaseDataModel> models = _controlPointBaseDataList.FindAll(x => x.BaseDataTypeId.Equals(pBaseDataType));
                    if (models != null && models.Count > 0)
                    {
                        ImageComboBoxEditHelper.BindData(pControl as ImageComboBoxEdit, models, pDefaultWord);
                    }
                    else
                    {
                        //如果没有从集合中没有找到则从配置中找
                        ImageComboBoxEditHelper.BindData(pControl as ImageComboBoxEdit, pBaseDataType, pDefaultWord);
                    }
                    (pControl as ImageComboBoxEdit).SelectedIndex = 0;//第一个为空
                }
            }
            else
            {
                // Unlike the list path, this path does not set SelectedIndex afterwards, so
                // whatever selection the helper leaves stays in place.
                ImageComboBoxEditHelper.BindData(pControl as ImageComboBoxEdit, pBaseDataType, pDefaultWord);
            }
        }


        /// <summary>
        /// 采购方式的有效检查
        /// </summary>
        /// <returns></returns>
        private bool PurMetIsValid()
        {
            bool isAvailable = true;
            if (IsGrealLimitMoney())
            {
                isAvailable = false;
            }
            return isAvailable;
        }

        /// <summary>
        /// 判断是否大于限额
        /// </summary>
        /// <returns></returns>
        private bool IsGrealLimitMoney()
        {
            bool isValidate = true;
            return isValidate;
        }

        /// <summary>
        /// 附加项检查
        /// </summary>
        /// <returns></returns>
        private bool ValidElseInfo()
        {
            return IsPurPlanMoneyGreatBudgetMoney();
        }
        private bool IsPurPlanMoneyGreatBudgetMoney()
        {
            bool isValidate = false;
            return isValidate;
        }
        private bool CheckBaseData()
        {
            // Errors from an earlier run are cleared first, so GetControlsWithError at the end
            // reports only the fields flagged in this pass.
            this.dxErrorCheck.ClearErrors();
            // isValid gathers the overall result so most checks still run and mark every bad field
            // in one pass. isValidDataForm only records whether the configuration sub-control
            // passed, and it gates the budget check further down.
            bool isValid = true;
            bool isValidDataForm = true;
            PurchaseItemsModel model;
            model = txtPurItemNameAudit.Tag as PurchaseItemsModel;

            // The planned date counts as missing when it is null, DBNull or renders as an empty
            // string.
            if (detPlanPurDateAudit.EditValue.IsNullOrDBNull() || detPlanPurDateAudit.EditValue.ToString() == string.Empty)
            {
                this.dxErrorCheck.SetError(this.detPlanPurDateAudit, Resources.NOTNULL_SELECT);
                isValid = false;
            }
            if (txtPurItemNameAudit.Text.Trim().Length == 0)
            {
                this.dxErrorCheck.SetError(this.txtPurItemNameAudit, Resources.NOTNULL_SELECT);
                isValid = false;
            }
            if (txtPurItemCodeAudit.Text.Trim().Length == 0)
            {
                this.dxErrorCheck.SetError(this.txtPurItemCodeAudit, Resources.NOTNULL);
                isValid = false;
            }

            double itemNum;
            // The quantity range is enforced only for Purchase plans and only when text is
            // entered. double.Parse throws a FormatException on non-numeric text. Example: 0 or
            // 100000000 fails, while 1 passes.
            if (_purPlanTypeEnum == PurPlanTypeEnum.Purchase && !"".Equals(txtPurItemNumAudit.Text.ToString()))
            {
                itemNum = double.Parse(txtPurItemNumAudit.Text.ToString());
                if ((itemNum <= 0 || itemNum > 99999999))
                {
                    this.dxErrorCheck.SetError(txtPurItemNumAudit, "采购数量要大于零,小于99999999。");
                    isValid = false;
                }

            }
            // When this plan derives from a previous plan, limitNum starts at 0. It subtracts the
            // GoodsNum of every contract executed under that previous plan, then adds the
            // PurchaseAmount of each sibling plan built from it.
            if (_prePurchasePlanModel != null)
            {
                double limitNum = 0;
                ItemProcinfoBll itemProcinfoBll = new ItemProcinfoBll();
                // One contract query runs per execution record, so the number of database calls
                // grows with the records of the previous plan.
                List<ItemProcinfoModel> itemProcinfoModels = itemProcinfoBll.SelectByPurchasePlanId(_prePurchasePlanModel.PurchasePlanId);
                foreach (ItemProcinfoModel model2 in itemProcinfoModels)
                {
                    ProConInfoBll proConInfoBll = new ProConInfoBll();
                    List<ProConInfoModel> proConInfoModels = proConInfoBll.SelectByExecuteCode(model2.ExecuteCode);
                    foreach (ProConInfoModel model3 in proConInfoModels)
                    {
                        //计算扣减
                        limitNum = limitNum - (double)model3.GoodsNum;
                    }
                }
                PurchasePlanBll PurchasePlanBll = new PurchasePlanBll();
                List<PurchasePlanModel> purchasePlanModelList = PurchasePlanBll.SelectByPrePurPlanId(_prePurchasePlanModel.PurchasePlanId);
                foreach (PurchasePlanModel model2 in purchasePlanModelList)
                {
                    // Plans in state "-1" are excluded. When an existing plan is being edited,
                    // that plan is also excluded, so its stored amount is replaced by the value
                    // now typed into the quantity editor.
                    if (!model2.PurPlanState.Equals("-1"))
                    {
                        if (_purchasePlanModel != null)
                        {
                            if (!model2.PurchasePlanId.Equals(_purchasePlanModel.PurchasePlanId))
                            {
                                limitNum = limitNum + (double)model2.PurchaseAmount;
                            }
                        }
                        else
                        {
                            limitNum = limitNum + (double)model2.PurchaseAmount;
                        }
                    }
                }
                // Example: executed goods of 10 and 5 give -15, and one other active sibling plan
                // of 12 brings it to -3. Entering 3 makes the sum 0, which passes and sets
                // isAllSubNum. Entering 2 gives -1, which marks the quantity field.
                double updateNum = double.Parse(txtPurItemNumAudit.Text.ToString());
                if ((limitNum + updateNum) < 0)
                {
                    this.dxErrorCheck.SetError(txtPurItemNumAudit, "追减后剩余数量不能小于实际执行数量！");
                    isValid = false;
                }
                if ((limitNum + updateNum) == 0)
                {
                    isAllSubNum = true;
                }
                else
                {
                    isAllSubNum = false;
                }

            }
            else
            {
                // Without a previous plan the flag is reset here, so no value from an earlier call
                // remains.
                isAllSubNum = false;
            }

            #region 【请选择预算信息】

            //项目检查
            if (txtProjectNameAudit.Text.Trim() == string.Empty)
            {
                this.dxErrorCheck.SetError(this.txtProjectNameAudit, Resources.NOTNULL);
                isValid = false;
            }
            // The config sub-control validates against the quantity editor, with a flag saying
            // whether this is an Add plan. If it fails, the budget check below is skipped as well.
            if (this._ctrlPurItemConfigInfo != null)
            {
                if (!this._ctrlPurItemConfigInfo.ValidData(txtPurItemNumAudit, (this._purPlanTypeEnum == PurPlanTypeEnum.Add)))
                {
                    isValid = false;
                    isValidDataForm = false;
                }
            }

            // When the organization form value passes IsZZXS001, an agency name becomes required.
            if (imgcboOrgForms.EditValue != null && BaseDataBll.IsZZXS001(imgcboOrgForms.EditValue.ToString()))
            {
                if (string.IsNullOrEmpty(txtAgencyName.Text.Trim()))
                {
                    dxErrorCheck.SetError(txtAgencyName, Resources.NOTNULL_SELECT);
                    isValid = false;
                }
            }


            // The budget sub-control receives a flag that is true only for Add plans with a
            // non-zero quantity.
            if (isValidDataForm)
            {
                //预算信息检查
                if (!this._ctrlBudgetInfo.ValidBudget((this._purPlanTypeEnum == PurPlanTypeEnum.Add) &&
                    double.Parse(txtPurItemNumAudit.Text) != 0))
                {
                    isValid = false;
                }

            }

            // When the system config forbids over-budget use, exceeding the budget ends validation
            // at once with a message. None of the later checks run, and the final scroll to a
            // flagged field does not happen either.
            if (!SysConfig.IsAllowOverBudget)
            {
                if (_ctrlBudgetInfo.IsOverBudget)
                {
                    MessageBox.SysMessageBox.ShowInformation(this, "不能超额使用预算。");
                    return false;
                }
            }

            #endregion

            // The config and budget amounts are compared only after all earlier checks passed, and
            // only for Purchase plans whose config type passes one of IsPZFL001, IsPZFL002 or
            // IsPZFL003.
            if (isValid && this._ctrlPurItemConfigInfo != null && this._ctrlBudgetInfo != null)
            {
                //采购配置中大型仪器设备、智能手机、办公设备的配置金额与预算金额必须一致
                string configtype = _ctrlPurItemConfigInfo.GetConFigInfo().ConfigType;
                if (_purPlanTypeEnum == PurPlanTypeEnum.Purchase)
                {
                    if (
                        (BaseDataBll.IsPZFL001(configtype)
                        || BaseDataBll.IsPZFL002(configtype)
                        || BaseDataBll.IsPZFL003(configtype))
                        && _ctrlPurItemConfigInfo.TotalAmount != this._ctrlBudgetInfo.TotalSumAmount)
                    {
                        if (isValid)
                        {
                            MessageBox.SysMessageBox.ShowInformation(this, "预算金额与配置金额不一致，请检查。");
                        }
                        isValid = false;
                    }
                }
            }

            // The public-bidding prompt is skipped when _threeYearType is "2", for Add plans, and
            // for loaded plans whose PurPlanType is "3".
            if (!_threeYearType.Equals("2"))
            {
                if (_ctrlBudgetInfo != null && _purPlanTypeEnum != PurPlanTypeEnum.Add && (_purchasePlanModel == null || _purchasePlanModel.PurPlanType == null || (!_purchasePlanModel.PurPlanType.Equals("3"))))
                {
                    //医院采购的不需判断
                    string purformID = imgcboSuggestPurForms.EditValue.IsNullOrDBNull() ? string.Empty : imgcboSuggestPurForms.EditValue.ToString();
                    string purItemCode = txtPurItemCodeAudit.Text.Trim();
                    if (!string.IsNullOrEmpty(purItemCode) && !string.IsNullOrEmpty(purformID))
                    {
                        // Purchase forms passing IsCGFS01, Iscgfs006, Iscgfs006001 or Iscgfs007
                        // are exempt. For every other form, goods and services items are each
                        // compared against their own public-bidding limit from SysParam.
                        if (!BaseDataBll.IsCGFS01(purformID) && !BaseDataBll.Iscgfs006(purformID) && !BaseDataBll.Iscgfs006001(purformID) && !BaseDataBll.Iscgfs007(purformID))
                        {
                            if (PurchaseItemsBll.IsGoods(purItemCode))
                            {
                                if (_ctrlBudgetInfo.TotalSumAmount > SysParam.SysLimitCondition.PublicBiddingLimitGoodsValue)
                                {
                                    // The question is asked only while nothing has failed yet.
                                    // Answering No fails validation; answering Yes keeps the
                                    // chosen form. Example: with a goods limit of 2000000, a
                                    // budget total of 2500000 triggers the prompt.
                                    if (isValid)
                                    {
                                        DialogResult result = MessageBox.SysMessageBox.ShowQuestion(this, string.Format("预算金额大于{0}元，按规定采购方式应该为公开招标。{1}当前采购方式为：{2},您确定选择该采购方式吗？", SysParam.SysLimitCondition.PublicBiddingLimitGoodsValue, Environment.NewLine, imgcboSuggestPurForms.Text));
                                        if (result == DialogResult.No)
                                            isValid = false;
                                    }
                                }
                            }
                            else if (PurchaseItemsBll.IsServices(purItemCode))
                            {
                                if (_ctrlBudgetInfo.TotalSumAmount > SysParam.SysLimitCondition.PublicBiddingLimitServeValue)
                                {
                                    if (isValid)
                                    {
                                        DialogResult result = MessageBox.SysMessageBox.ShowQuestion(this, string.Format("预算金额大于{0}元，按规定采购方式应该为公开招标。{1}当前采购方式为：{2},您确定选择该采购方式吗？", SysParam.SysLimitCondition.PublicBiddingLimitServeValue, Environment.NewLine, imgcboSuggestPurForms.Text));
                                        if (result == DialogResult.No)
                                            isValid = false;

                                    }
                                }
                            }
                        }
                    }
                }
            }

            // 服务一签三年项目需要验证选择的品目
            if (_isThreeYearServ)
            {
                // A three-year service plan must use an item code whose first character is "C". An
                // empty code skips this check.
                if (_currentPurchaseItem.PurItemCode.Length > 0
                    && !_currentPurchaseItem.PurItemCode.Substring(0, 1).Equals("C"))
                {
                    MessageBox.SysMessageBox.ShowInformation(this, "服务一签三年项目只能选择服务类品目，请重新选择品目。");
                    isHasError = true;
                    isValid = false;
                }
            }

            // 服务一签三年采购申请保存需验证项目是否已经选择
            if (_threeYearType.Equals("2"))
            {
                // Counts the rows in the project grid's DataTable that are not marked Deleted, so
                // rows removed but not yet committed are ignored. Exactly one row is required: two
                // rows with one deleted gives a count of 1 and passes.
                int count = 0;

                if (gdcProject.DataSource != null)
                {
                    foreach (DataRow row in ((DataTable)gdcProject.DataSource).Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            count += 1;
                        }
                    }
                }
                if (count == 0)
                {
                    MessageBox.SysMessageBox.ShowInformation(this, "请选择服务一签三年项目。");
                    isHasError = true;
                    isValid = false;
                }
                if (count > 1)
                {
                    MessageBox.SysMessageBox.ShowInformation(this, "选择的服务一签三年项目过多。");
                    isHasError = true;
                    isValid = false;
                }

            }
            // _ApplyType is recomputed on every call, whether or not earlier checks failed.
            _ApplyType = GetApplyType();//计算采购方式
            // For Add plans whose previous plan has OrderType "0", any enum value from
            // GetAddApplyType whose underlying integer is positive blocks saving.
            if (_purPlanTypeEnum == PurPlanTypeEnum.Add)
            {
                //提供医院追加后数据已经超过限额，则无法保存
                if (_prePurchasePlanModel.OrderType.Equals("0") && GetAddApplyType().GetHashCode() > 0)
                {
                    MessageBox.SysMessageBox.ShowInformation("追加金额后已超过限额标准，无法保存");
                    isHasError = true;
                    isValid = false;
                }
            }

            //检查收货明细列表是否与配置相匹配
            if (CheckTakeGoods())
            {
                // Reached when CheckTakeGoods returns true, which here means the receiving details
                // do not match the configuration.
                MessageBox.SysMessageBox.ShowInformation(this, "收货明细数量与采购配置数量不一致。");
                isHasError = true;
                isValid = false;
            }
            //判断当前申请预算申请是否已经下发，已经生成正式预算还存在临时预算或者二上预算
            if (detPlanPurDateAudit.EditValue != null && (imgcbolblIsPass.EditValue == null || imgcbolblIsPass.EditValue.ToString() != YesNoEnum.No.GetHashCode().ToString()))
            {
                // The budget issuance check runs when a planned date exists and the pass combo is
                // either unset or not No. The budget year is taken from the planned date.
                BudgetInfoBll bib = new BudgetInfoBll();
                // With _isMonths the editor text is parsed directly as a date. Otherwise the first
                // four characters are taken as the year and the digit at index 6 as the quarter.
                DateTime purplandate;
                if (_isMonths)
                    purplandate = DateTime.Parse(detPlanPurDateAudit.EditValue.ToString());
                else
                {
                    string dateStr = detPlanPurDateAudit.EditValue.ToString().Substring(0, 4);
                    // The quarter digit q maps to the quarter's first month by q*3-2. For example,
                    // digit 3 gives month 7, so the date becomes year-7-1.
                    dateStr = dateStr + "-" + (int.Parse(detPlanPurDateAudit.EditValue.ToString().Substring(6, 1)) * 3 - 2).ToString() + "-1";
                    purplandate = DateTime.Parse(dateStr);
                }
                // State "2" rejects temporary budgets and types zblx003 or zblx002. State "1"
                // rejects temporary budgets and zblx003 only. Any other state skips this check.
                string budgetState = bib.SelectBudgetStateByYear(purplandate.Year);
                if (budgetState.Equals("2"))
                {
                    foreach (BudgetPurplanModel bpm in _ctrlBudgetInfo.BudgetPurplanList)
                    {
                        BudgetPurplanModel bgm = bpm;
                        // Rows without a budget code, or whose RelationCode ends with DELETE, are
                        // ignored. Each remaining row loads its budget record, and rows whose
                        // record is not found are skipped.
                        if (bgm.BudgetCode != null && !bgm.BudgetCode.Equals("") && !bgm.RelationCode.EndsWith("DELETE"))
                        {
                            BudgetInfoModel bim = bib.SelectOneByPrimary(bgm.BudgetCode);
                            if (bim != null)
                            {
                                if ((bim.TempFlag != null && bim.TempFlag.Equals("1")) || bim.BudgetType.Equals("zblx003") || bim.BudgetType.Equals("zblx002"))
                                {
                                    // The message is shown once for each offending row, so several
                                    // bad rows produce several messages.
                                    MessageBox.SysMessageBox.ShowInformation("正式预算已经下发，不能使用临时预算或二上预算，请替换为正式预算");
                                    isHasError = true;
                                    isValid = false;
                                }
                            }
                        }
                    }
                }
                else if (budgetState.Equals("1"))
                {
                    foreach (BudgetPurplanModel bpm in _ctrlBudgetInfo.BudgetPurplanList)
                    {
                        BudgetPurplanModel bgm = bpm;
                        // Same row filter and lookup as the state "2" loop above, with a narrower
                        // set of rejected budget types.
                        if (bgm.BudgetCode != null && !bgm.BudgetCode.Equals("") && !bgm.RelationCode.EndsWith("DELETE"))
                        {
                            BudgetInfoModel bim = bib.SelectOneByPrimary(bgm.BudgetCode);
                            if (bim != null)
                            {
                                if ((bim.TempFlag != null && bim.TempFlag.Equals("1")) || bim.BudgetType.Equals("zblx003"))
                                {
                                    MessageBox.SysMessageBox.ShowInformation("二上预算已经下发，不能使用临时预算，请替换为正式预算");
                                    isHasError = true;
                                    isValid = false;
                                }
                            }
                        }
                    }
                }

            }
            //检查是否单独录入 【项目概算剩余】及【非财政性资金】检查
            if (_ctrlBudgetInfo.TotalAmount == 0 && _ctrlBudgetInfo.Zjxz005Amount > 0)
            {
                // Reached when the main budget total is zero but the Zjxz005 amount is positive.
                // The next check does the same for Zjxz004, and both messages can appear in one
                // pass.
                MessageBox.SysMessageBox.ShowInformation(this, "【项目概算剩余】不允许单独填报采购申请，请选择相应的预算！");
                isHasError = true;
                isValid = false;
            }
            if (_ctrlBudgetInfo.TotalAmount == 0 && _ctrlBudgetInfo.Zjxz004Amount > 0)
            {
                MessageBox.SysMessageBox.ShowInformation(this, "【非财政性资金】不允许单独填报采购申请，请选择相应的预算！");
                isHasError = true;
                isValid = false;
            }
            // For batch plans, the receiving-detail button's text serves as the marker that
            // details were entered; empty text flags the button.
            if (btnTakeGoodsDetail.Text.Trim() == string.Empty &&
                this._isBatch)
            {
                dxErrorCheck.SetError(this.btnTakeGoodsDetail, Properties.Resources.NOTNULL_SELECT);
                isValid = false;
            }

            //进口科研设备仪器信息表
            if (this._isStuOrReg && gvwIsStuOrReg.RowCount == 0)
            {
                // When _isStuOrReg is set, the imported equipment grid must contain at least one
                // row.
                MessageBox.SysMessageBox.ShowInformation(this, "进口科研设备仪器信息表不能为空！");
                isValid = false;
            }
            // Every visible column except gcProjCheck must have non-blank display text in every
            // row. The first blank cell shows its column caption and returns false at once, which
            // skips the scroll step below.
            for (int i = 0; i < gvwIsStuOrReg.RowCount; i++)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in gvwIsStuOrReg.VisibleColumns)
                {
                    if (item == gcProjCheck)
                        continue;

                    string value = gvwIsStuOrReg.GetRowCellDisplayText(i, item);
                    if (value == null || value.Trim().Length == 0)
                    {
                        MessageBox.SysMessageBox.ShowInformation(this, string.Format("进口科研设备列表项中的{0}不能为空。", item.Caption.Trim()));
                        return false;
                    }
                }
            }

            //需要往上面滚动的就不用往下滚动
            if (!isValid)
            {
                // Only the first control with an error is focused and scrolled to. A disabled
                // control cannot take focus, so it is enabled briefly around Focus and
                // ScrollToControl and then disabled again.
                IList<Control> controlList = dxErrorCheck.GetControlsWithError();
                if (controlList != null && controlList.Count > 0)
                {
                    //屏蔽部分控件，为让页面滚动到相应位置
                    if (!controlList[0].Enabled)
                    {
                        controlList[0].Enabled = true;
                        controlList[0].Focus();
                        this.ScrollToControl(controlList[0]);
                        controlList[0].Enabled = false;
                    }
                    else
                    {
                        controlList[0].Focus();
                        this.ScrollToControl(controlList[0]);
                    }

                }
            }

            return isValid;
        }

        private bool CheckAudit()
        {
            // Checks the pass choice, the opinion required on rejection and, for agreement supply,
            // the yearly quantity limit. Each later step runs only while the earlier steps have
            // passed.
            bool isValid = true;

            #region 【审核任务检查】
            //是否通过不能为空
            if (imgcbolblIsPass.EditValue == null || imgcbolblIsPass.EditValue == DBNull.Value)
            {
                this.dxErrorCheck.SetError(this.imgcbolblIsPass, Resources.NOTNULL);
                isValid = false;
            }
            // EditValue is known to be non-null at this point. It is compared as text against the
            // integer value of YesNoEnum.No.
            if (isValid)
            {
                //是否通过为否时，审核意见不能为空
                if (imgcbolblIsPass.EditValue.ToString() == ((int)YesNoEnum.No).ToString() &&
                    string.IsNullOrEmpty(memoAuditOpinion.Text.Trim()))
                {
                    this.dxErrorCheck.SetError(this.memoAuditOpinion, "审核意见不能为空。");
                    isValid = false;
                }
            }
            // The limit check applies only when IsGradeOneManagerOrSh holds and the plan type
            // differs from the Add enum's integer text.
            if (isValid && UnitGrade.IsGradeOneManagerOrSh() && _purchasePlanBll.PurchasePlan.PurPlanType != PurPlanTypeEnum.Add.GetHashCode().ToString())
            {
                #region 【限制性检查】

                //判断采购方式是否协议供货的并大于限额按一定比例控制 只针对协议供货和上海市级账号
                if (imgcbolblIsPass.EditValue.ToString() == YesNoEnum.Yes.GetHashCode().ToString())
                {
                    DirectoryTypeBll db = new DirectoryTypeBll();
                    // Requires a selected suggested form whose display text contains the
                    // agreement-supply label, and an item found in the batch purchase directory
                    // for the plan's version.
                    if (imgcboSuggestPurForms.SelectedItem != null && db.IsInBatchPurchDir(_purchasePlanBll.PurchasePlan.PurItemCode, _purchasePlanBll.PurchasePlan.Version) && imgcboSuggestPurForms.SelectedItem.ToString().Contains("协议供货"))
                    {
                        // Plans whose planned date falls in 2014 skip the limit.
                        if (DateTime.Parse(detPlanPurDateAudit.EditValue.ToString()).Year != 2014)
                        {
                            bool isTrue = true;
                            // For items A090101 and A0206180203, the limit applies only when
                            // IsInBeiJing holds for the purchase unit's region and relation. If no
                            // unit record is found, the check stays on.
                            if (_purchasePlanBll.PurchasePlan.PurItemCode.Equals("A090101") ||
                                _purchasePlanBll.PurchasePlan.PurItemCode.Equals("A0206180203"))
                            {
                                PurchaseUnitBll purc = new PurchaseUnitBll();
                                PurchaseUnitModel purcm = purc.SelectOneByPrimary(_purchasePlanBll.PurchasePlan.PurUnitId);
                                if (purcm != null)
                                {
                                    string region = purcm.Region;
                                    string relation = purcm.Relation;
                                    if (!PurchaseUnitBll.IsInBeiJing(region, relation))
                                    {
                                        isTrue = false;
                                    }
                                }
                            }
                            if (isTrue)
                            {

                                double totalNumber = 0;
                                double controlNumber = 0;
                                LimitConditionResultBll lcrbll = new LimitConditionResultBll();
                                // Total and used quantities come from the limit record for the
                                // current unit's Orgsign, year, item and version. If no record
                                // exists, records for the whole year are created and the lookup is
                                // repeated.
                                LimitConditionResultModel lc = lcrbll.SelectOneByDeptYearBatchPurItem(SysParam.CurrentPurchaseUnit.Orgsign, _purchasePlanModel.GpmsYear, _purchasePlanModel.PurItemCode, _purchasePlanModel.Version);
                                if (lc != null)
                                {
                                    totalNumber = (double)lc.TotalNumber;
                                    controlNumber = (double)lc.UsedNumber;
                                }
                                else
                                {
                                    lcrbll.CreateAllByYear(_purchasePlanModel.GpmsYear, SysParam.CurrentPurchaseUnit.Orgsign);
                                    lc = lcrbll.SelectOneByDeptYearBatchPurItem(SysParam.CurrentPurchaseUnit.Orgsign, _purchasePlanModel.GpmsYear, _purchasePlanModel.PurItemCode, _purchasePlanModel.Version);
                                    totalNumber = (double)lc.TotalNumber;
                                    controlNumber = (double)lc.UsedNumber;
                                }

                                // Example: with a total of 100 and 90 used, entering 15 gives 105,
                                // which exceeds the total and fails. Entering 10 gives exactly 100
                                // and passes. The message shows the percentage value from
                                // SysParam.
                                if (controlNumber + double.Parse(txtPurItemNumAudit.Text.ToString()) > totalNumber)
                                {
                                    MessageBox.SysMessageBox.ShowInformation(this, string.Format(Resources.SYS_OVER_LASE_YEAR, SysParam.SysLimitCondition.SupplyAgreementControlNumberValue + "%"));
                                    isValid = false;
                                }

                            }
                        }
                    }

                }
                #endregion
            }

            #endregion
            return isValid;
        }

        /// <summary>
        /// 检查是否显示是否本地下拉框
        /// </summary>
        private void CheckIsDisplayIsLocal()
        {
            // Enables the is-local combo only for an organization form passing IsZZXS001, a
            // services item and a suggested form passing Iscgfs007, and only for units where
            // IsInBeiJing is false. Every other case locks the combo, hides lblIsLocalValid and
            // selects value "0".
            string deptType = imgcboOrgForms.EditValue.IsNullOrDBNull() ? string.Empty : imgcboOrgForms.EditValue.ToString();
            string purItemCode = string.Empty;
            string suggestPurFormId = imgcboSuggestPurForms.EditValue.IsNullOrDBNull() ? string.Empty : imgcboSuggestPurForms.EditValue.ToString();
            if (txtPurItemNameAudit.Tag != null)
            {

                // The item code comes from the PurchaseItemsModel kept in the item name editor's
                // Tag.
                purItemCode = (txtPurItemNameAudit.Tag as PurchaseItemsModel).PurItemCode;

            }

            if (!string.IsNullOrEmpty(deptType) && !string.IsNullOrEmpty(purItemCode))
            {
                if (BaseDataBll.IsZZXS001(deptType) && PurchaseItemsBll.IsServices(purItemCode) && BaseDataBll.Iscgfs007(suggestPurFormId))
                {
                    string region = SysParam.CurrentPurchaseUnit.Region;
                    string relation = SysParam.CurrentPurchaseUnit.Relation;
                    if (PurchaseUnitBll.IsInBeiJing(region, relation))
                    {
                        imgcboIsLocal.Properties.ReadOnly = true;
                        imgcboIsLocal.Properties.Buttons[0].Enabled = false;
                        lblIsLocalValid.Visible = false;
                        ImageComboBoxEditHelper.SelectItemByValue(imgcboIsLocal, "0");

                    }
                    else
                    {
                        imgcboIsLocal.Properties.ReadOnly = false;
                        imgcboIsLocal.Properties.Buttons[0].Enabled = true;
                        ImageComboBoxEditHelper.SelectItemByValue(imgcboIsLocal, "1");
                    }
                    // SelectedIndex is then set to 0 in both branches, so the combo ends on its
                    // first entry whichever value was selected just above.
                    imgcboIsLocal.SelectedIndex = 0;
                }
                else
                {
                    imgcboIsLocal.Properties.ReadOnly = true;
                    imgcboIsLocal.Properties.Buttons[0].Enabled = false;
                    lblIsLocalValid.Visible = false;
                    ImageComboBoxEditHelper.SelectItemByValue(imgcboIsLocal, "0");
                }

            }
            else
            {
                imgcboIsLocal.Properties.ReadOnly = true;
                imgcboIsLocal.Properties.Buttons[0].Enabled = false;
                lblIsLocalValid.Visible = false;
                ImageComboBoxEditHelper.SelectItemByValue(imgcboIsLocal, "0");
            }
        }
	}
}
