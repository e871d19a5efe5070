/*
 * User control for managing purchasing-policy property items. It has an entry form (name, base
 * code, code, single-select, validity, remark) above a grid that lists the items. The constructor
 * binds the grid through GridFillDataHelper. When the grid's Load event fires, the handler
 * replaces that source with the table from PolicyAttributeBll.SelectAllPolicyAttribute.
 * BusinessDataValidate checks the form's fields and marks each failing editor on the error
 * provider.
 */
using System;
using System.Data;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 采购政策属性项管理
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CtrlPolicyPropertyItemManage : System.Windows.Forms.UserControl
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlPolicyPropertyItemManage()
        {
            // InitializeComponent must run first because it creates the grid and view used on the
            // next lines.
            InitializeComponent();
            this.Text = "采购政策属性管理";
            gdcPolicyProperty.DataSource = ZENROVIA.Financial.Common.GridFillDataHelper.FillData(gvPolicyProperty);
            gvPolicyProperty.BestFitColumns();
        }
        #endregion

        #region 点击事件
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        private bool BusinessDataValidate()
        {
            // Checks never return early, so every field is tested and each bad one gets its own
            // mark in one pass.
            bool flag = true;
            // Clears marks left from an earlier run so that only current errors show.
            dxeMyError.ClearErrors();
            // Text is trimmed first, so spaces alone count as empty. The limit counts bytes in the
            // default encoding, not characters: 40 two-byte characters make 80 bytes, which is
            // over 64.
            if (string.IsNullOrEmpty(txtPolicyPropertyName.Text.Trim()))
            {
                dxeMyError.SetError(txtPolicyPropertyName, "该输入项为必输入项。");
                flag = false;
            }
            else if (System.Text.Encoding.Default.GetByteCount(txtPolicyPropertyName.Text.Trim()) > 64)
            {
                dxeMyError.SetError(txtPolicyPropertyName, "该输入项输入超长，请进行修改。");
                flag = false;
            }
            // A combo counts as unchosen when its display text is empty.
            if (string.IsNullOrEmpty(imgCboBaseCode.Text.Trim()))
            {
                dxeMyError.SetError(imgCboBaseCode, "该选择项为必选择项。");
                flag = false;
            }
            if (string.IsNullOrEmpty(txtPropertyCode.Text.Trim()))
            {
                dxeMyError.SetError(txtPropertyCode, "该输入项为必输入项。");
                flag = false;
            }
            else if (System.Text.Encoding.Default.GetByteCount(txtPropertyCode.Text.Trim()) > 64)
            {
                dxeMyError.SetError(txtPropertyCode, "该输入项输入超长，请进行修改。");
                flag = false;
            }
            if (string.IsNullOrEmpty(imgCboSingleSel.Text.Trim()))
            {
                dxeMyError.SetError(imgCboSingleSel, "该输入项为必输入项。");
                flag = false;
            }
            if (string.IsNullOrEmpty(imgCboIsValid.Text.Trim()))
            {
                dxeMyError.SetError(imgCboIsValid, "该选择项为必选择项。");
                flag = false;
            }
            if (string.IsNullOrEmpty(txtRemark.Text.Trim()))
            {
                dxeMyError.SetError(txtRemark, "该输入项为必输入项。");
                flag = false;
            }
            else if (System.Text.Encoding.Default.GetByteCount(txtRemark.Text.Trim()) > 64)
            {
                dxeMyError.SetError(txtRemark, "该输入项输入超长，请进行修改。");
                flag = false;
            }
            // True only if no check above failed.
            return flag;
        }

        private void gdcPolicyProperty_Load(object sender, EventArgs e)
        {
            // Runs when the grid loads and binds the full attribute table, replacing the
            // constructor's source.
            ZENROVIA.Financial.Bll.PolicyAttributeBll bll = new ZENROVIA.Financial.Bll.PolicyAttributeBll();
            DataTable objDt = bll.SelectAllPolicyAttribute();
            gdcPolicyProperty.DataSource = objDt;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
