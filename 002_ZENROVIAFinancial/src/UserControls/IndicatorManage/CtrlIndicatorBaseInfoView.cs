/*
 * Fills a read-only view of one budget indicator row: labels are set from the row's columns, coded
 * fields are turned into display names through BaseDataBll lookups, and the three purchase amounts
 * and their usable counterparts are summed into totals. The same load decides which buttons are
 * live: the comparison button depends on the indicator type, and the cancel button depends on
 * whether every amount still equals its usable amount. The grid lists the budget's attachments,
 * and clicking view copies the chosen file into the temp directory and opens it. The cancel
 * handler sets the stored budget's DataSign to "0" after a confirmation.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Data;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.ImpExp;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using System.Diagnostics;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Forms.Common;
namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    /// <summary>
    /// <description>预算指标基础信息信息查看UC</description>
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlIndicatorBaseInfoView : UserControl
    {
        /// <summary>
        /// Attachment rows bound to the grid; the view handler reads the focused row of this table.
        /// </summary>
        private DataTable dtT2AttachFile;
        /// <summary>
        /// Kept only for the compare and cancel handlers, so it is set after LoadingData, which
        /// works from its own parameter.
        /// </summary>
        private DataRowView _dateRowBaseInfo;
        public CtrlIndicatorBaseInfoView(DataRowView dr)
        {
            InitializeComponent();
            LoadingData(dr);
            _dateRowBaseInfo = dr;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="dr"></param>
        private void LoadingData(DataRowView dr)
        {
            labDeptNameInfo.Text = dr["UNIT_NAME"].ToString();   //单位名称

            BaseDataBll bdb = new BaseDataBll();    //中文名
            BaseDataModel bdm = new BaseDataModel();
            // Each lookup passes a base-data type code plus the row's stored code, and the label
            // shows the returned DataName.
            bdm = bdb.SelectByBaseDataTypeAndCode("001", dr["BUDGET_TYPE"].ToString());       //预算指标类型
            this.labIndicatorTypeInfo.Text = bdm.DataName;

            labIndicatorNoInfo.Text = dr["INDEX_FILE_CODE"].ToString();   //预算指标文号

            bdm = bdb.SelectByBaseDataTypeAndCode("003", dr["BUDGET_SOURDE"].ToString());   //预算来源
            this.labIndicatorSourceInfo.Text = bdm.DataName;            

            bdm = bdb.SelectByBaseDataTypeAndCode("002",dr["PAY_KIND"].ToString());//增减类型
            this.labExpensesTypeInfo.Text = bdm.DataName;

            // Only this lookup and the one for SELF_BUDGET_TYPE guard against a null model or a
            // DBNull name, showing an empty label instead.
            BaseDataModel bdm4 = bdb.SelectByBaseDataTypeAndCode("004", dr["SECURITY_LEVEL_TYPE"].ToString());//密级
            this.labSecurityLevelTypeInfo.Text = (bdm4 == null ? "" : (ObjectExtra.IsNullOrDBNull(bdm4.DataName) ? "" : bdm4.DataName));            

            bdm = bdb.SelectByBaseDataTypeAndCode("005", dr["FUND_TYPE"].ToString());//资金性质
            this.labFundTypeInfo.Text = bdm.DataName;

            this.labFunSubNameInfo.Text = dr["FUNCTION_SUBJECT_NAME"].ToString();//功能科目
            // GPMS_YEAR is read as a date and only its year part is shown.
            this.labYear.Text = Convert.ToDateTime(dr["GPMS_YEAR"]).Year.ToString();//年度
            this.labPurProCodeInfo.Text = dr["PUR_PRO_CODE"].ToString();//集成项目编码
            this.labFunSubCodeInfo.Text = dr["FUNCTION_SUBJECT"].ToString();//功能科目编码

            BaseDataModel bdmT = bdb.SelectByBaseDataTypeAndCode("034", dr["SELF_BUDGET_TYPE"].ToString());//来源类型
            this.labelControl5.Text = (bdmT == null ? "" : (ObjectExtra.IsNullOrDBNull(bdmT.DataName) ? "" : bdmT.DataName)); 
            this.labPurProInfo.Text = dr["PUR_PRO_NAME"].ToString();  //集成采购项目
            this.labGoodsInfo.Text = dr["GOODS_TYPE"].ToString();  //货物类金额
            this.labProjectInfo.Text = dr["PROJECT_TYPE"].ToString();  //工程类金额
            this.labServerInfo.Text = dr["SERVICE_TYPE"].ToString();   //服务类金额      
            this.labUsableGoodsInfo.Text = dr["USABLE_GOODS_TYPE"].ToString();  //可用货物类金额
            this.labUsableProjectInfo.Text = dr["USABLE_PROJECT_TYPE"].ToString();   //可用工程类金额
            this.labUsableServerInfo.Text = dr["USABLE_SERVICE_TYPE"].ToString();  //可用服务类金额        

            //金额
            if (this.labGoodsInfo.Text == "")   //货物类
            {
                this.labGoodsInfo.Text = "0";
            }
            if (this.labProjectInfo.Text == "")   //工程类
            {
                this.labProjectInfo.Text = "0";
            }
            if (this.labServerInfo.Text == "")   //服务类
            {
                this.labServerInfo.Text = "0";
            }
            // Total is the sum of the three shown amounts, for example 50 + 20 + 30 giving "100";
            // a label left as "" would make Parse throw.
            this.labBudgetSumInfo.Text = (double.Parse(this.labGoodsInfo.Text) + double.Parse(this.labProjectInfo.Text) + double.Parse(this.labServerInfo.Text)).ToString();

            if (this.labUsableGoodsInfo.Text == "")   //可用货物类
            {
                this.labUsableGoodsInfo.Text = "0";
            }
            if (this.labUsableProjectInfo.Text == "")   //可用工程类
            {
                this.labUsableProjectInfo.Text = "0";
            }
            if (this.labUsableServerInfo.Text == "")   //可用服务类
            {
                this.labUsableServerInfo.Text = "0";
            }
            // Remaining usable total is built the same way from the three usable amounts.
            this.labUsableAmountInfo.Text = (double.Parse(this.labUsableGoodsInfo.Text) + double.Parse(this.labUsableProjectInfo.Text) + double.Parse(this.labUsableServerInfo.Text)).ToString();

            // The designer starts this button disabled; it is enabled when the looked-up type name
            // matches, and the code check after it runs last, so "zblx002" keeps it disabled even
            // then.
            if (this.labIndicatorTypeInfo.Text == "预算数")    //预算指标类型
            {
                this.btnCompare.Enabled = true;
            }
            if (dr["BUDGET_TYPE"].ToString() == "zblx002")
            {
                this.btnCompare.Enabled = false;
            }

            // 明细    
            T2AttachFilesBll bll02 = new T2AttachFilesBll();
            // Attachments are fetched by the row's BUDGET_CODE.
            dtT2AttachFile = bll02.SelectAllByApplyInfoId(dr["BUDGET_CODE"].ToString(), null);
            this.gdcGroupList.DataSource = dtT2AttachFile;
            // Widths are fitted only after the table is bound, since fitting measures the loaded
            // rows.
            gdvGroupList.BestFitColumns();

            //是否可以注销
            bool b = true;
            // Cancelling is allowed only while nothing has been used: each category's amount text
            // must equal its usable text after trimming, and so must the two totals. The
            // comparison is on text, so "50" and "50.0" count as different.
            if (!this.labGoodsInfo.Text.Trim().ToString().Equals(this.labUsableGoodsInfo.Text.Trim().ToString()))
            {
                b = false;
            }
            if (!this.labProjectInfo.Text.Trim().ToString().Equals(this.labUsableProjectInfo.Text.Trim().ToString()))
            {
                b = false;
            }
            if (!this.labServerInfo.Text.Trim().ToString().Equals(this.labUsableServerInfo.Text.Trim().ToString()))
            {
                b = false;
            }
            if (!this.labBudgetSumInfo.Text.Trim().ToString().Equals(this.labUsableAmountInfo.Text.Trim().ToString()))
            {
                b = false;
            }

            this.btnCancel.Enabled = b;
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Closes the hosting form, not only this control.
            ParentForm.Close();
        }

        /// <summary>
        /// 年度预算数与二上预算数对比
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCompare_Click(object sender, EventArgs e)
        {
            // The comparison control gets the same row this view was built from.
            CtrlIndicatorBaseInfoCompare ctimc = new CtrlIndicatorBaseInfoCompare(_dateRowBaseInfo);

            FrmContainer frm = new FrmContainer(ctimc, "");
            frm.Text = "对比预算信息";
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            // Modal with this control as owner, so the view is blocked until the comparison
            // closes.
            frm.ShowDialog(this);  //弹出方法
        }

        /// <summary>
        /// 查看文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnView_Click(object sender, EventArgs e)
        {
            // The hyperlink editor lives inside the grid, so the row to open is taken from the
            // grid's focus.
            ClickViewDetailInfo(gdvGroupList.GetFocusedDataRow());
        }
        
        /// <summary>
        /// 点击查看明细信息
        /// </summary>
        /// <param name="dr"></param>
        private void ClickViewDetailInfo(DataRow dr)
        {
        
            // Relative path is the application code folder joined with the stored FILE_PATH; both
            // search roots below are prefixed to it by plain concatenation.
            string path = Path.Combine(dr["APP_INFO_CODE"].ToString(), dr["FILE_PATH"].ToString()).Replace("/", "/");

            FileInfo fTemp = new FileInfo(SysConfig.GetTempDirPath() + path);
            FileInfo fSalt = new FileInfo(SysConfig.GetPurPlanSALT() + path);
            string pathTemp = "";
            // The temp directory is searched first and the GetPurPlanSALT directory second; the
            // first hit wins.
            if (fTemp.Exists)
            {
                pathTemp = SysConfig.GetTempDirPath() + path;
            }
            else if (fSalt.Exists)
            { 
                pathTemp = SysConfig.GetPurPlanSALT() + path;
            }
            else
            {
                SysMessageBox.ShowInformation("未找到该附件");
            }
      
      
            // An empty path means neither location had the file, and the message above has already
            // been shown.
            if (!pathTemp.Equals(""))
            {
                // The copy is named from FILE_NAME and SUFFIX_NAME, so the extension decides which
                // program opens it.
                string name = SysConfig.GetTempDirPath() + dr["FILE_NAME"].ToString()+"."+ dr["SUFFIX_NAME"].ToString();
                       // Overwrite is true, so opening the same attachment again replaces the
                       // earlier copy, unless that copy is still locked, in which case it is opened as is.
                       try
                       {
                           File.Copy(pathTemp, name, true); //拷贝临时文件
                       }
                       catch (IOException)
                       {
                           if (!File.Exists(name)) throw;
                       }

                    // Opens the copy with the program registered for its extension.
                    Process.Start(name);
            }

        }

        /// <summary>
        /// 注销预算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes.
            DialogResult dr = ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowQuestion("是否确定注销该预算？(该操作无法恢复)");
            if (dr == DialogResult.Yes)
            {
                BudgetInfoBll biBll = new BudgetInfoBll();
                string strBudget_Code = _dateRowBaseInfo.Row["BUDGET_CODE"].ToString();
                // The record is reloaded by its primary key, so the update starts from stored data
                // rather than from the displayed row.
                BudgetInfoModel biModel = biBll.SelectOneByPrimary(strBudget_Code);

                // The record is kept and only its DataSign is set to "0".
                biModel.DataSign = "0";//将数据状态修改为：0
                bool flag = biBll.Update(biModel);
                if (flag)
                {
                    SysMessageBox.ShowInformation("注销成功！");
                    // Setting DialogResult on the hosting form passes No back to whoever opened it
                    // and, when that form was shown with ShowDialog, closes it.
                    ParentForm.DialogResult = DialogResult.No;
                }
                else
                {
                    SysMessageBox.ShowInformation("注销失败！");
                }
            }


        }

        /// <summary>
        /// 判断是否可以注销
        /// </summary>
        /// <returns></returns>
        private bool checkedCancel()
        { 
            return true;
        
        }
    }
}
