/*
 * Edits a single budget indicator in one of four modes: add, update, view or audit check. It also
 * keeps a list of attachments and splits purchase amounts into goods, project and service. The
 * host constructs the control with a mode, fills ValueList with the selected row's fields by fixed
 * index where needed, and shows it. The Load handler then binds the combos and popup trees, copies
 * the row into the editors, works out how much of each category is already used, and loads the
 * stored attachments for budgetCode. Uploads are copied into a temp folder and kept as Added rows
 * of dtT2AttachFile, and removals are tracked through row states and deletedT2AttachFiles, so
 * nothing reaches the database before Save. Save validates the form, then inserts or updates the
 * budget record with a budget-adjustment record and copies attachments under both keys, or in
 * Check mode writes an audit record, before ensuring a department-year record and closing the
 * host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Plover.Forms.MessageBox;
using System.IO;
using System.Diagnostics;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Properties;


namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    [ToolboxItem(false)]
    public partial class CtrlIndicatorBaseInfo : UserControl
    {
        //新增预算时 为0  编辑修改时为 1

        public List<string> ValueList = new List<string>();
        /// <summary>
        /// Amount already used per category, taken at load as the original amount minus the usable
        /// amount from the passed row; it stays 0.0 in Add mode. Example: goods 1000 with 600
        /// usable gives usedGoods 400, and BudgetSum then refuses a goods amount below 400.
        /// </summary>
        private double usedGoods = 0.0;
        private double usedProject = 0.0;
        private double usedService = 0.0;
        /// <summary>
        /// Sum of the three used amounts; BudgetSum subtracts it from the purchase total to get the
        /// remaining usable total in the modes that load an existing row.
        /// </summary>
        private double usedAmount = 0.0;
        /// <summary>
        /// Key that attachments are filed under, both as the temp subfolder name and as
        /// AppInfoCode. It comes from ValueList[1] in Update, View and Check; otherwise it is a new
        /// 32-character GUID, created on first need whenever it is still null.
        /// </summary>
        String budgetCode;
        private BudgetInfoBll _budgetInfoBll;
        /// <summary>
        /// Mode fixed at construction. FirstLoadingData and btnReset branch on it, while btnSave
        /// branches on the group caption that FirstLoadingData sets from it.
        /// </summary>
        private OperEnum pOper;
        private string m_FunSubName;
        private string m_EcoSubName;
        /// <summary>
        /// Course list shared by PopupControlBind and the recursive BindFunSubNameTree; it must
        /// hold the right list before each tree is built, because the builder reads this field
        /// rather than a parameter.
        /// </summary>
        private List<CourseInfoModel> _courseInfoModel;
        /// <summary>
        /// Reset to false at each load and set to true whenever a node in either popup tree is
        /// expanded or collapsed.
        /// </summary>
        private bool m_Flag;

        /// <summary>
        /// Stays null until a load finds at least one stored attachment. simpleButton2 adds to it
        /// only for rows that came from storage, and such rows exist only in that case.
        /// </summary>
        List<string> deletedT2AttachFiles = null;//已存在并删除的文件id
        /// <summary>
        /// Grid data source: rows loaded from storage plus rows added by uploads. Its row states
        /// (Unchanged, Added, Deleted) are what btnSave reads to decide which files to insert, copy
        /// or remove.
        /// </summary>
        DataTable dtT2AttachFile;//列表

        /// <summary>
        /// Only records the mode; combos, trees and ValueList values are applied in the Load
        /// handler. A caller can therefore fill ValueList after construction, as long as it does so
        /// before the control is shown.
        /// </summary>
        public CtrlIndicatorBaseInfo(OperEnum oper)
        {
            InitializeComponent();

            this.pOper = oper;
        }

        /// <summary>
        /// Fills the audit fields with the current user and today's date, then binds every
        /// dictionary-backed combo through ImageComboBoxEditHelper. It must run before
        /// PopupControlBind, which reads the year this method selects.
        /// </summary>
        private void ImgCboBind()
        {
            txtAuditor.Text = SysParam.CurrentUser.OperatorName;
            txtAuditDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            ImageComboBoxEditHelper.BindData(imgCboIndicatorSource, "003", 1);
            ImageComboBoxEditHelper.BindData(imgCboExpensesType, "002", 1);
            ImageComboBoxEditHelper.BindData(imgCboIndicatorSelfType, "034", 1);
            ImageComboBoxEditHelper.BindData(imgCboSecurityLevelType, "004", 1);
            ImageComboBoxEditHelper.BindData(imgcbolblIsPass, "YESNO", 1);
            // Preselects the second entry of each list as it stands at this point; the indicator
            // type list is rebuilt again further down.
            imgCboIndicatorType.SelectedIndex = 1;
            imgCboSecurityLevelType.SelectedIndex = 1;
            ImageComboBoxEditHelper.BindData(imgCboFundType, "005", 1);
            // Keeps only the first four fund types. With six items the loop removes index 5 and
            // then index 4 and stops before index 3; walking downward keeps the indexes not yet
            // visited valid while items are removed.
            if (imgCboFundType.Properties.Items.Count > 3)
            {
                for (int i = imgCboFundType.Properties.Items.Count - 1; i > 3; i--)
                {
                    imgCboFundType.Properties.Items.Remove(imgCboFundType.Properties.Items[i]);
                }
            }
            ImageComboBoxEditHelper.BindData(imgCboSubBudgetType, "006", 1);
            ImageComboBoxEditHelper.BindData(imgCboPurPro2, "037", 2);
            // Offers exactly three years (previous, current and next), with the year text as both
            // caption and value. SelectItemByValue can then match a year string such as the one
            // derived from ValueList[21].
            imgCboYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem((DateTime.Now.Year - 1).ToString(), (DateTime.Now.Year - 1).ToString()));
            imgCboYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(DateTime.Now.Year.ToString(), DateTime.Now.Year.ToString()));
            imgCboYear.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem((DateTime.Now.Year + 1).ToString(), (DateTime.Now.Year + 1).ToString()));
            // Selects the current year; through imgCboYear_SelectedIndexChanged this also rebuilds
            // the indicator type list for that year.
            imgCboYear.SelectedIndex = 1;
            ImageComboBoxEditHelper.BindData(imgCboIndicatorType, "001", 1);
            BudgetInfoBll budgetInfoBll = new BudgetInfoBll();
            // Parsing the year text as an integer holds because every year item is built from
            // DateTime.Year. Depending on the returned state, the indicator type list loses two
            // entries, one entry or none; imgCboYear_SelectedIndexChanged repeats the same pruning
            // whenever the year changes.
            string budgetState = budgetInfoBll.SelectBudgetStateByYear(int.Parse(imgCboYear.Text.ToString()));
            if (budgetState.Equals("2"))
            {
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgCboIndicatorType, "zblx002");
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgCboIndicatorType, "zblx003");
            }
            else if (budgetState.Equals("1"))
            {
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgCboIndicatorType, "zblx003");
            }
        }

        /// <summary>
        /// Loads the stored attachment rows for budgetCode into the grid, creating a new key first
        /// if none exists, so a brand-new record starts from whatever is filed under a fresh key.
        /// </summary>
        private void LoadT2AttachFiles()
        {
            T2AttachFilesBll t2AttachFilesBll = new T2AttachFilesBll();

            if (budgetCode == null)
                budgetCode = Guid.NewGuid().ToString("N");

            dtT2AttachFile = t2AttachFilesBll.SelectAllByApplyInfoId(budgetCode, null);
            // The grid's check column is bound to _chk, which the stored table does not have;
            // adding the column here lets simpleButton2 find the ticked rows.
            dtT2AttachFile.Columns.Add("_chk", typeof(bool));//这个是给删除的  当前datagridview没有， 
            gdcGroupList.DataSource = dtT2AttachFile;
            gdvGroupList.BestFitColumns();
            // Creates the deletion list only when stored rows exist, because only stored rows are
            // ever recorded in it.
            if (dtT2AttachFile.Rows.Count > 0)
            {
                deletedT2AttachFiles = new List<string>();
            }
        }

        /// <summary>
        /// Recomputes the purchase total from the goods, project and service boxes and refreshes
        /// the usable boxes. In Add mode the usable boxes are disabled and simply mirror the
        /// entered amounts. In the other modes they are enabled and read-only, and each becomes the
        /// entered amount minus the used amount; an amount below what is already used is refused.
        /// </summary>
        private void BudgetSum()
        {
            // Empty boxes become "0" so the three values can be parsed and added. Example: 1000,
            // empty and 250 give a purchase total of 1250.
            if (txtGoods.MoneyText == "")
            {
                txtGoods.MoneyText = "0";
            }
            if (txtProject.MoneyText == "")
            {
                txtProject.MoneyText = "0";
            }
            if (txtService.MoneyText == "")
            {
                txtService.MoneyText = "0";
            }
            txtBudgetSum.MoneyText = (double.Parse(txtGoods.MoneyText) + double.Parse(txtProject.MoneyText) + double.Parse(txtService.MoneyText)).ToString();

            // Zeros are turned back into empty text afterwards, so unused categories display blank
            // rather than 0.
            if (txtGoods.MoneyText == "0")
            {
                txtGoods.MoneyText = "";
            }
            if (txtProject.MoneyText == "0")
            {
                txtProject.MoneyText = "";
            }
            if (txtService.MoneyText == "0")
            {
                txtService.MoneyText = "";
            }
            //在后面的地方还会用到校验，所以在这里进行区分
            if (!txtUsableGoods.Enabled)
            {
                txtUsableGoods.MoneyText = txtGoods.MoneyText;
            }
            if (!txtUsableProject.Enabled)
            {
                txtUsableProject.MoneyText = txtProject.MoneyText;
            }
            if (!txtUsableService.Enabled)
            {
                txtUsableService.MoneyText = txtService.MoneyText;
            }
            // The usable total follows the goods box's Enabled state, because FirstLoadingData
            // enables or disables all four usable boxes together.
            if (!txtUsableGoods.Enabled)
            {
                txtUsableAmount.MoneyText = txtBudgetSum.MoneyText;
            }
            // Read-only usable boxes mark the modes where usedGoods is known. Example: goods 900
            // with usedGoods 400 shows 500 usable. Goods 300 would go negative, so the box is
            // reset to 400 and focused, and the method stops before the later categories and the
            // total are refreshed.
            if (txtUsableGoods.ReadOnly)
            {
                if (double.Parse(txtGoods.MoneyText) - usedGoods < 0)
                {
                    SysMessageBox.ShowInformation("可使用货物金额不足");
                    txtGoods.MoneyText = usedGoods.ToString();
                    txtGoods.Focus();
                    return;
                }
                else
                {
                    txtUsableGoods.MoneyText = (double.Parse(txtGoods.MoneyText) - usedGoods).ToString();
                }
            }
            if (txtUsableProject.ReadOnly)
            {
                if (double.Parse(txtProject.MoneyText) - usedProject < 0)
                {
                    SysMessageBox.ShowInformation("可使用工程金额不足");
                    txtProject.MoneyText = usedProject.ToString();
                    txtProject.Focus();
                    return;
                }
                else
                {
                    txtUsableProject.MoneyText = (double.Parse(txtProject.MoneyText) - usedProject).ToString();
                }
            }
            if (txtUsableService.ReadOnly)
            {
                if (double.Parse(txtService.MoneyText) - usedService < 0)
                {
                    SysMessageBox.ShowInformation("可使用服务金额不足");
                    txtService.MoneyText = usedService.ToString();
                    txtService.Focus();
                    return;
                }
                else
                {
                    txtUsableService.MoneyText = (double.Parse(txtService.MoneyText) - usedService).ToString();
                }
            }
            // Remaining usable total is the purchase total minus usedAmount; for example, 1250
            // minus 400 gives 850. Unlike the single categories, it is not checked for going
            // negative.
            if (txtUsableAmount.ReadOnly)
            {
                //判断可用金额合计的问题
                txtUsableAmount.MoneyText = (double.Parse(txtBudgetSum.MoneyText) - usedAmount).ToString();
            }
        }

        /// <summary>
        /// Builds the form for the current mode. It binds the combos and trees and shows the
        /// current unit's name. In Update, View and Check it copies the passed row out of ValueList
        /// by fixed index, and in every mode it finally loads the attachments. It is called by the
        /// Load handler and by Reset in Update mode.
        /// </summary>
        private void FirstLoadingData()
        {
            m_Flag = false;
            ImgCboBind();
            PopupControlBind();
            txtDeptName.Text = SysParam.CurrentPurchaseUnit.UnitName;
            if (pOper == OperEnum.Update)
            {
                gpcIndicatorBaseInfo.Text = "编辑预算指标信息";

                // In Update, View and Check the caller must fill ValueList with at least 33
                // entries, because index 32 is read below. Index 21 must hold the budget year's date
                // as the row printed it; its year is read back whatever the culture's date format.
                budgetCode = ValueList[1].Trim();
                txtDeptName.Text = ValueList[3].Trim();
                // The year is selected before the indicator type because selecting a year rebuilds
                // the indicator type list and clears its read-only flag. Reversing the order would
                // lose the indicator type selection and undo the lock applied further down.
                ImageComboBoxEditHelper.SelectItemByValue(imgCboYear, DateTime.Parse(ValueList[21]).Year.ToString());
                ImageComboBoxEditHelper.SelectItemByValue(imgCboIndicatorType, ValueList[11]);
                txtIndicatorNo.Text = ValueList[0].Trim();
                ImageComboBoxEditHelper.SelectItemByValue(imgCboIndicatorSource, ValueList[9]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboExpensesType, ValueList[8]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboSecurityLevelType, ValueList[2]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboFundType, ValueList[10]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboSubBudgetType, ValueList[12].Trim());
                ImageComboBoxEditHelper.SelectItemByValue(imgCboIndicatorSelfType, ValueList[29].Trim());
                textEdit2.Text = ValueList[7].Trim();
                textEdit3.Text = ValueList[4].Trim();
                textEdit1.Text = ValueList[5].Trim();
                txtPurPro.Text = ValueList[28].Trim();
                txtBudgetInfoSum.MoneyText = ValueList[13].Trim();
                txtGoods.MoneyText = ValueList[14].Trim();
                txtProject.MoneyText = ValueList[15].Trim();
                txtService.MoneyText = ValueList[16].Trim();
                txtUsableGoods.MoneyText = ValueList[24].Trim();
                txtUsableProject.MoneyText = ValueList[25].Trim();
                txtUsableService.MoneyText = ValueList[26].Trim();
                // Used amount per category is the original amount minus the usable amount as
                // received; goods 1000 with 600 usable gives 400. These parses throw on text that
                // is not a number, so indexes 14 to 16 and 24 to 26 must hold numeric strings.
                usedGoods = double.Parse(ValueList[14].Trim()) - double.Parse(ValueList[24].Trim());
                usedProject = double.Parse(ValueList[15].Trim()) - double.Parse(ValueList[25].Trim());
                usedService = double.Parse(ValueList[16].Trim()) - double.Parse(ValueList[26].Trim());
                usedAmount = usedGoods + usedProject + usedService;
                // Enabling the usable boxes while making them read-only switches BudgetSum from
                // mirroring the entered amounts to subtracting the used amounts.
                txtUsableAmount.Enabled = true;
                txtUsableGoods.Enabled = true;
                txtUsableProject.Enabled = true;
                txtUsableService.Enabled = true;
                txtUsableGoods.ReadOnly = true;
                txtUsableProject.ReadOnly = true;
                txtUsableService.ReadOnly = true;
                txtUsableAmount.ReadOnly = true;
                txtBudgetCode.Text = ValueList[31].Trim();
                ImageComboBoxEditHelper.SelectItemByValue(imgCboPurPro2, ValueList[32]);

                // When ValueList[19] is anything other than "0", the manual budget type is locked.
                // The indicator type is locked as well, unless its first entry is the one
                // selected.
                if (!ValueList[19].ToString().Equals("0"))
                {
                    if (imgCboIndicatorType.SelectedIndex != 0)
                    {
                        imgCboIndicatorType.Properties.ReadOnly = true;
                    }
                    imgCboIndicatorSelfType.Properties.ReadOnly = true;
                }
                // Runs once so the purchase total and the usable amounts reflect the loaded
                // values.
                BudgetSum();
            }
            else if (pOper == OperEnum.Add)
            {
                gpcIndicatorBaseInfo.Text = "增加预算指标信息";  //具体的添加到数据库的实体T3_BUDGET_INFO 在button中
                // A key is created here so that uploads made before saving are filed under the
                // same code that btnSave later gives the new record.
                budgetCode = System.Guid.NewGuid().ToString("N");
            }
            else if (pOper == OperEnum.View)
            {
                // View loads exactly like Update, then makes every editor read-only and hides both
                // the upload panel and the Save/Cancel/Reset bar, so nothing can be saved from
                // this mode.
                gpcIndicatorBaseInfo.Text = "预算指标信息";
                budgetCode = ValueList[1].Trim();
                txtDeptName.Text = ValueList[3].Trim();
                ImageComboBoxEditHelper.SelectItemByValue(imgCboYear, DateTime.Parse(ValueList[21]).Year.ToString());
                ImageComboBoxEditHelper.SelectItemByValue(imgCboIndicatorType, ValueList[11]);
                txtIndicatorNo.Text = ValueList[0].Trim();
                ImageComboBoxEditHelper.SelectItemByValue(imgCboIndicatorSource, ValueList[9]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboExpensesType, ValueList[8]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboSecurityLevelType, ValueList[2]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboFundType, ValueList[10]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboSubBudgetType, ValueList[12].Trim());
                ImageComboBoxEditHelper.SelectItemByValue(imgCboIndicatorSelfType, ValueList[29].Trim());
                textEdit2.Text = ValueList[7].Trim();
                textEdit3.Text = ValueList[4].Trim();
                textEdit1.Text = ValueList[5].Trim();
                txtPurPro.Text = ValueList[28].Trim();
                txtBudgetInfoSum.MoneyText = ValueList[13].Trim();
                txtGoods.MoneyText = ValueList[14].Trim();
                txtProject.MoneyText = ValueList[15].Trim();
                txtService.MoneyText = ValueList[16].Trim();
                txtUsableGoods.MoneyText = ValueList[24].Trim();
                txtUsableProject.MoneyText = ValueList[25].Trim();
                txtUsableService.MoneyText = ValueList[26].Trim();
                usedGoods = double.Parse(ValueList[14].Trim()) - double.Parse(ValueList[24].Trim());
                usedProject = double.Parse(ValueList[15].Trim()) - double.Parse(ValueList[25].Trim());
                usedService = double.Parse(ValueList[16].Trim()) - double.Parse(ValueList[26].Trim());
                usedAmount = usedGoods + usedProject + usedService;
                txtUsableAmount.Enabled = true;
                txtUsableGoods.Enabled = true;
                txtUsableProject.Enabled = true;
                txtUsableService.Enabled = true;
                txtUsableGoods.ReadOnly = true;
                txtUsableProject.ReadOnly = true;
                txtUsableService.ReadOnly = true;
                txtUsableAmount.ReadOnly = true;

                txtBudgetCode.Text = ValueList[31].Trim();
                ImageComboBoxEditHelper.SelectItemByValue(imgCboPurPro2, ValueList[32]);
                imgCboIndicatorType.Properties.ReadOnly = true;
                txtGoods.ReadOnly = true;
                txtProject.ReadOnly = true;
                txtService.ReadOnly = true;
                txtBudgetInfoSum.ReadOnly = true;
                txtIndicatorNo.Properties.ReadOnly = true;
                txtBudgetCode.Properties.ReadOnly = true;
                imgCboIndicatorSource.Properties.ReadOnly = true;
                imgCboExpensesType.Properties.ReadOnly = true;
                imgCboFundType.Properties.ReadOnly = true;
                imgCboYear.Properties.ReadOnly = true;
                txtPurPro.Properties.ReadOnly = true;
                imgCboPurPro2.Properties.ReadOnly = true;
                imgCboIndicatorSelfType.Properties.ReadOnly = true;
                textEdit2.Properties.ReadOnly = true;
                textEdit3.Properties.ReadOnly = true;
                textEdit1.Properties.ReadOnly = true;
                imgCboSubBudgetType.Properties.ReadOnly = true;

                // Hiding panel2 removes the Save, Cancel and Reset buttons together.
                panel1.Visible = false;
                panel2.Visible = false;
                BudgetSum();
            }
            else if (pOper == OperEnum.Check)
            {
                // Check loads like View but keeps the button bar, shows the audit panel, hides
                // Reset and relabels Save as the audit action. Because of this caption, btnSave
                // takes its audit branch.
                gpcIndicatorBaseInfo.Text = "预算指标信息审核";
                budgetCode = ValueList[1].Trim();
                txtDeptName.Text = ValueList[3].Trim();
                ImageComboBoxEditHelper.SelectItemByValue(imgCboYear, DateTime.Parse(ValueList[21]).Year.ToString());
                ImageComboBoxEditHelper.SelectItemByValue(imgCboIndicatorType, ValueList[11]);
                txtIndicatorNo.Text = ValueList[0].Trim();
                ImageComboBoxEditHelper.SelectItemByValue(imgCboIndicatorSource, ValueList[9]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboExpensesType, ValueList[8]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboSecurityLevelType, ValueList[2]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboFundType, ValueList[10]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboSubBudgetType, ValueList[12].Trim());
                ImageComboBoxEditHelper.SelectItemByValue(imgCboIndicatorSelfType, ValueList[29].Trim());
                textEdit2.Text = ValueList[7].Trim();
                textEdit3.Text = ValueList[4].Trim();
                textEdit1.Text = ValueList[5].Trim();
                txtPurPro.Text = ValueList[28].Trim();
                txtBudgetInfoSum.MoneyText = ValueList[13].Trim();
                txtGoods.MoneyText = ValueList[14].Trim();
                txtProject.MoneyText = ValueList[15].Trim();
                txtService.MoneyText = ValueList[16].Trim();
                txtUsableGoods.MoneyText = ValueList[24].Trim();
                txtUsableProject.MoneyText = ValueList[25].Trim();
                txtUsableService.MoneyText = ValueList[26].Trim();
                usedGoods = double.Parse(ValueList[14].Trim()) - double.Parse(ValueList[24].Trim());
                usedProject = double.Parse(ValueList[15].Trim()) - double.Parse(ValueList[25].Trim());
                usedService = double.Parse(ValueList[16].Trim()) - double.Parse(ValueList[26].Trim());
                usedAmount = usedGoods + usedProject + usedService;
                txtUsableAmount.Enabled = true;
                txtUsableGoods.Enabled = true;
                txtUsableProject.Enabled = true;
                txtUsableService.Enabled = true;
                txtUsableGoods.ReadOnly = true;
                txtUsableProject.ReadOnly = true;
                txtUsableService.ReadOnly = true;
                txtUsableAmount.ReadOnly = true;

                txtBudgetCode.Text = ValueList[31].Trim();
                ImageComboBoxEditHelper.SelectItemByValue(imgCboPurPro2, ValueList[32]);
                imgCboIndicatorType.Properties.ReadOnly = true;
                txtGoods.ReadOnly = true;
                txtProject.ReadOnly = true;
                txtService.ReadOnly = true;
                txtBudgetInfoSum.ReadOnly = true;
                imgCboSubBudgetType.Properties.ReadOnly = true;
                txtIndicatorNo.Properties.ReadOnly = true;
                txtBudgetCode.Properties.ReadOnly = true;
                imgCboIndicatorSource.Properties.ReadOnly = true;
                imgCboExpensesType.Properties.ReadOnly = true;
                imgCboFundType.Properties.ReadOnly = true;
                imgCboYear.Properties.ReadOnly = true;
                txtPurPro.Properties.ReadOnly = true;
                imgCboPurPro2.Properties.ReadOnly = true;
                imgCboIndicatorSelfType.Properties.ReadOnly = true;
                textEdit2.Properties.ReadOnly = true;
                textEdit3.Properties.ReadOnly = true;
                textEdit1.Properties.ReadOnly = true;
                panel1.Visible = false;
                pcAudit.Visible = true;
                btnReset.Visible = false;
                btnSave.Text = "审核";
                BudgetSum();
            }
            // Runs in every mode after budgetCode is settled, so the grid shows the files stored
            // for the record being edited, or whatever is filed under the new key.
            LoadT2AttachFiles();
        }

        //绑定popupControlContainer数据源
        private void PopupControlBind()
        {
            // Builds both popup trees from course lists for the year currently shown: type "1" for
            // the function-subject tree and type "2" for the other tree. Each list is stored in
            // _courseInfoModel just before its tree is built, so the two calls must stay in this
            // order.
            CourseInfoBll courseInfoBll = new CourseInfoBll();
            _courseInfoModel = courseInfoBll.GetCourseInfoByTypeYear("1", imgCboYear.Text);
            BindFunSubNameTree("-1", null, tlFunSubName);
            _courseInfoModel = courseInfoBll.GetCourseInfoByTypeYear("2", imgCboYear.Text);
            BindFunSubNameTree("-1", null, tlEcoSubName);

        }

        /// <summary>
        /// Recursively appends the courses whose CourseParentId equals parentCode, starting from
        /// "-1" for the roots. Each node stores the name, then the id. Its children are the courses
        /// whose parent id equals its CourseCode, so a root with code A gets every course whose
        /// parent is A, and each of those recurses the same way.
        /// </summary>
        private void BindFunSubNameTree(string parentCode, DevExpress.XtraTreeList.Nodes.TreeListNode pNode, DevExpress.XtraTreeList.TreeList treelist)
        {
            List<CourseInfoModel> childList = null;
            childList = _courseInfoModel.FindAll(p => p.CourseParentId == parentCode);
            DevExpress.XtraTreeList.Nodes.TreeListNode child;
            foreach (CourseInfoModel courseInfo in childList)
            {
                if (pNode == null)
                {
                    child = treelist.AppendNode(new object[] { courseInfo.CourseName, courseInfo.CourseId }, null);
                }
                else
                {
                    child = pNode.TreeList.AppendNode(new object[] { courseInfo.CourseName, courseInfo.CourseId }, pNode);
                }
                BindFunSubNameTree(courseInfo.CourseCode, child, treelist);
            }
            // Expands the first root. Because this runs at every recursion level, it is repeated
            // once for each node visited.
            if (treelist.Nodes != null && treelist.Nodes.Count > 0)
            {
                treelist.Nodes[0].Expanded = true;
            }
        }
        /// <summary>
        /// Outcome of the last database write in btnSave, readable by the host after the control
        /// closes.
        /// </summary>
        bool saveResult;
        public bool SaveResult
        {
            get { return saveResult; }
            set { saveResult = value; }
        }
        /// <summary>
        /// OK after a save path completes, Cancel after btnCancel; the host form reads it once the
        /// control has closed it.
        /// </summary>
        private DialogResult controlResult;
        public DialogResult ControlResult
        {
            get { return controlResult; }
            set { controlResult = value; }
        }
        /// <summary>
        /// Validates the form, then saves in the way the group caption selects. Update writes an
        /// adjustment record and syncs attachments, Add inserts after a duplicate check, and Check
        /// writes an audit record. Every path that passes the checks and does not return early ends
        /// by ensuring a department-year record exists and closing the host.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            dxeErrorCheck.ClearErrors();
            bool _isError = false;
            // Walks every editor in the base-info group and appends each editor's text to
            // ValueList after the caller's entries. Indexes read later, such as ValueList[1],
            // therefore still point at the passed row.
            foreach (var item in gpcIndicatorBaseInfo.Controls)
            {
                // Matches the exact type, so derived editors such as the ButtonEdit for the
                // project code fall outside this branch.
                if (item.GetType().Equals(typeof(DevExpress.XtraEditors.TextEdit)))
                {
                    ValueList.Add((item as DevExpress.XtraEditors.TextEdit).Text);
                    string strName = (item as Control).Name;
                    // For project expenses, every plain text box except the budget-office code is
                    // required; for other expense types, the project name is also optional. A
                    // flagged box is made editable so the user can fill it in.
                    if (imgCboExpensesType.SelectedItem != null && imgCboExpensesType.SelectedItem.ToString() == "项目支出")
                    {
                        if ("txtBudgetCode" != strName)
                        {
                            if ((item as DevExpress.XtraEditors.TextEdit).Text == string.Empty)
                            {
                                dxeErrorCheck.SetError(item as Control, "该项为必输项。");
                                (item as DevExpress.XtraEditors.TextEdit).Properties.ReadOnly = false;
                                _isError = true;
                            }
                        }
                    }
                    else
                    {
                        if ("txtPurPro" != strName && "textEdit2" != strName && "txtBudgetCode" != strName)
                        {
                            if ((item as DevExpress.XtraEditors.TextEdit).Text == string.Empty)
                            {
                                dxeErrorCheck.SetError(item as Control, "该项为必输项。");
                                (item as DevExpress.XtraEditors.TextEdit).Properties.ReadOnly = false;
                                _isError = true;
                            }
                        }
                    }

                }
                if (item.GetType().Equals(typeof(DevExpress.XtraEditors.ImageComboBoxEdit)))
                {
                    ValueList.Add((item as DevExpress.XtraEditors.ImageComboBoxEdit).Text);
                    string strName = (item as Control).Name;
                    // The secondary project category is required only for project expenses, and it
                    // fails only on empty text.
                    if ("imgCboPurPro2" == strName)
                    {
                        if (imgCboExpensesType.SelectedItem != null && imgCboExpensesType.SelectedItem.ToString() == "项目支出")
                        {
                            if ((item as DevExpress.XtraEditors.ImageComboBoxEdit).Text.ToString().Equals(""))
                            {
                                dxeErrorCheck.SetError(item as Control, "该项为必选项。");
                                (item as DevExpress.XtraEditors.ImageComboBoxEdit).Properties.ReadOnly = false;
                                _isError = true;
                            }
                        }
                    }
                    else if ("imgCboSubBudgetType" != strName)
                    {
                        if ((item as DevExpress.XtraEditors.ImageComboBoxEdit).Text == "-选择-" ||
                        (item as DevExpress.XtraEditors.ImageComboBoxEdit).Text == "")
                        {
                            dxeErrorCheck.SetError(item as Control, "该项为必选项。");
                            (item as DevExpress.XtraEditors.ImageComboBoxEdit).Properties.ReadOnly = false;
                            _isError = true;
                        }
                    }
                    else
                    {
                        if (((item as DevExpress.XtraEditors.ImageComboBoxEdit).Text == "-选择-") &&
                        ((item as DevExpress.XtraEditors.ImageComboBoxEdit).Visible == true))
                        {
                            dxeErrorCheck.SetError(item as Control, "该项为必选项。");
                            (item as DevExpress.XtraEditors.ImageComboBoxEdit).Properties.ReadOnly = false;
                            _isError = true;
                        }
                    }

                }

            }

            // Check mode needs a pass decision, and a rejection also needs an opinion; both checks
            // return before anything is saved. YesNoEnum.No.GetHashCode() gives the enum's
            // underlying value, which is compared with the combo value as text.
            if (pOper == OperEnum.Check)
            {
                if (imgcbolblIsPass.EditValue == null || imgcbolblIsPass.EditValue == DBNull.Value)
                {
                    SysMessageBox.ShowInformation(this, "请选择是否通过。");
                    return;
                }

                if (imgcbolblIsPass.EditValue.ToString() == YesNoEnum.No.GetHashCode().ToString() && string.IsNullOrEmpty(memoAuditOpinion.Text.Trim()))
                {
                    SysMessageBox.ShowInformation(this, "审核意见不能为空。");
                    return;
                }
            }


            #region 功能科目名称、功能科目编号为必填项

            // Function-subject name and number are required in every mode, whatever the expense
            // type.
            if (textEdit1.Text == "")
            {
                dxeErrorCheck.SetError(textEdit1, "该项为必输项。");
                _isError = true;

            }
            if (textEdit3.Text == "")
            {
                dxeErrorCheck.SetError(textEdit3, "该项为必输项。");
                _isError = true;
            }
            #endregion
            if (!_isError)
            {
                // Empty amount boxes become "0" so the parses below cannot fail on empty text.
                if (txtGoods.MoneyText == "")
                {
                    txtGoods.MoneyText = "0";
                }
                if (txtProject.MoneyText == "")
                {
                    txtProject.MoneyText = "0";
                }
                if (txtService.MoneyText == "")
                {
                    txtService.MoneyText = "0";
                }
                if (txtBudgetSum.MoneyText == "")
                {
                    txtBudgetSum.MoneyText = "0";
                }
                // A blank indicator number is stored as a single space.
                if (txtIndicatorNo.Text == "")//增加预算时预算文号非必填
                {
                    txtIndicatorNo.Text = " ";
                }
                // The purchase total must be positive, and the entered budget total may not be
                // smaller than it. The -1e-7 margin absorbs floating-point noise: a budget total
                // of 100 against a purchase total of 100.00000005 passes, while 100 against 100.01
                // is refused.
                if (double.Parse(txtBudgetSum.MoneyText.ToString()) <= 0)
                {
                    SysMessageBox.ShowInformation("预算金额不能为0");
                }
                else if (double.Parse(txtBudgetInfoSum.MoneyText.ToString()) - double.Parse(txtBudgetSum.MoneyText.ToString()) <= -1e-7)
                {
                    SysMessageBox.ShowInformation("预算总金额不能小于政府采购资金总额");
                }
                else
                {
                    #region 手工录入预算时粮油项目除外 要上传附件
                    // Unless the manual budget type value is "yslx005", at least one attachment
                    // must remain. Deleted rows stay in Rows with state Deleted until changes are
                    // accepted, so they are counted and subtracted: three rows with one deleted
                    // leaves two.
                    if (!imgCboIndicatorSelfType.EditValue.ToString().Equals("yslx005"))
                    {
                        int deleteFileCount = 0;
                        foreach (DataRow drf in dtT2AttachFile.Rows)
                        {
                            if (drf.RowState.ToString().Equals("Deleted"))
                            {
                                deleteFileCount++;
                            }
                        }
                        if (dtT2AttachFile.Rows.Count - deleteFileCount <= 0)
                        {
                            SysMessageBox.ShowInformation(this, "请上传相应的附件！");
                            return;
                        }
                    }
                    #endregion

                    // Commits any pending grid edit so the row states are current before the
                    // attachment lists are read.
                    gdvGroupList.UpdateCurrentRow();
                    _budgetInfoBll = new BudgetInfoBll();
                    BudgetInfoModel _budegetInfo = new BudgetInfoModel();
                    PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
                    _budegetInfo.PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                    _budegetInfo.IndexFileCode = txtIndicatorNo.Text;
                    _budegetInfo.OrgCode = SysParam.CurrentPurchaseUnit.OrgCode;
                    _budegetInfo.ProjectType = double.Parse(txtProject.MoneyText);
                    _budegetInfo.GoodsType = double.Parse(txtGoods.MoneyText);
                    _budegetInfo.ServiceType = double.Parse(txtService.MoneyText);
                    _budegetInfo.UsableProjectType = double.Parse(txtUsableProject.MoneyText);
                    _budegetInfo.UsableGoodsType = double.Parse(txtUsableGoods.MoneyText);
                    _budegetInfo.UsableServiceType = double.Parse(txtUsableService.MoneyText);
                    // The year becomes January 1 of the selected year, passed through
                    // PublicProcedure.GetAccessDate before conversion.
                    _budegetInfo.GpmsYear = Convert.ToDateTime(PublicProcedure.GetAccessDate(imgCboYear.Text + "-1-1"));
                    _budegetInfo.PayKind = imgCboExpensesType.EditValue.ToString(); //支出类型
                    _budegetInfo.FundType = imgCboFundType.EditValue.ToString(); //资金性质
                    _budegetInfo.SecurityLevelType = imgCboSecurityLevelType.EditValue.ToString(); //密级
                    _budegetInfo.BudgetType = imgCboIndicatorType.EditValue.ToString(); //指标类型
                    _budegetInfo.BudgetSourde = imgCboIndicatorSource.EditValue.ToString(); //预算来源
                    _budegetInfo.IncomeSubject = "0";
                    _budegetInfo.GovPurTotalAmount = double.Parse(txtBudgetSum.MoneyText);
                    _budegetInfo.BudgetTotalAmount = double.Parse(txtBudgetInfoSum.MoneyText);
                    _budegetInfo.DataSign = "1";
                    _budegetInfo.IsImport = "1";//预算标识 1批复和省上追加   2）手输预算，包括省上结转结余预算
                    _budegetInfo.IsChai = "0";//是否拆分
                    _budegetInfo.IsSock = "0";
                    _budegetInfo.SelfBudgetType = imgCboIndicatorSelfType.EditValue.ToString();//手工预算类型
                    _budegetInfo.YssBudgetCode = txtBudgetCode.Text.ToString();//预算司单位编码
                    _budegetInfo.SubProjectCategory = imgCboPurPro2.EditValue.ToString();//二级项目分类  

                    // The sub-type is kept only when the indicator type's caption is "预算数";
                    // otherwise it is stored empty.
                    if (imgCboIndicatorType.Text == "预算数")
                    {
                        _budegetInfo.BudgetSubtype = imgCboSubBudgetType.EditValue.ToString(); //指标子类型
                    }
                    else
                    {
                        _budegetInfo.BudgetSubtype = "";
                    }
                    _budegetInfo.BugRalTreeCode = SysParam.CurrentPurchaseUnit.BugRalTreeCode;  //部门预算树编码
                    #region

                    // Picks the save path by the caption FirstLoadingData set, so changing those
                    // caption strings changes which branch runs.
                    if (gpcIndicatorBaseInfo.Text == "编辑预算指标信息") //修改
                    {
                        PurProBll purProBll = new PurProBll();
                        PurProModel purProModel = new PurProModel();

                        _budegetInfo.PurProCode = txtPurPro.Text.ToString();//预算项目编号
                        _budegetInfo.PurProName = textEdit2.Text.ToString();//预算项目名称
                        // Uses the passed row's key directly; budgetCode also comes from
                        // ValueList[1], but trimmed, while this value is not.
                        _budegetInfo.BudgetCode = ValueList[1];
                        _budegetInfo.FunctionSubjectName = textEdit1.Text;//功能科目名称
                        _budegetInfo.FunctionSubject = textEdit3.Text;//功能科目编号
                        _budegetInfo.UsableAmount = double.Parse(txtUsableAmount.MoneyText);
                        string budgetAdjustId=null;
                        // For any indicator type other than "zblx003", the record is marked not
                        // available and an adjustment record keyed by this budget code is reused
                        // or created. Its base amounts are zero and its Adjust amounts carry the
                        // new values. The adjustment is written first, and the budget record is
                        // updated only if that write succeeds.
                        if (!_budegetInfo.BudgetType.Equals("zblx003"))
                        {
                            _budegetInfo.IsAvailable = YesNoEnum.No.GetHashCode().ToString();
                            BudgetAdjustBll budgetAdjustBll = new BudgetAdjustBll();
                            BudgetAdjustModel budgetAdjustModel = budgetAdjustBll.SelectBudgetAdjustByBudgetCode(_budegetInfo.BudgetCode);
                            if (budgetAdjustModel == null)
                            {
                                budgetAdjustModel = new BudgetAdjustModel();
                                budgetAdjustModel.BudgetAdjustId = Guid.NewGuid().ToString("N");
                            }
                            budgetAdjustId = budgetAdjustModel.BudgetAdjustId;
                            budgetAdjustModel.BudgetAdjustType = "2";
                            budgetAdjustModel.AssignUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                            budgetAdjustModel.BudgetUnitId = _budegetInfo.PurUnitId;
                            budgetAdjustModel.PreBudgetCode = _budegetInfo.BudgetCode;
                            budgetAdjustModel.FunctionSubjectName = _budegetInfo.FunctionSubjectName;
                            budgetAdjustModel.GpmsYear = _budegetInfo.GpmsYear;
                            budgetAdjustModel.PayKind = _budegetInfo.PayKind;
                            budgetAdjustModel.BudgetSourde = _budegetInfo.BudgetSourde;
                            budgetAdjustModel.FundType = _budegetInfo.FundType;
                            budgetAdjustModel.FunctionSubject = _budegetInfo.FunctionSubject;
                            budgetAdjustModel.PurProName = _budegetInfo.PurProName;
                            budgetAdjustModel.IndexFileCode = _budegetInfo.IndexFileCode;
                            budgetAdjustModel.ProjectName = _budegetInfo.PurProName;
                            budgetAdjustModel.ProjectCode = _budegetInfo.PurProCode;
                            budgetAdjustModel.DataSources = _budegetInfo.BudgetSourde;
                            budgetAdjustModel.AdjustRecState = "1";
                            budgetAdjustModel.BudgetTotalAmount = 0.0;
                            budgetAdjustModel.ProjectType = 0.0;
                            budgetAdjustModel.GoodsType = 0.0;
                            budgetAdjustModel.ServiceType = 0.0;
                            budgetAdjustModel.UsableAmount = 0.0;
                            budgetAdjustModel.UsableProjectType = 0.0;
                            budgetAdjustModel.UsableGoodsType = 0.0;
                            budgetAdjustModel.UsableServiceType = 0.0;
                            budgetAdjustModel.AdjustBudgetTotalAmount = _budegetInfo.GovPurTotalAmount;
                            budgetAdjustModel.AdjustProjectType = _budegetInfo.ProjectType;
                            budgetAdjustModel.AdjustGoodsType = _budegetInfo.GoodsType;
                            budgetAdjustModel.AdjustServiceType = _budegetInfo.ServiceType;
                            budgetAdjustModel.AdjustUsableAmount = _budegetInfo.UsableAmount;
                            budgetAdjustModel.AdjustUsableProjectType = _budegetInfo.UsableProjectType;
                            budgetAdjustModel.AdjustUsableGoodsType = _budegetInfo.UsableGoodsType;
                            budgetAdjustModel.AdjustUsableServiceType = _budegetInfo.UsableServiceType;
                            budgetAdjustModel.PrevAccUnitId = "";
                            budgetAdjustModel.PrevTransactorRole = ""; //上一步骤操作用户
                            budgetAdjustModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                            budgetAdjustModel.TransactorRole = SysParam.CurrentUser.OperatorName; //当前步骤操作用户
                            budgetAdjustModel.IfAdjustEffect = YesNoEnum.No.GetHashCode().ToString(); //是否预算生效
                            budgetAdjustModel.AdjustCreateDate = DateTime.Now;
                            budgetAdjustModel.AdjustUpdateDate = DateTime.Now;
                            // Insert or update is decided by looking the adjustment up by its id,
                            // so a freshly generated id always leads to an insert.
                            if (budgetAdjustBll.SelectOneByPrimary(budgetAdjustModel.BudgetAdjustId) == null)
                                SaveResult = budgetAdjustBll.Insert(budgetAdjustModel);
                            else
                                SaveResult = budgetAdjustBll.Update(budgetAdjustModel);
                            if (SaveResult)
                                SaveResult = _budgetInfoBll.Update(_budegetInfo);
                            if (SaveResult)
                                SysMessageBox.ShowInformation("修改预算成功，请上报审批");
                            else
                                SysMessageBox.ShowInformation("修改预算失败！");
                        }
                        else
                        {
                            // This path updates the budget record without an adjustment and leaves
                            // budgetAdjustId null, which skips the attachment mirroring below.
                            SaveResult = _budgetInfoBll.Update(_budegetInfo);
                            SysMessageBox.ShowInformation("修改预算成功");
                        }

                        #region
                        // Changed attachments come back paired with their row state: Added and
                        // Modified rows come from the table, and stored files removed in the grid
                        // come back rebuilt from storage as Deleted entries.
                        Dictionary<T2AttachFilesModel, DataRowState> t2AttachDictionary = GetT2AttachFilesModeifiedDicationary();
                        T2AttachFilesBll t2AttachFilesBll = new T2AttachFilesBll();
                        if (t2AttachDictionary != null)
                        {
                            //修改 删除应该添加，防止未审核的删除后 不能展示
                            foreach (var item in t2AttachDictionary)
                            {
                                //后台路径
                                String path = Path.Combine(item.Key.AppInfoCode, item.Key.FilePath).Replace("/", "/");
                                // Paths are joined by plain concatenation, so GetTempDirPath and
                                // GetPurPlanSALT are expected to end with a separator. The temp
                                // copy is where simpleButton1 staged the upload, under the budget
                                // code folder.
                                FileInfo fiTemp = new FileInfo(SysConfig.GetTempDirPath() + path);//临时的 存储的位置
                                FileInfo fiSourcePath = new FileInfo(SysConfig.GetPurPlanSALT() + path);

                                switch (item.Value)
                                {
                                    // An added or modified file gets its database row first; then
                                    // any stored copy is deleted and the temp copy is copied in. A
                                    // failed insert returns from the whole handler, skipping the
                                    // department-year step and the closing.
                                    case DataRowState.Added:
                                        {
                                            if (!t2AttachFilesBll.Insert(item.Key))
                                            {
                                                SysMessageBox.ShowInformation("上传附件失败");
                                                return;
                                            }
                                            if (!fiTemp.Exists)
                                                SysMessageBox.ShowInformation("附件未找到");
                                            if (fiSourcePath.Exists) fiSourcePath.Delete();
                                            // Trims the stored path to its folder. The stored name
                                            // is a 32-character GUID, a dot and the suffix, so
                                            // removing 33 plus the suffix length leaves the folder
                                            // with its trailing separator. Example: for suffix
                                            // pdf, 36 characters are removed from the end of
                                            // ...\code\<32 hex>.pdf.
                                            if (!Directory.Exists((SysConfig.GetPurPlanSALT() + path).Substring(0, (SysConfig.GetPurPlanSALT() + path).Length - 33 - item.Key.SuffixName.Length)))
                                                Directory.CreateDirectory((SysConfig.GetPurPlanSALT() + path).Substring(0, (SysConfig.GetPurPlanSALT() + path).Length - 33 - item.Key.SuffixName.Length));
                                            File.Copy(SysConfig.GetTempDirPath() + path, SysConfig.GetPurPlanSALT() + path);
                                            break;
                                        }
                                    // A removed stored file loses its database row and its stored
                                    // copy. When an adjustment exists, the entry's AppInfoCode is
                                    // switched to the adjustment id; the mirroring loop below
                                    // skips Deleted entries.
                                    case DataRowState.Deleted:
                                        {
                                            if (!t2AttachFilesBll.DeleteByPrimary(item.Key.Id))
                                            {
                                                SysMessageBox.ShowInformation("删除失败");
                                                return;
                                            }
                                            if (fiSourcePath.Exists) fiSourcePath.Delete();
                                            if (budgetAdjustId != null)
                                            {//为预算调增创建的附件记录
                                                item.Key.AppInfoCode = budgetAdjustId;
                                            }
                                            break;
                                        }
                                }
                            }
                            //修改  删除预算通过后的附件
                            if (budgetAdjustId != null)
                            {
                                // Clears everything previously filed under the adjustment id, both
                                // rows and stored files, before the changed attachments are filed
                                // there again.
                                List<T2AttachFilesModel> list = t2AttachFilesBll.SelectAllByApplyInfoId(budgetAdjustId);
                                if (list != null)
                                {
                                    foreach (T2AttachFilesModel modelt2 in list)
                                    {
                                        String path = Path.Combine(budgetAdjustId, modelt2.FilePath).Replace("/", "/");
                                        FileInfo fiSourcePath = new FileInfo(SysConfig.GetPurPlanSALT() + path);
                                        if (fiSourcePath.Exists) fiSourcePath.Delete();
                                        t2AttachFilesBll.DeleteByPrimary(modelt2.Id);
                                    }
                                }
                                // Re-files each changed attachment under the adjustment id with a
                                // new id. The temp path is computed before AppInfoCode is
                                // switched, so the source stays under the budget code folder while
                                // the target goes under the adjustment folder.
                                foreach (var item in t2AttachDictionary)
                                {
                                    item.Key.Id = Guid.NewGuid().ToString("N");
                                    //后台路径
                                    String path = Path.Combine(item.Key.AppInfoCode, item.Key.FilePath).Replace("/", "/");
                                    String adjustPath = Path.Combine(budgetAdjustId, item.Key.FilePath).Replace("/", "/");
                                    FileInfo fiTemp = new FileInfo(SysConfig.GetTempDirPath() + path);//临时的 存储的位置
                                    FileInfo fiSourcePath = new FileInfo(SysConfig.GetPurPlanSALT() + adjustPath);
                                    item.Key.AppInfoCode = budgetAdjustId;
                                    if (!(item.Value == DataRowState.Deleted))//编辑预算时产生的删除不上传
                                    {
                                        if (!t2AttachFilesBll.Insert(item.Key))
                                        {
                                            SysMessageBox.ShowInformation("上传附件失败");
                                            return;
                                        }
                                        if (!fiTemp.Exists)
                                            SysMessageBox.ShowInformation("附件未找到");
                                        if (fiSourcePath.Exists) fiSourcePath.Delete();
                                        if (!Directory.Exists((SysConfig.GetPurPlanSALT() + adjustPath).Substring(0, (SysConfig.GetPurPlanSALT() + adjustPath).Length - 33 - item.Key.SuffixName.Length)))
                                            Directory.CreateDirectory((SysConfig.GetPurPlanSALT() + adjustPath).Substring(0, (SysConfig.GetPurPlanSALT() + adjustPath).Length - 33 - item.Key.SuffixName.Length));
                                        File.Copy(SysConfig.GetTempDirPath() + path, SysConfig.GetPurPlanSALT() + adjustPath);
                                    }
                                }
                            }
                        }

                        #endregion
                    }
                    else if (gpcIndicatorBaseInfo.Text == "增加预算指标信息")
                    {
                        // A new record's usable total equals its purchase total.
                        _budegetInfo.UsableAmount = double.Parse(txtBudgetSum.MoneyText);
                        _budegetInfo.FunctionSubjectName = textEdit1.Text;//功能科目名称
                        _budegetInfo.FunctionSubject = textEdit3.Text;//功能科目编号
                        _budegetInfo.PurProCode = txtPurPro.Text;//预算项目编号
                        _budegetInfo.PurProName = textEdit2.Text;//预算项目名称

                        #region 判断是否可以增加预算   预算来源+资金性质+支出类型+指标子类型+二级项目分类+功能科目编码+预算项目编码(预算项目不为空)+
                        // Builds a probe from the identifying fields and asks the store for a
                        // match. Any match stops the save with a duplicate message before anything
                        // is written.
                        BudgetInfoModel _budgetInfo = new BudgetInfoModel();
                        _budgetInfo.IndexFileCode = _budegetInfo.IndexFileCode;//指标文号
                        _budgetInfo.BudgetSourde = _budegetInfo.BudgetSourde;//预算来源
                        _budgetInfo.SecurityLevelType = _budegetInfo.SecurityLevelType;//密级
                        _budgetInfo.PayKind = _budegetInfo.PayKind;//支出类型
                        _budgetInfo.FundType = _budegetInfo.FundType;//资金性质
                        _budgetInfo.OrgCode = _budegetInfo.OrgCode;//机构编码
                        _budgetInfo.GpmsYear = _budegetInfo.GpmsYear; //预算年度
                        _budgetInfo.BudgetSourde = _budegetInfo.BudgetSourde;//预算来源
                        _budgetInfo.PurProCode = _budegetInfo.PurProCode;//预算项目编码
                        _budgetInfo.PurProName = _budegetInfo.PurProName;//预算项目名称
                        _budgetInfo.FunctionSubject = _budegetInfo.FunctionSubject;//功能科目编码
                        _budgetInfo.FunctionSubjectName = _budegetInfo.FunctionSubjectName;//功能科目名称
                        _budgetInfo.EconomySubject = _budegetInfo.EconomySubject;//经济科目
                        _budgetInfo.IncomeSubject = _budegetInfo.IncomeSubject;//收入科目
                        _budgetInfo.BudgetSubtype = _budegetInfo.BudgetSubtype;//指标子类型
                        _budgetInfo.IsImport = _budegetInfo.IsImport;//预算标识
                        _budgetInfo.YssBudgetCode = _budegetInfo.YssBudgetCode;//预算司单位编码
                        _budgetInfo.SubProjectCategory = _budegetInfo.SubProjectCategory;//二级项目分类
                        _budgetInfo = _budgetInfoBll.SelectOneByFourConditionAllType(_budgetInfo);
                        if (_budgetInfo != null)
                        {
                            SysMessageBox.ShowInformation(this, "已经存在相同预算！");
                            return;
                        }
                        #endregion

                        // In Add mode FirstLoadingData always sets budgetCode, so the record gets
                        // the same key its staged uploads are filed under.
                        if (budgetCode == null)
                            _budegetInfo.BudgetCode = System.Guid.NewGuid().ToString("N");
                        else
                            _budegetInfo.BudgetCode = budgetCode;
                        string budgetAdjustId=null;
                        // Same adjustment rule as the update path, except that the adjustment is
                        // always new and always inserted. The budget record is inserted only after
                        // the adjustment insert succeeds.
                        if (!_budegetInfo.BudgetType.Equals("zblx003"))
                        {
                            _budegetInfo.IsAvailable = YesNoEnum.No.GetHashCode().ToString();
                            BudgetAdjustBll budgetAdjustBll = new BudgetAdjustBll();
                            BudgetAdjustModel budgetAdjustModel = new BudgetAdjustModel();
                            budgetAdjustModel.BudgetAdjustId = Guid.NewGuid().ToString("N");
                            budgetAdjustId = budgetAdjustModel.BudgetAdjustId;
                            budgetAdjustModel.BudgetAdjustType = "2";
                            budgetAdjustModel.AssignUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                            budgetAdjustModel.BudgetUnitId = _budegetInfo.PurUnitId;
                            budgetAdjustModel.PreBudgetCode = _budegetInfo.BudgetCode;
                            budgetAdjustModel.FunctionSubjectName = _budegetInfo.FunctionSubjectName;
                            budgetAdjustModel.GpmsYear = _budegetInfo.GpmsYear;
                            budgetAdjustModel.PayKind = _budegetInfo.PayKind;
                            budgetAdjustModel.BudgetSourde = _budegetInfo.BudgetSourde;
                            budgetAdjustModel.FundType = _budegetInfo.FundType;
                            budgetAdjustModel.FunctionSubject = _budegetInfo.FunctionSubject;
                            budgetAdjustModel.PurProName = _budegetInfo.PurProName;
                            budgetAdjustModel.IndexFileCode = _budegetInfo.IndexFileCode;
                            budgetAdjustModel.ProjectName = _budegetInfo.PurProName;
                            budgetAdjustModel.ProjectCode = _budegetInfo.PurProCode;
                            budgetAdjustModel.DataSources = _budegetInfo.BudgetSourde;
                            budgetAdjustModel.AdjustRecState = "1";
                            budgetAdjustModel.BudgetTotalAmount = 0.0;
                            budgetAdjustModel.ProjectType = 0.0;
                            budgetAdjustModel.GoodsType = 0.0;
                            budgetAdjustModel.ServiceType = 0.0;
                            budgetAdjustModel.UsableAmount = 0.0;
                            budgetAdjustModel.UsableProjectType = 0.0;
                            budgetAdjustModel.UsableGoodsType = 0.0;
                            budgetAdjustModel.UsableServiceType = 0.0;
                            budgetAdjustModel.AdjustBudgetTotalAmount = _budegetInfo.GovPurTotalAmount;
                            budgetAdjustModel.AdjustProjectType = _budegetInfo.ProjectType;
                            budgetAdjustModel.AdjustGoodsType = _budegetInfo.GoodsType;
                            budgetAdjustModel.AdjustServiceType = _budegetInfo.ServiceType;
                            budgetAdjustModel.AdjustUsableAmount = _budegetInfo.UsableAmount;
                            budgetAdjustModel.AdjustUsableProjectType = _budegetInfo.UsableProjectType;
                            budgetAdjustModel.AdjustUsableGoodsType = _budegetInfo.UsableGoodsType;
                            budgetAdjustModel.AdjustUsableServiceType = _budegetInfo.UsableServiceType;
                            budgetAdjustModel.PrevAccUnitId = "";
                            budgetAdjustModel.PrevTransactorRole = ""; //上一步骤操作用户
                            budgetAdjustModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                            budgetAdjustModel.TransactorRole = SysParam.CurrentUser.OperatorName; //当前步骤操作用户
                            budgetAdjustModel.IfAdjustEffect = YesNoEnum.No.GetHashCode().ToString(); //是否预算生效
                            budgetAdjustModel.AdjustCreateDate = DateTime.Now;
                            budgetAdjustModel.AdjustUpdateDate = DateTime.Now;

                            SaveResult = budgetAdjustBll.Insert(budgetAdjustModel);
                            if (SaveResult)
                                SaveResult = _budgetInfoBll.Insert(_budegetInfo);
                            if (SaveResult)
                                SysMessageBox.ShowInformation("新增预算成功，请上报审批");
                            else
                                SysMessageBox.ShowInformation("新增预算失败！");
                        }
                        else
                        {
                            SaveResult = _budgetInfoBll.Insert(_budegetInfo);
                            SysMessageBox.ShowInformation("新增预算成功");
                        }

                        // Every row of the attachment table becomes a model and is inserted, then
                        // its temp copy is copied into the stored folder. A failed insert or a
                        // missing temp copy stops the save.
                        List<T2AttachFilesModel> t2AttachList = GetT2AttachFilesList();
                        T2AttachFilesBll t2AttachFilesBll = new T2AttachFilesBll();
                        if (t2AttachList != null)
                        {
                            //添加
                            foreach (T2AttachFilesModel modelt2 in t2AttachList)
                            {
                                if (!t2AttachFilesBll.Insert(modelt2))
                                {
                                    SysMessageBox.ShowInformation("上传附件失败");
                                    return;
                                }

                                //后台路径
                                String path = Path.Combine(modelt2.AppInfoCode, modelt2.FilePath).Replace("/", "/");
                                FileInfo fiTemp = new FileInfo(SysConfig.GetTempDirPath() + path);//临时的 存储的位置
                                FileInfo fiSourcePath = new FileInfo(SysConfig.GetPurPlanSALT() + path);
                                if (!fiTemp.Exists)
                                {
                                    SysMessageBox.ShowInformation("附件未找到");
                                    return;
                                }
                                if (fiSourcePath.Exists)
                                    fiSourcePath.Delete();
                                //-33与- t2AttachFile.SuffixName.Length为了截出来子目录
                                //获取路径，判断所在目录存不存在，不存在创建
                                if (!Directory.Exists((SysConfig.GetPurPlanSALT() + path).Substring(0, (SysConfig.GetPurPlanSALT() + path).Length - 33 - modelt2.SuffixName.Length)))
                                {
                                    Directory.CreateDirectory((SysConfig.GetPurPlanSALT() + path).Substring(0, (SysConfig.GetPurPlanSALT() + path).Length - 33 - modelt2.SuffixName.Length));
                                }
                                File.Copy(SysConfig.GetTempDirPath() + path, SysConfig.GetPurPlanSALT() + path);
                            }
                            //添加预算调整的附件
                            if (budgetAdjustId != null)
                            {
                                // Clears whatever is filed under the new adjustment id, then
                                // inserts each attachment again with a new id and the adjustment
                                // id as AppInfoCode, copying the same temp file into the
                                // adjustment's folder.
                                List<T2AttachFilesModel> list = t2AttachFilesBll.SelectAllByApplyInfoId(budgetAdjustId);
                                if (list != null)
                                {
                                    foreach (T2AttachFilesModel modelt2 in list)
                                    {
                                        String path = Path.Combine(budgetAdjustId, modelt2.FilePath).Replace("/", "/");
                                        FileInfo fiSourcePath = new FileInfo(SysConfig.GetPurPlanSALT() + path);
                                        if (fiSourcePath.Exists) fiSourcePath.Delete();
                                        t2AttachFilesBll.DeleteByPrimary(modelt2.Id);
                                    }
                                }


                                foreach (T2AttachFilesModel modelt2 in t2AttachList)
                                {
                                    //后台路径
                                    String path = Path.Combine(modelt2.AppInfoCode, modelt2.FilePath).Replace("/", "/");
                                    String adjustPath = Path.Combine(budgetAdjustId, modelt2.FilePath).Replace("/", "/");
                                    FileInfo fiTemp = new FileInfo(SysConfig.GetTempDirPath() + path);//临时的 存储的位置
                                    FileInfo fiSourcePath = new FileInfo(SysConfig.GetPurPlanSALT() + adjustPath);
                                    // The model is changed in place; path and adjustPath were
                                    // already computed, from the budget code and the adjustment id
                                    // respectively.
                                    modelt2.Id = Guid.NewGuid().ToString("N");
                                    modelt2.AppInfoCode = budgetAdjustId;
                                    if (!t2AttachFilesBll.Insert(modelt2))
                                    {
                                        SysMessageBox.ShowInformation("上传附件失败");
                                        return;
                                    }

                                    if (!fiTemp.Exists)
                                    {
                                        SysMessageBox.ShowInformation("附件未找到");
                                        return;
                                    }
                                    if (fiSourcePath.Exists)
                                        fiSourcePath.Delete();
                                    //-33与- t2AttachFile.SuffixName.Length为了截出来子目录
                                    //获取路径，判断所在目录存不存在，不存在创建
                                    if (!Directory.Exists((SysConfig.GetPurPlanSALT() + adjustPath).Substring(0, (SysConfig.GetPurPlanSALT() + adjustPath).Length - 33 - modelt2.SuffixName.Length)))
                                    {
                                        Directory.CreateDirectory((SysConfig.GetPurPlanSALT() + adjustPath).Substring(0, (SysConfig.GetPurPlanSALT() + adjustPath).Length - 33 - modelt2.SuffixName.Length));
                                    }
                                    File.Copy(SysConfig.GetTempDirPath() + path, SysConfig.GetPurPlanSALT() + adjustPath);
                                }

                            }
                        }
                    }
                    else if (gpcIndicatorBaseInfo.Text == "预算指标信息审核")
                    {
                        // Writes an audit record against the adjustment found by budget code and
                        // moves the adjustment's state. A pass gives IsPass "1", operation "2" and
                        // state "3"; a rejection gives "0", "3" and "4". Any exception, including
                        // a lookup that finds no adjustment, is logged and reported instead of
                        // thrown.
                        try
                        {
                            BudgetAdjustBll budgetAdjustBll = new BudgetAdjustBll();
                            BudgetAuditInfoBll budgetAuditInfoBll = new BudgetAuditInfoBll();
                            _budegetInfo.BudgetCode = ValueList[1];
                            BudgetAuditInfoModel budgetAuditInfoModel = new BudgetAuditInfoModel();
                            BudgetAdjustModel budgetAdjustModel = budgetAdjustBll.SelectBudgetAdjustByBudgetCode(_budegetInfo.BudgetCode);
                            budgetAuditInfoModel.AssignRecId = budgetAdjustModel.BudgetAdjustId;
                            budgetAuditInfoModel.AuditInfoId = System.Guid.NewGuid().ToString("N");
                            budgetAuditInfoModel.AuditOpinion = memoAuditOpinion.Text.Trim().ToString();
                            budgetAuditInfoModel.AuditPerson = txtAuditor.Text.Trim().ToString();
                            budgetAuditInfoModel.AuditTime = DateTime.Now;
                            budgetAuditInfoModel.AuditType = "1";
                            budgetAuditInfoModel.IsPass = imgcbolblIsPass.EditValue.ToString() == YesNoEnum.No.GetHashCode().ToString() ? "0" : "1";
                            budgetAuditInfoModel.OperatorId = SysParam.CurrentUser.OperatorCode;
                            budgetAuditInfoModel.OperatorRole = SysParam.CurrentRole.OperatorRoleCode;
                            budgetAuditInfoModel.TransactOperate = imgcbolblIsPass.EditValue.ToString() == YesNoEnum.No.GetHashCode().ToString() ? "3" : "2";
                            budgetAuditInfoModel.TransactUnit = SysParam.CurrentPurchaseUnit.PurUnitId;
                            budgetAuditInfoBll.Insert(budgetAuditInfoModel);

                            budgetAdjustModel.AdjustRecState = imgcbolblIsPass.EditValue.ToString() == YesNoEnum.No.GetHashCode().ToString() ? "4" : "3";
                            budgetAdjustModel.TransactorRole = SysParam.CurrentUser.OperatorCode;
                            budgetAdjustBll.Update(budgetAdjustModel);
                            //审核结果
                            SysMessageBox.ShowInformation(this, Resources.SYS_AUDIT_SUCCESS);
                        }
                        catch (Exception ex)
                        {
                            LogHelper log = LogHelper.Createinstance("Audit.log");
                            log.Error("导出失败！原因：" + ex);

                            SysMessageBox.ShowInformation(this, Resources.SYS_AUDIT_FAILED);
                        }
                    }

                    // Reached by every branch that did not return. It makes sure a type "1"
                    // department-year record exists for the unit and the saved year, creating one
                    // with zero totals if it is absent.
                    DeptYearBudgetBll deptYearBudgetBll = new DeptYearBudgetBll();
                    DeptYearBudgetModel deptYearBudgetModel = deptYearBudgetBll.SelectOneByDeptYearType(SysParam.CurrentPurchaseUnit.Orgsign, _budegetInfo.GpmsYear.Value.Year.ToString(), "1");
                    if (deptYearBudgetModel == null)
                    {
                        deptYearBudgetModel = new DeptYearBudgetModel();
                        deptYearBudgetModel.DeptYearBudgetId = Guid.NewGuid().ToString("N");
                        deptYearBudgetModel.Orgsign = SysParam.CurrentPurchaseUnit.Orgsign;
                        deptYearBudgetModel.Year = _budegetInfo.GpmsYear.Value.Year.ToString();
                        deptYearBudgetModel.UsedMoney = 0.0;
                        deptYearBudgetModel.Type = "1";
                        deptYearBudgetModel.TotalMoney = 0.0;
                        deptYearBudgetBll.Insert(deptYearBudgetModel);
                    }

                    // Sets OK and closes the host form, or disposes the control when it has no
                    // parent form.
                    ControlResult = DialogResult.OK;
                    if (ParentForm != null)
                    {
                        ParentForm.Close();
                    }
                    else
                    {
                        Dispose();
                    }
                }
                

            }

        }
        #endregion

        #region 点击取消按钮

        /// <summary>
        /// Reports Cancel and closes the host or disposes the control; staged uploads are not
        /// written to the database.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ControlResult = DialogResult.Cancel;
            if (ParentForm != null)
            {
                ParentForm.Close();
            }
            else
            {
                Dispose();
            }
        }


        /// <summary>
        /// All data loading waits for Load, which gives the caller a chance to fill ValueList
        /// first.
        /// </summary>
        private void CtrlIndicatorBaseInfo_Load(object sender, EventArgs e)
        {
            FirstLoadingData();
        }
        #endregion

        /// <summary>
        /// In Update mode, reloads everything from ValueList through FirstLoadingData. In Add mode,
        /// clears the editors and reloads the grid from storage for the current key, which drops
        /// rows staged by uploads because they were never saved. View hides this button and Check
        /// hides it too.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            dxeErrorCheck.ClearErrors();
            if (pOper == OperEnum.Update)
            {
                FirstLoadingData();
            }
            else if (pOper == OperEnum.Add)
            {
                imgCboIndicatorSource.SelectedIndex = 0;
                imgCboExpensesType.SelectedIndex = 0;
                imgCboFundType.SelectedIndex = 0;
                imgCboSubBudgetType.SelectedIndex = 0;
                txtIndicatorNo.Text = string.Empty;
                txtPurPro.Text = string.Empty;
                imgCboYear.Text = System.DateTime.Now.Year.ToString();
                textEdit1.Text = "";
                textEdit2.Text = "";
                textEdit3.Text = "";
                imgCboIndicatorSelfType.SelectedIndex = 0;
                txtGoods.MoneyText = string.Empty;
                txtUsableGoods.MoneyText = string.Empty;
                txtProject.MoneyText = string.Empty;
                txtUsableProject.MoneyText = string.Empty;
                txtService.MoneyText = string.Empty;
                txtUsableService.MoneyText = string.Empty;
                txtBudgetSum.MoneyText = string.Empty;
                txtUsableAmount.MoneyText = string.Empty;
                //如果是新预算  清空dataTable
                T2AttachFilesBll t2AttachFilesBll = new T2AttachFilesBll();
                if (budgetCode == null)
                    budgetCode = Guid.NewGuid().ToString("N");
                dtT2AttachFile = t2AttachFilesBll.SelectAllByApplyInfoId(budgetCode, null);
                dtT2AttachFile.Columns.Add("_chk", typeof(bool));//这个是给删除的  当前datagridview没有， 
                gdcGroupList.DataSource = dtT2AttachFile;
                gdvGroupList.BestFitColumns();
                if (dtT2AttachFile.Rows.Count > 0)
                {
                    deletedT2AttachFiles = new List<string>();
                }

                // Hides the project-field asterisks that imgCboExpensesType_SelectedValueChanged
                // shows for project expenses.
                labelControl1.Visible = false;
                labelControl3.Visible = false;
            }
        }

        /// <summary>
        /// Each amount box recomputes the totals when focus leaves it; this is also where BudgetSum
        /// can refuse an amount below the used amount.
        /// </summary>
        private void txtGoods_Leave(object sender, EventArgs e)
        {
            BudgetSum();

        }

        private void txtProject_Leave(object sender, EventArgs e)
        {
            BudgetSum();

        }

        private void txtService_Leave(object sender, EventArgs e)
        {
            BudgetSum();
        }

        /// <summary>
        /// All four tree handlers only set m_Flag.
        /// </summary>
        private void tlFunSubName_AfterCollapse(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            m_Flag = true;
        }

        private void tlFunSubName_AfterExpand(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            m_Flag = true;
        }

        private void tlEcoSubName_AfterCollapse(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            m_Flag = true;
        }

        private void tlEcoSubName_AfterExpand(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            m_Flag = true;
        }

        /// <summary>
        /// For project expenses, unlocks the project code, name and secondary category and shows
        /// their asterisks. For any other selection it locks them and clears the code, its Tag and
        /// tooltip, and the category. The match is on the item's display text.
        /// </summary>
        private void imgCboExpensesType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (imgCboExpensesType.SelectedItem != null && imgCboExpensesType.SelectedItem.ToString() == "项目支出")
            {
                txtPurPro.Properties.ReadOnly = false;
                textEdit2.Properties.ReadOnly = false;
                labelControl1.Visible = true;
                labelControl3.Visible = true;
                //进行报库改写
                imgCboPurPro2.Properties.ReadOnly = false;
                labelControl14.Visible = true;

            }
            else
            {
                txtPurPro.Properties.ReadOnly = true;
                textEdit2.Properties.ReadOnly = true;
                imgCboPurPro2.Properties.ReadOnly = true;
                imgCboPurPro2.Value = "";
                txtPurPro.Text = "";
                txtPurPro.Tag = "";
                txtPurPro.ToolTip = "";
                labelControl1.Visible = false;
                labelControl3.Visible = false;
                labelControl14.Visible = false;
            }
        }

        /// <summary>
        /// The picker returns its row [id, name, code, ...] through its ValueList: the code fills the
        /// code box and the name the name box. An empty list means nothing was picked.
        /// </summary>
        private void btnPurPro_Click(object sender, EventArgs e)
        {
            CtrlBudgetItems _ctrlBudgetItem = new CtrlBudgetItems(ZENROVIA.Comm.SysEnum.OperEnum.Select);
            FrmContainer FC = new FrmContainer(_ctrlBudgetItem, "");
            FC.Text = "选择预算项目";
            FC.ShowDialog(this);
            if (_ctrlBudgetItem.ValueList.Count > 0)
            {
                FC.Close();
                // Tag keeps the picked id; imgCboExpensesType_SelectedValueChanged clears it
                // together with the code.
                txtPurPro.Tag = _ctrlBudgetItem.ValueList[0].ToString();
                txtPurPro.Text = _ctrlBudgetItem.ValueList[2].ToString();
                textEdit2.Text = _ctrlBudgetItem.ValueList[1].ToString();
            }
        }

        private void imgCboIndicatorType_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        //新增
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Stages the chosen files for upload. Each one is checked, copied into the temp folder
            // for budgetCode under a new GUID name, and added to the grid as an Added row; nothing
            // is written to the database until btnSave.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            String[] paths = dialog.FileNames;
            string[] safeFileNames = dialog.SafeFileNames;
            try
            {
                for (int i = 0; i < paths.Length; i++)
                {
                    string tempPath = SysConfig.GetTempDirPath();
                    string id = System.Guid.NewGuid().ToString("N");
                    if (budgetCode == null)
                        budgetCode = System.Guid.NewGuid().ToString("N");

                    FileInfo fi = new FileInfo(paths[i]);

                    string suffixName = fi.Extension.ToLower();
                    //上传附件不能大于5M
                    if (!CheckFile(paths[i])) return;
                    // Name split example: Report.PDF gives suffix .pdf, file name Report, a save
                    // name of 32 hex characters plus .pdf, and a grid suffix of pdf without the
                    // dot. An oversized or duplicate file returns from the whole handler, so the
                    // files after it in the selection are not staged.
                    string fileName = safeFileNames[i].Substring(0, safeFileNames[i].Length - suffixName.Length);
                    string fileSaveName = System.Guid.NewGuid().ToString("N") + suffixName;
                    if (!ExistFile(safeFileNames[i])) return;
                    if (!System.IO.Directory.Exists(System.IO.Path.Combine(tempPath, budgetCode)))
                        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(tempPath, budgetCode));
                    // Target is the temp path plus the budget-code folder plus the save name,
                    // joined the same way btnSave and ClickViewDetailInfo rebuild it.
                    System.IO.File.Copy(paths[i], tempPath + System.IO.Path.Combine(budgetCode, fileSaveName));
                    // AddNewRow followed by SetFocusedRowCellValue fills the new row, and
                    // UpdateCurrentRow commits it to the table as an Added row.
                    gdvGroupList.AddNewRow();
                    gdvGroupList.SetFocusedRowCellValue(ID, id);
                    gdvGroupList.SetFocusedRowCellValue(FILE_NAME, fileName);
                    gdvGroupList.SetFocusedRowCellValue(FILE_PATH, fileSaveName.Replace("\\", "/"));
                    gdvGroupList.SetFocusedRowCellValue(SUFFIX_NAME, suffixName.Substring(1, suffixName.Length - 1));
                    gdvGroupList.SetFocusedRowCellValue(FILE_SIZE, fi.Length);
                    gdvGroupList.UpdateCurrentRow();
                }
            }
            catch (Exception ex) { SysMessageBox.ShowInformation(ex.Message); }

        }

        //附件重复提交校验
        private bool ExistFile(String safeFileName)
        {
            // Refuses a file whose name and extension equal a non-deleted row's FILE_NAME, a dot
            // and SUFFIX_NAME. Deleted rows are skipped because their current values cannot be
            // read.
            foreach (DataRow dr in dtT2AttachFile.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (safeFileName.Equals(dr["FILE_NAME"].ToString() + "." + dr["SUFFIX_NAME"].ToString()))
                    {
                        SysMessageBox.ShowInformation("该附件已存在");
                        return false;
                    }
                }
            }
            return true;
        }

        //filepath 文件完整路径
        private bool CheckFile(String fileName)
        {
            // 5242880 bytes is 5 × 1024 × 1024; a file of exactly that size is accepted, and one
            // byte more is refused.
            FileInfo filePath = new FileInfo(fileName);
            if (filePath.Length > 5242880L)//5M
            {
                SysMessageBox.ShowInformation("单个附件大小不能超过5M");
                return false;
            }
            return true;
        }

        /// <summary>
        /// One model per table row, in row order, each filed under budgetCode; the Add path inserts
        /// each entry.
        /// </summary>
        private List<T2AttachFilesModel> GetT2AttachFilesList()
        {
            List<T2AttachFilesModel> list = new List<T2AttachFilesModel>();
            foreach (DataRow dr in dtT2AttachFile.Rows)
            {
                T2AttachFilesModel model = GenerateT2AttachFiles(dr);
                list.Add(model);
            }
            return list;
        }

        //编辑预算指标时所产生的修改
        private T2AttachFilesModel GenerateT2AttachFiles(DataRow dr)
        {
            // Deleted rows yield null because their current field values cannot be read. Other
            // rows are copied into a model filed under budgetCode, with FILE_SIZE parsed from its
            // text.
            if (dr.RowState == DataRowState.Deleted)
                return null;
            return new T2AttachFilesModel
            {
                Id = dr["ID"].ToString(),
                AppInfoCode = budgetCode,
                FileName = dr["FILE_NAME"].ToString(),
                SuffixName = dr["SUFFIX_NAME"].ToString(),
                FilePath = dr["FILE_PATH"].ToString(),
                FileSize = double.Parse(dr["FILE_SIZE"].ToString())
            };
        }
        /// <summary>
        /// Builds the change set for the Update path. Rows added and then deleted before saving are
        /// removed from the table by DataRow.Delete and never appear here. Stored rows deleted in
        /// the grid are rebuilt from storage by id and marked Deleted.
        /// </summary>
        private Dictionary<T2AttachFilesModel, DataRowState> GetT2AttachFilesModeifiedDicationary()
        {
            Dictionary<T2AttachFilesModel, DataRowState> attachs = new Dictionary<T2AttachFilesModel, DataRowState>();
            // GetChanges returns null when no row has changed since the table was loaded.
            if (dtT2AttachFile == null || dtT2AttachFile.GetChanges() == null)//null 修改未进行或者重载datagreedview ，变为null
            {
                return attachs;
            }
            DataTable changed = dtT2AttachFile.GetChanges();
            if (changed == null || changed.Rows.Count == 0)
            {
                return attachs;
            }
            foreach (DataRow dr in changed.Rows)
            {
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    T2AttachFilesModel model = GenerateT2AttachFiles(dr);
                    if (model != null)
                    {
                        attachs.Add(model, dr.RowState);
                    }
                }
            }

            //循环删除的
            if (deletedT2AttachFiles != null && deletedT2AttachFiles.Count > 0)
            {
                // Each removed id is looked up in storage to fill in the name, suffix, path and
                // size, so the id must still exist there.
                foreach (String id in deletedT2AttachFiles)
                {
                    T2AttachFilesModel model = new T2AttachFilesModel();
                    T2AttachFilesBll t = new T2AttachFilesBll();
                    model.Id = id;
                    model.AppInfoCode = budgetCode;
                    model.FileName = t.SelectOneByPrimary(id).FileName;
                    model.SuffixName = t.SelectOneByPrimary(id).SuffixName;
                    model.FilePath = t.SelectOneByPrimary(id).FilePath;
                    model.FileSize = t.SelectOneByPrimary(id).FileSize;
                    attachs.Add(model, DataRowState.Deleted);
                }
            }
            return attachs;
        }

        /// <summary>
        /// Opens an attachment. A staged temp copy under the budget code is preferred over the
        /// stored copy. The chosen file is copied to the temp folder under its readable name,
        /// overwriting any earlier copy, and opened through the shell; for example, row Report with
        /// suffix pdf opens Report.pdf.
        /// </summary>
        private void ClickViewDetailInfo(DataRow dr)
        {
            String path = Path.Combine(budgetCode, dr["FILE_PATH"].ToString()).Replace("/", "/");
            FileInfo fiTemp = new FileInfo(SysConfig.GetTempDirPath() + path);
            FileInfo fiSourcePath = new FileInfo(SysConfig.GetPurPlanSALT() + path);
            String outPath = "";
            if (fiTemp.Exists)
                outPath = SysConfig.GetTempDirPath() + path;
            else if (fiSourcePath.Exists)
                outPath = SysConfig.GetPurPlanSALT() + path;
            else
                SysMessageBox.ShowInformation("未找到该附件");
            if (!outPath.Equals(""))
            {
                String tempOut = SysConfig.GetTempDirPath() + dr["FILE_NAME"].ToString() + "." + dr["SUFFIX_NAME"].ToString();
                File.Copy(outPath, tempOut, true);
                Process.Start(tempOut);
            }
        }

        //新增删除
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Deletes the ticked rows after confirmation. Rows from storage have their id queued
            // in deletedT2AttachFiles for btnSave, while staged rows are simply removed.
            if (gdvGroupList.RowCount == 0)
                return;

            List<DataRow> selectedT2AttachFiles = GridFillDataHelper.GetGridViewSelectedData(gdvGroupList);
            if (selectedT2AttachFiles.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
            }
            else
            {
                if (SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM) != DialogResult.Yes)
                {
                    return;
                }

                foreach (DataRow item in selectedT2AttachFiles)
                {
                    // Added rows are excluded because they have no stored copy to remove; calling
                    // Delete on them removes them from the table outright.
                    if (item.RowState != DataRowState.Added && item.RowState != DataRowState.Detached)
                    {
                        if (!ObjectExtra.IsNullOrDBNull(item[ID.FieldName]))
                        {
                            deletedT2AttachFiles.Add(item[ID.FieldName].ToString());
                        }//上传附件文件要以网络上的文件为主，删除文件会直接删除，添加会直接上传
                    }
                    //库里删除文件

                    //这样方式来删除文件，删除的附件无法追述
                    String fileName = item["FILE_PATH"].ToString().Replace("/", "/");
                    // Removes the file named by FILE_PATH directly under the temp folder, if one
                    // exists there.
                    fileName = Path.Combine(SysConfig.GetTempDirPath(), fileName);
                    FileInfo f = new FileInfo(fileName);
                    if (f.Exists)
                    {
                        f.Delete();
                    }
                    // Stored rows become Deleted and stay in the table until changes are accepted,
                    // which is how the attachment count in btnSave sees them.
                    item.Delete();
                }
                gdvGroupList.RefreshData();
            }
        }

        //手工录入预算类型改变影响其下拉选框
        private void imgCboIndicatorSelfType_SelectedValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Rebuilds the indicator type list for the newly selected year and unlocks it, pruning
        /// entries by that year's budget state the same way ImgCboBind does.
        /// </summary>
        private void imgCboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            imgCboIndicatorType.Properties.Items.Clear();
            ImageComboBoxEditHelper.BindData(imgCboIndicatorType, "001", 1);
            imgCboIndicatorType.Properties.ReadOnly = false;
            BudgetInfoBll budgetInfoBll = new BudgetInfoBll();
            string budgetState = budgetInfoBll.SelectBudgetStateByYear(int.Parse(imgCboYear.Text.ToString()));
            if (budgetState.Equals("2"))
            {
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgCboIndicatorType, "zblx002");
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgCboIndicatorType, "zblx003");
            }
            else if (budgetState.Equals("1"))
            {
                ImageComboBoxEditHelper.RemoveImageComboBoxItemByValue(imgCboIndicatorType, "zblx003");
            }
        }

        /// <summary>
        /// Shows the red marker beside the opinion while a rejection is chosen and the opinion is
        /// empty, matching the check btnSave makes in Check mode.
        /// </summary>
        private void imgcbolblIsPass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (imgcbolblIsPass.EditValue.ToString() == YesNoEnum.No.GetHashCode().ToString() && string.IsNullOrEmpty(memoAuditOpinion.Text.Trim()))
            {
                lbMemo.Visible = true;
            }
            else
                lbMemo.Visible = false;
        }

        /// <summary>
        /// The view link in the grid opens the focused row's attachment.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            ClickViewDetailInfo(gdvGroupList.GetFocusedDataRow());
        }
    }
}
