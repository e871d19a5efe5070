/*
 * Lets the user add or edit one budget item as a PurProModel and save it through PurProBll. The
 * constructor stores the mode as the group caption text, and both loading and saving branch on
 * that caption; the parameterless constructor keeps the designer's add caption. For editing, the
 * caller must fill ValueList before Load with id, name, code, category value, payment value, order
 * and remarks at indices 0 to 6. A completed save and the cancel button both dispose the control,
 * leaving ControlResult and SaveResult for the host to read.
 */
using ZENROVIA.Financial.Bll;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    [ToolboxItem(false)]
    public partial class CtrlBudgetItemBaseInfo : UserControl
    {
        /// <summary>
        /// Indices 0 to 6 are read in edit mode; each save click appends field texts after them, so
        /// the earlier indices keep their values.
        /// </summary>
        public List<string> ValueList = new List<string>();
        public CtrlBudgetItemBaseInfo()
        {
            InitializeComponent();
        }
        public CtrlBudgetItemBaseInfo(OperEnum pOper)
        {
            InitializeComponent();
            // Any other OperEnum value leaves the designer caption, which means add mode.
            if (pOper == OperEnum.edit)
            {
                gpcBudgetItemBaseInfo.Text = "编辑预算项目";
            }
            else if (pOper == OperEnum.add)
            {
                gpcBudgetItemBaseInfo.Text = "增加预算项目";
            }
        }
        private PurProBll purProBll;
        private PurProModel pPurProModel;
        private string strPurProDemo;
        bool mb;
        /// <summary>
        /// Holds the bool returned by Update or Insert; it keeps its previous value, false by
        /// default, when validation stops the save or the user cancels.
        /// </summary>
        public bool SaveResult     //判断是够增加成功的标识符
        {
            get { return mb; }
            set { mb = value; }
        }
        DialogResult mc;
        /// <summary>
        /// Stays at the default None until Save completes or Cancel is clicked.
        /// </summary>
        public DialogResult ControlResult
        {
            get { return mc; }
            set { mc = value; }
        }

        /// <summary>
        /// 首次加载数据
        /// </summary>
        private void FirstLoadingData()
        {
            // Both combos are rebound on every call, including from Reset.
            ImageComboBoxEditHelper.BindData(imgcItemCategories, "004", 1);
            ImageComboBoxEditHelper.BindData(imgCboPay, "YESNO", 1);
            // In add mode nothing else is filled, so Reset leaves any typed text in place.
            if (gpcBudgetItemBaseInfo.Text == "编辑预算项目")
            {
                txtBudgetItemName.Text = ValueList[1].Trim();
                txtProItemCode.Text = ValueList[2].Trim();
                txtOrder.Text = ValueList[5].Trim();
                // Category and payment are selected by their stored values, not by display text.
                ImageComboBoxEditHelper.SelectItemByValue(imgcItemCategories, ValueList[3]);
                ImageComboBoxEditHelper.SelectItemByValue(imgCboPay, ValueList[4]);
                memoRemarks.Text = ValueList[6];
            }
        }
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBudgetItemBaseInfo_Load(object sender, EventArgs e)
        {
            FirstLoadingData();//加载
        }
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            dxeErrorCheck.ClearErrors();
            bool isEmpty = false;
            string lbl;
            // The check uses exact type equality, so only plain TextEdit and ImageComboBoxEdit
            // children are validated; the MemoEdit remarks box does not match, which makes remarks
            // optional.
            foreach (Control ctr in gpcBudgetItemBaseInfo.Controls)
            {
                if (ctr.GetType().Equals(typeof(TextEdit)))
                {
                    ValueList.Add((ctr as TextEdit).Text);
                    lbl = ctr.Name;
                    if ((ctr as TextEdit).Text == string.Empty && (ctr as TextEdit).Name !="txtOrder")
                    {
                        dxeErrorCheck.SetError(ctr, Properties.Resources.NOTNULL);
                        isEmpty = true;
                    }
                }
                if (ctr.GetType().Equals(typeof(ImageComboBoxEdit)))
                {
                    ValueList.Add((ctr as ImageComboBoxEdit).Text);
                    // This display text is treated as the unselected placeholder.
                    if ((ctr as ImageComboBoxEdit).Text == "-选择-")
                    {
                        dxeErrorCheck.SetError(ctr, Properties.Resources.NOTNULL);
                        isEmpty = true;
                    }
                }
            }
            if (!isEmpty)
            {
                purProBll = new PurProBll();
                pPurProModel = new PurProModel();
                strPurProDemo = memoRemarks.Text;

                // Empty remarks are stored as a single space.
                if (strPurProDemo == string.Empty)
                {
                    pPurProModel.PurProDemo = " ";
                }
                else
                {
                    pPurProModel.PurProDemo = strPurProDemo;
                }
                
                pPurProModel.PurProName = txtBudgetItemName.Text.Trim();
                pPurProModel.PurProCode = txtProItemCode.Text.Trim();
                // With an empty order box PurProOrder keeps the model's default; non-numeric text
                // is marked on the box and nothing is saved.
                if (txtOrder.Text.Trim() != string.Empty)
                {
                    int order;
                    if (!int.TryParse(txtOrder.Text.Trim(), out order))
                    {
                        dxeErrorCheck.SetError(txtOrder, "请输入整数");
                        return;
                    }
                    pPurProModel.PurProOrder = order;
                }
                // The bound values of the combos are saved, not their display text.
                pPurProModel.PurProPayment = this.imgCboPay.EditValue.ToString();
                pPurProModel.PurProGrade = this.imgcItemCategories.EditValue.ToString();
                // A caption matching neither mode saves nothing, but the control still reports OK
                // and disposes.
                if (gpcBudgetItemBaseInfo.Text == "编辑预算项目")
                {
                     pPurProModel.PurProId=ValueList[0];
                     SaveResult = purProBll.Update(pPurProModel);
                }
                else if (gpcBudgetItemBaseInfo.Text == "增加预算项目")
                { 
                    // A new id is a GUID in "N" format: 32 hex digits with no hyphens.
                    pPurProModel.PurProId = System.Guid.NewGuid().ToString("N");
                    SaveResult = purProBll.Insert(pPurProModel); 
                }
                // This is set before Dispose so the host can read the outcome after the control is
                // gone.
                ControlResult = DialogResult.OK;
                Dispose();
            }
        }
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ControlResult = DialogResult.Cancel;
            Dispose();
        }
        /// <summary>
        /// 重置按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Errors are cleared first so that marks from a failed save do not remain after the
            // fields are reloaded.
            dxeErrorCheck.ClearErrors();
            FirstLoadingData();
        }
    }
}
