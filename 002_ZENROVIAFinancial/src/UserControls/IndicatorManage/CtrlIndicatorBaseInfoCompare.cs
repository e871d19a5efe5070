/*
 * Fills two columns of labels so that two budget records can be read side by side and their
 * differences seen. The left column comes from the passed row, with codes turned into display
 * names through base-data lookups keyed by a type code. The right column comes from a second
 * record, fetched by the row's source, security level, pay kind, fund type, org code and year with
 * the budget type fixed to "zblx002". After both columns are filled, each compared left label
 * whose text differs from its right counterpart turns red. The close button closes the hosting
 * form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CtrlIndicatorBaseInfoCompare : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first because LoadingData writes into the labels it
        /// creates. The row must carry every column LoadingData reads by name, or the DataRowView
        /// indexer throws.
        /// </summary>
        public CtrlIndicatorBaseInfoCompare(DataRowView dr)
        {
            InitializeComponent();
            LoadingData(dr);
        }
        /// <summary>
        /// 绑定指标基本信息
        /// </summary>
        /// <param name="dr"></param>
        private void LoadingData(DataRowView dr) 
        {
            labDeptNameInfo.Text = dr["UNIT_NAME"].ToString();
            ZENROVIA.Financial.Bll.BaseDataBll dataBll = new ZENROVIA.Financial.Bll.BaseDataBll();
            // This instance is overwritten by the first lookup; the same variable is reused for
            // every lookup in both columns.
            ZENROVIA.Financial.Model.BaseDataModel dataModel = new ZENROVIA.Financial.Model.BaseDataModel();
            // For the first-round data, every lookup checks for null. If a lookup finds no entry,
            // its label keeps its designer text.
            dataModel = dataBll.SelectByBaseDataTypeAndCode("001", dr["BUDGET_TYPE"].ToString());
            if (dataModel != null)
            {
                labIndicatorTypeInfo.Text = dataModel.DataName;
            }
            labIndicatorNoInfo.Text = dr["INDEX_FILE_CODE"].ToString();
            dataModel = dataBll.SelectByBaseDataTypeAndCode("003", dr["BUDGET_SOURDE"].ToString());
            if (dataModel != null)
            {
                labIndicatorSourceInfo.Text = dataModel.DataName;
            }
            dataModel = dataBll.SelectByBaseDataTypeAndCode("002", dr["PAY_KIND"].ToString());
            if (dataModel != null)
            {
                labExpensesTypeInfo.Text = dataModel.DataName;
            }
            dataModel = dataBll.SelectByBaseDataTypeAndCode("004", dr["SECURITY_LEVEL_TYPE"].ToString());
            if (dataModel != null)
            {
                labSecurityLevelTypeInfo.Text = dataModel.DataName;
            }
            dataModel = dataBll.SelectByBaseDataTypeAndCode("005", dr["FUND_TYPE"].ToString());
            if (dataModel != null)
            {
                labFundTypeInfo.Text = dataModel.DataName;
            }
            labFunSubNameInfo.Text = dr["FUNCTION_SUBJECT_NAME"].ToString();
            // The economy subject is cleared here and in both branches of the right column, so the
            // comparison at the end never marks it.
            labEconomySubjectInfo.Text = "";
            labPurProInfo.Text = dr["PUR_PRO_NAME"].ToString();
            labGoodsInfo.Text = dr["GOODS_TYPE"].ToString();
            labProjectInfo.Text = dr["PROJECT_TYPE"].ToString();
            labServerInfo.Text = dr["SERVICE_TYPE"].ToString();
            labUsableGoodsInfo.Text = dr["USABLE_GOODS_TYPE"].ToString();
            labUsableProjectInfo.Text = dr["USABLE_PROJECT_TYPE"].ToString();
            labUsableServerInfo.Text = dr["USABLE_SERVICE_TYPE"].ToString();
            // A null column gives an empty string through DBNull.ToString(), and double.Parse
            // would throw on "", so empty amounts become "0". Text that is present but not numeric
            // still reaches double.Parse unchanged.
            if (labGoodsInfo.Text == "")
            {
                labGoodsInfo.Text = "0";
            }
            if (labProjectInfo.Text == "")
            {
                labProjectInfo.Text = "0";
            }
            if (labServerInfo.Text == "")
            {
                labServerInfo.Text = "0";
            }
            // Example: goods "50", project "20", service "" (made "0") gives 70.0, shown as "70".
            // The sum is formatted with the current culture.
            labBudgetSumInfo.Text = (double.Parse(labGoodsInfo.Text) + double.Parse(labProjectInfo.Text) + double.Parse(labServerInfo.Text)).ToString();
            if (labUsableGoodsInfo.Text == "")
            {
                labUsableGoodsInfo.Text = "0";
            }
            if (labUsableProjectInfo.Text == "")
            {
                labUsableProjectInfo.Text = "0";
            }
            if (labUsableServerInfo.Text == "")
            {
                labUsableServerInfo.Text = "0";
            }
            // Same rule as the budget sum: empty usable amounts count as 0, e.g. "50" + "" + "30"
            // gives "80".
            labUsableAmountInfo.Text = (double.Parse(labUsableGoodsInfo.Text) + double.Parse(labUsableProjectInfo.Text) + double.Parse(labUsableServerInfo.Text)).ToString();
            #region 二上指标信息

            ZENROVIA.Financial.Bll.BudgetInfoBll bll = new ZENROVIA.Financial.Bll.BudgetInfoBll();
            ZENROVIA.Financial.Model.BudgetInfoModel model = new ZENROVIA.Financial.Model.BudgetInfoModel();

            // Only the fields set here are filled before the query; the rest keep the defaults of
            // a new BudgetInfoModel.
            model.BudgetSourde = dr["BUDGET_SOURDE"].ToString();
            model.SecurityLevelType = dr["SECURITY_LEVEL_TYPE"].ToString();
            model.PayKind = dr["PAY_KIND"].ToString();
            model.FundType = dr["FUND_TYPE"].ToString();
            model.OrgCode = dr["ORG_CODE"].ToString();
            // The year text goes through PublicProcedure.GetAccessDate and then
            // Convert.ToDateTime, which throws a FormatException if the result is not a date
            // string.
            model.GpmsYear = Convert.ToDateTime(PublicProcedure.GetAccessDate(dr["GPMS_YEAR"].ToString()));
            model.BudgetType = "zblx002";

            // The query result replaces the model. A null result means no matching record and
            // falls through to the else branch.
            model = bll.SelectOneByFourCondition(model);
            if (model != null)
            {
                // The index file code is written only when the type lookup succeeds. Otherwise
                // both labels keep their designer text, and that text then takes part in the
                // comparison.
                dataModel = dataBll.SelectByBaseDataTypeAndCode("001", model.BudgetType);
                if (dataModel != null)
                {
                    labIndicatorTypeInfo2.Text = dataModel.DataName;
                    labIndicatorNoInfo2.Text = model.IndexFileCode;
                }
                dataModel = dataBll.SelectByBaseDataTypeAndCode("003", model.BudgetSourde);
                if (dataModel != null)
                {
                    labIndicatorSourceInfo2.Text = dataModel.DataName;
                }
                dataModel = dataBll.SelectByBaseDataTypeAndCode("002", model.PayKind);
                if (dataModel != null)
                {
                    labExpensesTypeInfo2.Text = dataModel.DataName;
                }
                dataModel = dataBll.SelectByBaseDataTypeAndCode("004", model.SecurityLevelType);
                if (dataModel != null)
                {
                    labSecurityLevelTypeInfo2.Text = dataModel.DataName;
                }
                dataModel = dataBll.SelectByBaseDataTypeAndCode("005", model.FundType);
                if (dataModel != null)
                {
                    labFundTypeInfo2.Text = dataModel.DataName;
                }
                labFunSubNameInfo2.Text = model.FunctionSubjectName;
                labEconomySubjectInfo2.Text = "";
                // The purchase project name is resolved by PurProCode through a separate query. If
                // it returns no rows, the label keeps its designer text.
                ZENROVIA.Financial.Bll.PurProBll purProBll = new ZENROVIA.Financial.Bll.PurProBll();
                ZENROVIA.Financial.Model.PurProModel purProModel = new ZENROVIA.Financial.Model.PurProModel();
                purProModel.PurProId = model.PurProCode;
                DataTable purProDt = purProBll.SelectPurProDataByConditon(purProModel);
                if (purProDt != null && purProDt.Rows.Count > 0 ) 
                {
                    labPurProInfo2.Text = purProDt.Rows[0]["PUR_PRO_NAME"].ToString();
                }
                // These amounts get the same empty-to-"0" rule and summing as the left column, so
                // the two totals are computed the same way.
                labGoodsInfo2.Text = model.GoodsType.ToString();
                labProjectInfo2.Text = model.ProjectType.ToString();
                labServerInfo2.Text = model.ServiceType.ToString();
                labUsableGoodsInfo2.Text = model.UsableGoodsType.ToString();
                labUsableProjectInfo2.Text = model.UsableProjectType.ToString();
                labUsableServerInfo2.Text = model.UsableServiceType.ToString();
                if (labGoodsInfo2.Text == "")
                {
                    labGoodsInfo2.Text = "0";
                }
                if (labProjectInfo2.Text == "")
                {
                    labProjectInfo2.Text = "0";
                }
                if (labServerInfo2.Text == "")
                {
                    labServerInfo2.Text = "0";
                }
                labBudgetSumInfo2.Text = (double.Parse(labGoodsInfo2.Text) + double.Parse(labProjectInfo2.Text) + double.Parse(labServerInfo2.Text)).ToString();
                if (labUsableGoodsInfo2.Text == "")
                {
                    labUsableGoodsInfo2.Text = "0";
                }
                if (labUsableProjectInfo2.Text == "")
                {
                    labUsableProjectInfo2.Text = "0";
                }
                if (labUsableServerInfo2.Text == "")
                {
                    labUsableServerInfo2.Text = "0";
                }
                labUsableAmountInfo2.Text = (double.Parse(labUsableGoodsInfo2.Text) + double.Parse(labUsableProjectInfo2.Text) + double.Parse(labUsableServerInfo2.Text)).ToString();
            }
            else
            {
                // With no matching record, every right label is emptied. Left amounts are always
                // at least "0", so in this case all amount labels turn red, as does any other left
                // label with non-empty text.
                labIndicatorTypeInfo2.Text = "";
                labIndicatorNoInfo2.Text = "";
                labIndicatorSourceInfo2.Text = "";
                labExpensesTypeInfo2.Text = "";
                labSecurityLevelTypeInfo2.Text = "";
                labFundTypeInfo2.Text = "";
                labFunSubNameInfo2.Text = "";
                labPurProInfo2.Text = "";
                labGoodsInfo2.Text = "";
                labProjectInfo2.Text = "";
                labServerInfo2.Text = "";
                labBudgetSumInfo2.Text = "";
                labUsableGoodsInfo2.Text = "";
                labUsableProjectInfo2.Text = "";
                labUsableServerInfo2.Text = "";
                labUsableAmountInfo2.Text = "";
                labEconomySubjectInfo2.Text = "";
            }
            #endregion

            #region 一上预算数和二上预算数对比
            // This must run after both columns are filled. It uses plain ordinal string
            // comparison, so "70" and "70.0" count as different. The indicator type pair is not
            // compared.
            this.TextCompare(labIndicatorSourceInfo, labIndicatorSourceInfo2);
            this.TextCompare(labSecurityLevelTypeInfo, labSecurityLevelTypeInfo2);
            this.TextCompare(labFunSubNameInfo, labFunSubNameInfo2);
            this.TextCompare(labIndicatorNoInfo, labIndicatorNoInfo2);
            this.TextCompare(labExpensesTypeInfo, labExpensesTypeInfo2);
            this.TextCompare(labFundTypeInfo, labFundTypeInfo2);
            this.TextCompare(labPurProInfo, labPurProInfo2);
            this.TextCompare(labUsableGoodsInfo, labUsableGoodsInfo2);
            this.TextCompare(labUsableProjectInfo, labUsableProjectInfo2);
            this.TextCompare(labUsableServerInfo, labUsableServerInfo2);
            this.TextCompare(labUsableAmountInfo, labUsableAmountInfo2);
            this.TextCompare(labGoodsInfo, labGoodsInfo2);
            this.TextCompare(labProjectInfo, labProjectInfo2);
            this.TextCompare(labServerInfo, labServerInfo2);
            this.TextCompare(labBudgetSumInfo, labBudgetSumInfo2);
            this.TextCompare(labEconomySubjectInfo, labEconomySubjectInfo2);
            #endregion
        }
        /// <summary>
        /// 比较一本预算和二本预算不同点
        /// </summary>
        /// <param name="lab"></param>
        /// <param name="lab2"></param>
        private void TextCompare(DevExpress.XtraEditors.LabelControl lab, DevExpress.XtraEditors.LabelControl lab2)
        {
            // Only the left label is recolored, and a match never resets the color, so a label
            // already red stays red.
            if (lab.Text != lab2.Text)
            {
                lab.ForeColor = System.Drawing.Color.Red;
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // This closes the whole form that hosts the control, not just the control. ParentForm
            // is null when the control is not placed on a form.
            this.ParentForm.Close();
        }

    }
}
