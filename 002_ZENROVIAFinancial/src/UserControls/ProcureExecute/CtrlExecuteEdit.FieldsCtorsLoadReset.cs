/*
 * Builds the fields, constructors, load and reset logic of a user control for entering or viewing
 * a contract's execution record. Each constructor fixes the operation mode (Add, Edit or Look)
 * and, where given, the contract code; Look mode locks the form at once through SetReadOnly.
 * OnLoad then binds the code-list combos, sets the money formats and masks, fills the purchase
 * item combos and calls ResetData. ResetData first sets the year and quarter pickers from the
 * reporting state, then clears the fields for Add or reads the stored contract by code, and then
 * runs the remaining Load steps. Mode, contractCode, contractInfo and dateStaticInfoState are the
 * state these steps share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Plover.Forms.MessageBox;
using DevExpress.XtraTreeList.Nodes;
using FarPoint.Excel;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.IO;
using OperEnum = ZENROVIA.Comm.SysEnum.OperEnum;
using MoneyUnitEnum = ZENROVIA.Comm.SysEnum.MoneyUnitEnum;


namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    public partial class CtrlExecuteEdit : UserControl, IExit
    {
        public DialogResult DialogResult { get; set; }     
        private bool gkzf = true;     //判断能否保存供应商
        private bool htfj = true;     //判断能否保存合同附件
        /// <summary>
        /// Runs as a field initializer, so the current item version is read from the business layer
        /// each time an instance is built, before any constructor body and even in the designer;
        /// InitializePurchaseItems compares against it.
        /// </summary>
        private string currentItemVersion = PurchaseItemsVersionBll.GetCurPurItemsVersion();

        /// <summary>
        /// An empty code marks a new record; ResetData replaces an empty or null code with a fresh
        /// GUID before the Load steps run.
        /// </summary>
        private string contractCode = "";
        private Dictionary<string, PurchasePlanModel> codeToPurPlan = new Dictionary<string, PurchasePlanModel>();
        private Dictionary<string, RepAddSubPurPlanModel> codeToAddPurPlan = new Dictionary<string, RepAddSubPurPlanModel>();

        private ContractinfoModel contractInfo = null;
        private ExecutesituationModel executeSituation = null;
        private string executeSituationId = null;
        private List<ItemTypeModel> itemTypes = null;
        private List<PurchaseItemsModel> purchaseItems = null;
        /// <summary>
        /// Holds year * 100 + quarter as returned by SelectSumQuarter, for example Y04 for quarter
        /// 4 of year Y; it stays 0 until LoadStaticInfoState runs.
        /// </summary>
        private int dateStaticInfoState = 0;

        private List<string> deletedPaystatusID = null;
        private List<string> deletedExecuteCode = null;
        private List<string> deletedBaseInfoID = null;
        private List<string> deletedProConInfoID = null;
        private List<string> deletedT2AttachFiles = null;
        private bool _iszgbz = false;//2011-06-13 增加判断是否是招妥标执行情况
        /// <summary>
        /// 不带参数的构造方法，用于新建
        /// </summary>
        /// 
        public CtrlExecuteEdit()
        {
            // Mode defaults to Add with _iszgbz false, and the sign unit box stays enabled
            // whatever the unit grade.
            InitializeComponent();

            _iszgbz = false;// 2011-06-13 增加判断是否是招妥标执行情况
            _OperEnum = OperEnum.Add;
        }

        /// <summary>
        /// 带参数的构造方法，用于新建
        /// </summary>
        /// <param name="pIsZGBZ"></param>
        public CtrlExecuteEdit(bool pIsZGBZ) //2011-06-13 增加判断是否是招妥标执行情况
        {
            InitializeComponent();
            _iszgbz = pIsZGBZ;//2011-06-13 增加判断是否是招妥标执行情况
            if (!_iszgbz)//2011-06-13 增加判断是否是招妥标执行情况
            {
                // Outside the _iszgbz case, only a grade-one unit may change the sign unit;
                // ResetContractInfo still writes the current unit into the box, so the disabled
                // box shows that default.
                if (!UnitGrade.IsGradeOne())
                {
                    this.txtSignUnit.Enabled = false;
                }
            }
            _OperEnum = OperEnum.Add;
        }

        /// <summary>
        /// SetReadOnly runs straight after InitializeComponent, before OnLoad, so the controls it
        /// disables already exist but hold no data yet.
        /// </summary>
        public CtrlExecuteEdit(string contractCode, OperEnum oper, bool pIsZGBZ)
        {
            InitializeComponent();
            _OperEnum = oper;
            _iszgbz = pIsZGBZ;//2011-06-13 增加判断是否是招妥标执行情况
            this.contractCode = contractCode;
            if (oper == OperEnum.Look)
            {
                SetReadOnly();
            }
        }

        /// <summary>
        /// Same as the three-argument constructor with _iszgbz fixed to false.
        /// </summary>
        public CtrlExecuteEdit(string contractCode, OperEnum oper)
        {
            InitializeComponent();
            _OperEnum = oper;
            _iszgbz = false;// 2011-06-13 增加判断是否是招妥标执行情况;
            this.contractCode = contractCode;
            if (oper == OperEnum.Look)
            {
                SetReadOnly();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Docking is set before base.OnLoad so the control fills its host before the Load
            // handlers run; DoEvents then lets pending paint and layout messages through before
            // the lengthy binding below.
            this.Dock = DockStyle.Fill;
            base.OnLoad(e);
            Application.DoEvents();
            // The designer loads the control too; returning here keeps it from reaching the
            // business layer and the temp directory.
            if (DesignMode)
            {
                return;
            }

            ImageComboBoxItem nullvalue = new ImageComboBoxItem("", "");
            //合同状态
            ImageComboBoxEditHelper.BindData(imgcboContractState, "022", 2);
            // The empty item is added after the bound items, and index 2 is chosen;
            // ResetContractInfo picks the same index, so the two must agree if the bound list
            // changes.
            imgcboContractState.Properties.Items.Add(nullvalue);
            imgcboContractState.SelectedIndex = 2;
            //成交方式
            ImageComboBoxEditHelper.BindData(imgcboOrganForm, "007", 2);
            
            //招采方式
            ImageComboBoxEditHelper.BindData(imgcboOrganMode, "009", 2);
            // This combo is bound twice, first from "009" and then from "011" with an extra
            // empty-string argument.
            ImageComboBoxEditHelper.BindData(imgcboOrganMode, "011", 2, "");

            //实施部门
            ImageComboBoxEditHelper.BindData(imgcboImplement, "008", 2);
            //代理机构性质
            ImageComboBoxEditHelper.BindData(imgcboPurAgentType, "016", 2);

            //项目采购情况
            ImageComboBoxEditHelper.BindData(imgcboProjectProductArea, "024", false); //2011－03－10修改联系地区为国家地区
            // The last argument to BindData is false for some combos and true for others; both
            // forms are used as they stand.
            ImageComboBoxEditHelper.BindData(imgcboProjectStatIncidator, "023", true);

            //货物采购情况
            ImageComboBoxEditHelper.BindData(imgcboProductProperty, "014", true);
            //2011-03-8 增加货物类备注信息（产品规格名称，项目属性）

            ImageComboBoxEditHelper.BindData(imgcboProductSpecPropCode, "035", false);
            ImageComboBoxEditHelper.BindData(imgcboProductServProjTypeCode, "036", false);


            // Both area popups show their values through the same SysFormat("MB_AREA") formatter.
            popBaseCity.DisplayFormat.Format = new SysFormat("MB_AREA");
            popProductSupplyArea.DisplayFormat.Format = new SysFormat("MB_AREA");

            SysFormat.SetFormatYearMonthDay(detEntryDate);
            SysFormat.SetFormatYearMonthDay(detPaymentTime);
            SysFormat.SetFormatYearMonthDay(detPreFinishDate);
            SysFormat.SetFormatYearMonthDay(detRealFinishDate);
            SysFormat.SetFormatYearMonthDay(detSignDate);

            // All three money unit labels share one text built from SysParam.MoneyUnit, so they
            // always show the same unit.
            lblProjectMoneyUnit.Text = string.Format("金额单位：{0}", SysEnum.JEDWMethod(SysParam.MoneyUnit));
            lblBaseInfoMoneyUnit.Text = lblProjectMoneyUnit.Text;
            lblProductMoneyUnit.Text = lblProjectMoneyUnit.Text;

            // Column formats and edit masks are set before the data is loaded, so values loaded by
            // ResetData are shown in the chosen unit.
            SetMoneyColumnFormatter();

            //GridView中数值禁止输入汉字
            this.txtPaymentInfo.DisableEditingIme(gdcPayState);
            // DisableEditingIme is applied per grid editor, with the grid it belongs to, so
            // numeric cells take no IME composition input.
            this.txtProjectNumCount.DisableEditingIme(gdcProject);
            this.txtProjectNumFund.DisableEditingIme(gdcProject);
            this.txtBaseNumPrice.DisableEditingIme(gdcBaseInfo);
            this.txtProductNumPrice.DisableEditingIme(gdcProductProp);
            this.txtProductNumCount.DisableEditingIme(gdcProductProp);

            //全部设置为不可编辑
            gcProjectPlanGeneralBudget.OptionsColumn.ReadOnly = true;
            // These plan and amount columns are read-only in every mode, not only Look; users
            // cannot type into them in Add or Edit either.
            gcProjectPlanFund.OptionsColumn.ReadOnly = true;
            gcProjectPlanAccount.OptionsColumn.ReadOnly = true;
            gcProjectPlanNoBudget.OptionsColumn.ReadOnly = true;
            gcProjectNoBudget.OptionsColumn.ReadOnly = true;
            gcProjectPlanOtherFunds.OptionsColumn.ReadOnly = true;
            gcProjectOtherFunds.OptionsColumn.ReadOnly = true;
            gcProjectGeneralBudget.OptionsColumn.ReadOnly = true;
            gcProjectFund.OptionsColumn.ReadOnly = true;
            gcProjectAccount.OptionsColumn.ReadOnly = true;


            // Purchase items must be in the combos before ResetData, so that loaded rows can find
            // their display names.
            InitializePurchaseItems();
            ResetData();

            // The temp directory is removed with all its contents and then created empty on every
            // load, so no files from an earlier use of that path survive.
            string tmpDic = SysConfig.GetTempDirPath();
            if (System.IO.Directory.Exists(tmpDic))
            {
                System.IO.Directory.Delete(tmpDic, true);
            }
            System.IO.Directory.CreateDirectory(tmpDic);
        }

        /// <summary>
        /// Applies the money format without its flag to the project, base, product, used, residue
        /// and plan columns, including the set ending in 1, then sets the three numeric masks to
        /// match SysParam.MoneyUnit.
        /// </summary>
        private void SetMoneyColumnFormatter()
        {
            //项目合同情况
            //预算计划金额
            gcProjectPlanGeneralBudget.SetFormatMoney(false);
            gcProjectPlanFund.SetFormatMoney(false);
            gcProjectPlanAccount.SetFormatMoney(false);
            gcProjectPlanNoBudget.SetFormatMoney(false);
            gcProjectPlanOtherFunds.SetFormatMoney(false);
            gcProjectBudgetSum.SetFormatMoney(false);

            gcProjectGeneralBudget.SetFormatMoney(false);
            gcProjectFund.SetFormatMoney(false);
            gcProjectAccount.SetFormatMoney(false);
            gcProjectNoBudget.SetFormatMoney(false);
            gcProjectOtherFunds.SetFormatMoney(false);

            gcProjectActualPurchaseSum.SetFormatMoney(false);
            gcProjectTreasuryPayment.SetFormatMoney(false);

            //货物类执行情况

            gcBasePayCenterPrice.SetFormatMoney(false);
            gcBasePayFacePrice.SetFormatMoney(false);
            //chengjiaojiage
            gcProductGoodsPrice.SetFormatMoney(false);
            //chengjiaojine
            gcProductDealMoney.SetFormatMoney(false);

            //控制指标表：已用指标
            gcUsedPlanGeneralBudget.SetFormatMoney(false);
            gcUsedPlanFund.SetFormatMoney(false);
            gcUsedPlanAccount.SetFormatMoney(false);
            gcUsedPlanNoBudget.SetFormatMoney(false);
            gcUsedPlanOtherFunds.SetFormatMoney(false);
            gcUsedPlanBudgetSum.SetFormatMoney(false);
            gcResiduePlanGeneralBudget.SetFormatMoney(false);
            gcResiduePlanFund.SetFormatMoney(false);
            gcResiduePlanAccount.SetFormatMoney(false);
            gcResiduePlanNoBudget.SetFormatMoney(false);
            gcResiduePlanOtherFunds.SetFormatMoney(false);
            gcResiduePlanBudgetSum.SetFormatMoney(false);

            gcUsedPlanGeneralBudget1.SetFormatMoney(false);
            gcUsedPlanFund1.SetFormatMoney(false);
            gcUsedPlanAccount1.SetFormatMoney(false);
            gcUsedPlanNoBudget1.SetFormatMoney(false);
            gcUsedPlanOtherFunds1.SetFormatMoney(false);
            gcUsedPlanBudgetSum1.SetFormatMoney(false);
            gcResiduePlanGeneralBudget1.SetFormatMoney(false);
            gcResiduePlanFund1.SetFormatMoney(false);
            gcResiduePlanAccount1.SetFormatMoney(false);
            gcResiduePlanNoBudget1.SetFormatMoney(false);
            gcResiduePlanOtherFunds1.SetFormatMoney(false);
            gcResiduePlanBudgetSum1.SetFormatMoney(false);

            gcProjectPlanGeneralBudget1.SetFormatMoney(false);
            gcProjectPlanFund1.SetFormatMoney(false);
            gcProjectPlanAccount1.SetFormatMoney(false);
            gcProjectPlanNoBudget1.SetFormatMoney(false);
            gcProjectPlanOtherFunds1.SetFormatMoney(false);
            gcProjectBudgetSum1.SetFormatMoney(false);

            gcProjectGeneralBudget1.SetFormatMoney(false);
            gcProjectFund1.SetFormatMoney(false);
            gcProjectAccount1.SetFormatMoney(false);
            gcProjectNoBudget1.SetFormatMoney(false);
            gcProjectOtherFunds1.SetFormatMoney(false);

            gcProjectActualPurchaseSum1.SetFormatMoney(false);
            gcProjectTreasuryPayment1.SetFormatMoney(false);

            txtProjectNumFund.Mask.MaskType = MaskType.Numeric;
            // With UseMaskAsDisplayFormat false, the mask governs only typing; the shown value
            // keeps the editor's own display format.
            txtProjectNumFund.Mask.UseMaskAsDisplayFormat = false;
            txtBaseNumPrice.Mask.MaskType = MaskType.Numeric;
            txtBaseNumPrice.Mask.UseMaskAsDisplayFormat = false;
            txtProductNumPrice.Mask.MaskType = MaskType.Numeric;
            txtProductNumPrice.Mask.UseMaskAsDisplayFormat = false;

            // Decimal places follow the unit: six places for Wan, ten for Wanyuan and two for any
            // other unit.
            if (SysParam.MoneyUnit == MoneyUnitEnum.Wan)
            {
                txtProjectNumFund.Mask.EditMask = "###,###,##0.######";
                txtBaseNumPrice.Mask.EditMask = "###,###,##0.######";
                txtProductNumPrice.Mask.EditMask = "###,###,##0.######";
            }
            else if (SysParam.MoneyUnit == MoneyUnitEnum.Wanyuan)
            {
                txtProjectNumFund.Mask.EditMask = "##,##0.##########";
                txtBaseNumPrice.Mask.EditMask = "##,##0.##########";
                txtProductNumPrice.Mask.EditMask = "##,##0.##########";
            }
            else
            {
                txtProjectNumFund.Mask.EditMask = "#,###,###,###,##0.##";
                txtBaseNumPrice.Mask.EditMask = "#,###,###,###,##0.##";
                txtProductNumPrice.Mask.EditMask = "#,###,###,###,##0.##";
            }

        }
        /// <summary>
        /// Locks the form for Look mode: every non-label child of the two group panels is disabled,
        /// labels stay enabled so their text stays readable, and grids, operation panels, save,
        /// reset and list buttons are turned off or hidden.
        /// </summary>
        private void SetReadOnly()
        {
            foreach (object ctrObj in this.gpcContractEdit.Controls)
            {
                // Items in a Controls collection are always Control instances, so the cast does
                // not yield null here.
                Control ctr = ctrObj as Control;
                if (!(ctr is LabelControl))
                {
                    ctr.Enabled = false;
                }
            }
            foreach (object ctrObj in this.gpcExecuteInfo.Controls)
            {
                Control ctr = ctrObj as Control;
                if (!(ctr is LabelControl))
                {
                    ctr.Enabled = false;
                }
            }
            this.pnlPayStateOperation.Enabled = false;
            this.pnlProjectOperation.Enabled = false;
            this.pnlProductOperation.Enabled = false;

            // Hiding the check columns removes row selection, which only the hidden list
            // operations would use.
            gcPaymentCheck.Visible = false;
            gcProjectCheck.Visible = false;
            gcProductCheck.Visible = false;


            this.gvwPaymentPeriod.OptionsBehavior.Editable = false;
            this.gvwProject.OptionsBehavior.Editable = false;
            this.gvwBaseInfo.OptionsBehavior.Editable = false;
            this.gvwProduct.OptionsBehavior.Editable = false;

            btnWaitingReport.Visible = false;
            btnSave.Visible = false;
            btnReset.Visible = false;
            btnListAdd.Enabled = false;
            btnListDelete.Enabled = false;
            // Only the cancel button stays usable, relabelled as a return button.
            btnCancel.Text = "返回";            
        }




        /// <summary>
        /// Keeps the full list in purchaseItems, all versions included, but offers only items whose
        /// Version matches currentItemVersion in the three item combos.
        /// </summary>
        private void InitializePurchaseItems()
        {
            PurchaseItemsBll bll = new PurchaseItemsBll();
            purchaseItems = bll.GetAllPurItems();
            foreach (PurchaseItemsModel purItem in purchaseItems)
            {
                if (purItem.Version != currentItemVersion) continue;
                // One ImageComboBoxItem instance is shared by all three combos, so changing it
                // changes the entry in every combo.
                ImageComboBoxItem cbxItem = new ImageComboBoxItem(purItem.PurItemName, purItem.PurItemCode);
                imgcboProjectPurchaseItems.Items.Add(cbxItem);
                imgcboBaseInfoPurchaseItems.Items.Add(cbxItem);
                imgcboProductPurchaseItems.Items.Add(cbxItem);
            }
        }

        /// <summary>
        /// Order matters: LoadStaticInfoState sets the year and quarter first, the contract fields
        /// are then cleared or loaded, and contractCode is made non-empty before the five list
        /// loads that follow.
        /// </summary>
        private void ResetData()
        {
            LoadStaticInfoState();
            //合同基本信息
            if (_OperEnum == OperEnum.Add)
            {
                ResetContractInfo();
                ResetExecuteSituation();
            }
            else
            {
                // In Edit or Look mode with no code, nothing is read and the form keeps its
                // designer values.
                if (contractCode != null && contractCode.Length > 0)
                {
                    LoadContractInfo();
                    LoadExecuteSituation();                    
                }                
            }
            // The "N" format gives 32 hex digits with no hyphens, so a new record gets its key
            // before any list is loaded or saved.
            if (string.IsNullOrEmpty(contractCode)) contractCode = Guid.NewGuid().ToString("N");
            //支付情况
            LoadPayStatus();

            //执行项目
            LoadItemProcInfo();

            //货物采购情况
            LoadBaseInfo();

            //货物类项目子表
            LoadProConInfo();

            //货物类附件
            LoadT2AttachFiles();
        }

        /// <summary>
        /// Clears the contract fields for a new record and fills defaults: the current purchase
        /// unit as signer, with its PurUnitId in Tag, today's date as entry date and the current
        /// user as entry man.
        /// </summary>
        private void ResetContractInfo()
        {
            this.txtContractCode.EditValue = null;
            this.txtContractName.EditValue = null;
            this.txtMoneyContractTotalMoney.MoneyText = null;
            this.txtSignUnit.EditValue = SysParam.CurrentPurchaseUnit.UnitName;
            this.txtSignUnit.Tag = SysParam.CurrentPurchaseUnit.PurUnitId;
  
            this.imgcboContractState.SelectedIndex = 2;

            this.detEntryDate.DateTime = System.DateTime.Now.Date;
            this.txtEntryMan.EditValue = SysParam.CurrentUser.OperatorName;
            this.memoRemark.EditValue = null;
            // The sign-date change handler is called directly with null sender and args, so it
            // must not rely on them.
            this.detSignDate_EditValueChanged(null, null);
            this.detRealFinishDate.EditValue = null;
            this.detPreFinishDate.EditValue = null;
        }

        /// <summary>
        /// SelectedIndex -1 leaves the four combos with no choice, and the radio group starts at
        /// "0".
        /// </summary>
        private void ResetExecuteSituation()
        {
            this.imgcboPurAgentType.SelectedIndex = -1;
            this.imgcboOrganMode.SelectedIndex = -1;
            this.imgcboOrganForm.SelectedIndex = -1;
            this.imgcboImplement.SelectedIndex = -1;
            this.txtOperator.EditValue = null;
            this.rdgIsLocal.EditValue = "0";
            this.memoComm.EditValue = null;
        }

        /// <summary>
        /// 指标加载
        /// </summary>
        private void LoadStaticInfoState()
        {
            // In Add mode the earliest year open for entry follows the reporting state: when its
            // quarter part is 4, MinDate moves to the start of the next year; otherwise it is the
            // start of the same year.
            if (_OperEnum == OperEnum.Add)
            {
                ZENROVIA.Financial.Bll.StaticInfoStateBll bll = new StaticInfoStateBll();
                dateStaticInfoState = bll.SelectSumQuarter(SysParam.CurrentPurchaseUnit);
                string dtStr = "";
                if (dateStaticInfoState % 100 == 4)
                {
                    // The Add branch builds this date string with slashes and a one-second time,
                    // while the Edit branch uses dashes and midnight.
                    dtStr = ((dateStaticInfoState / 100 + 1) + "/01/01 00:00:01");
                    this.dtYear.MinDate = DateTime.Parse(dtStr);
                }
                else
                {
                    dtStr = ((dateStaticInfoState / 100) + "-01-01 00:00:00");
                    this.dtYear.MinDate = (DateTime.Parse(dtStr));
                }
                // A new record always starts at MinDate with the first quarter item selected.
                this.dtYear.Value = this.dtYear.MinDate;
                this.imgcboPurdate.SelectedIndex = 0;
                return;
            }
            if (_OperEnum == OperEnum.Edit)
            {


                ContractinfoBll bll2 = new ContractinfoBll();
                // Edit mode reads the contract here as well as in LoadContractInfo, because this
                // method runs first in ResetData.
                contractInfo = bll2.SelectOneByPrimary(contractCode);
                string stateTemp = "";
                if (contractInfo != null)
                {
                    stateTemp = contractInfo.BelongStatQuarter;
                    if (stateTemp == null || stateTemp.Equals(""))
                    {
                        if (contractInfo.SignDate != null)
                        {
                            // Without a stored quarter, one is derived from the sign date: month 8
                            // gives (8 - 1) / 3 + 1 = 3, so the value becomes year followed by
                            // "03", matching the year * 100 + quarter form.
                            stateTemp = contractInfo.SignDate.Value.Year + "0" + ((contractInfo.SignDate.Value.Month - 1) / 3 + 1);
                        }
                    }
                }


                ZENROVIA.Financial.Bll.StaticInfoStateBll bll = new StaticInfoStateBll();
                dateStaticInfoState = bll.SelectSumQuarter(SysParam.CurrentPurchaseUnit);

                string dtStr = "";
                if (dateStaticInfoState % 100 == 4)
                {
                    dtStr = ((dateStaticInfoState / 100 + 1) + "-01-01 00:00:00");
                    this.dtYear.MinDate = DateTime.Parse(dtStr);
                }
                else
                {
                    dtStr = ((dateStaticInfoState / 100) + "-01-01 00:00:00");
                    this.dtYear.MinDate = (DateTime.Parse(dtStr));
                }
                // stateTemp reaches here empty when the contract has neither a stored quarter nor
                // a sign date, or when no contract row is found; the earliest open year is used.
                if (string.IsNullOrEmpty(stateTemp))
                {
                    this.dtYear.Value = this.dtYear.MinDate;
                    this.imgcboPurdate.SelectedIndex = 0;
                    return;
                }
                // A stored quarter at or before the reported state is closed: with the state at
                // Y03 and a stored Y02, 300 + Y*100 >= 200 + Y*100, so the user is told and the
                // picker falls back to MinDate and the first quarter.
                if (dateStaticInfoState >= int.Parse(stateTemp))
                {
                    SysMessageBox.ShowInformation("原信息统计季度超过上报截止日期，请重新选择可填报季度");
                    this.dtYear.Value = this.dtYear.MinDate;
                    this.imgcboPurdate.SelectedIndex = 0;
                    return;
                }
                // An open stored quarter sets the year picker to the last second of that year and
                // the quarter combo to its last two digits, for example Y02 gives quarter 2.
                this.dtYear.Value = DateTime.Parse(int.Parse(stateTemp) / 100 + "-12-31 23:59:59");
                this.imgcboPurdate.Value = (int.Parse(stateTemp) % 100);
                return;
            }
            if (_OperEnum == OperEnum.Look)
            {
                // Look mode shows the stored quarter as is, with no check against the reporting
                // state and no MinDate change.
                ZENROVIA.Financial.Bll.ContractinfoBll bllCont = new ZENROVIA.Financial.Bll.ContractinfoBll();
                contractInfo = bllCont.SelectOneByPrimary(contractCode);
                if (contractInfo != null)
                {
                    string stateTemp = contractInfo.BelongStatQuarter;
                    if (stateTemp == null || stateTemp.Equals(""))
                    {
                        if (contractInfo.SignDate != null)
                        {
                            // With no stored quarter, the sign date and its derived quarter are
                            // shown; with neither, the pickers keep their current values.
                            this.dtYear.Value = contractInfo.SignDate.Value;
                            this.imgcboPurdate.Value = ((contractInfo.SignDate.Value.Month - 1) / 3 + 1);
                        }
                        return;
                    }
                    // Look mode sets the year picker to the start of the stored year, where Edit
                    // mode uses the year's end.
                    this.dtYear.Value = DateTime.Parse(int.Parse(stateTemp) / 100 + "-01-01 00:00:00");
                    this.imgcboPurdate.Value = (int.Parse(stateTemp) % 100);
                    return;
                }

            }
            return;

        }

        /// <summary>
        /// 合同基本信息
        /// </summary>
        private void LoadContractInfo()
        {
            // Reads the contract and its execute-situation record by the current code; if no
            // contract is found, every field keeps its current value.
            ContractinfoBll contractinfoBll = new ContractinfoBll();
            contractInfo = contractinfoBll.SelectOneByPrimary(contractCode);
            ExecutesituationBll executesituationbll = new ExecutesituationBll();
            ExecutesituationModel tempExeModel = executesituationbll.GetExecutesituationModelByContractCode(contractCode);

            
            if (contractInfo != null)
            {
                // The displayed contract code comes from the execute-situation record, not from
                // contractInfo; without that record the box is left as it is.
                if (tempExeModel != null)
                    this.txtContractCode.Text = tempExeModel.BugRalTreeCode;
                // contractCode is replaced by the code stored on the contract row, which ResetData
                // then keeps because it is non-empty.
                this.contractCode = contractInfo.ContractCode;
                this.txtContractName.Text = contractInfo.ContractName;
                if (contractInfo.ContractMoney != null)
                {
                    this.txtMoneyContractTotalMoney.MoneyText = contractInfo.ContractMoney.ToString();
                }
                if (contractInfo.EntryDate != null)
                {
                    this.detEntryDate.DateTime = contractInfo.EntryDate.Value;
                }
                if (contractInfo.SignDate != null)
                {
                    this.detSignDate.DateTime = contractInfo.SignDate.Value;
                }
                if (contractInfo.ContractCompleteDate != null)
                {
                    this.detRealFinishDate.DateTime = contractInfo.ContractCompleteDate.Value;
                }
                // SignUnit is compared with the current unit's OrgCode; a match reuses the current
                // unit without a lookup, while any other non-empty value is looked up by primary
                // key and its PurUnitId is kept in Tag.
                if (contractInfo.SignUnit == SysParam.CurrentPurchaseUnit.OrgCode)
                {
                    this.txtSignUnit.Text = SysParam.CurrentPurchaseUnit.UnitName;
                    this.txtSignUnit.Tag = SysParam.CurrentPurchaseUnit.PurUnitId;
                }
                else if (!string.IsNullOrEmpty(contractInfo.SignUnit))
                {
                    PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
                    PurchaseUnitModel signUnit = purchaseUnitBll.SelectOneByPrimary(contractInfo.SignUnit);
                    this.txtSignUnit.Text = signUnit.UnitName;
                    this.txtSignUnit.Tag = signUnit.PurUnitId;
                    
                }
                // The state combo is set by value, so a state missing from the bound list shows no
                // item.
                this.imgcboContractState.EditValue = contractInfo.ContractState;
                if (contractInfo.PreCompleteDate != null)
                {
                    this.detPreFinishDate.DateTime = contractInfo.PreCompleteDate.Value;
                }

                this.txtEntryMan.Text = contractInfo.EntryMan;
                //附注文本
                this.memoRemark.Text = contractInfo.ProcurementMemo;
            }
        }




    }
}
