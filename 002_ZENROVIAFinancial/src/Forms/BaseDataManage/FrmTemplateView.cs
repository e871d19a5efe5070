/*
 * Read-only dialog that lists attachment entries in a single-column grid. Either constructor loads
 * a DataTable through TemplateItemBll, by item code or by template code and item type, and hands
 * it to BindData. The grid column reads the ITME_NAME field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;

namespace ZENROVIA.Financial.Forms.BaseDataManage
{
    /// <summary>
    /// 模板附件列表：申请理由条目勾稽的附件，或模板的附件条目
    /// </summary>
    public partial class FrmTemplateView : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 申请理由条目勾稽的附件
        /// </summary>
        /// <param name="pItemCode">申请理由条目编码</param>
        public FrmTemplateView(string pItemCode)
        {
            InitializeComponent();
            TemplateItemBll bll = new TemplateItemBll();
            BindData(bll.SelectAllByItemCode(pItemCode));
        }

        /// <summary>
        /// 模板中指定类型的条目
        /// </summary>
        /// <param name="pTemplatCode">模板编码</param>
        /// <param name="pItemType">条目类型</param>
        public FrmTemplateView(string pTemplatCode, string pItemType)
        {
            InitializeComponent();
            TemplateItemBll bll = new TemplateItemBll();
            BindData(bll.SelectAllByTemplatCode(pTemplatCode, pItemType));
        }

        /// <summary>
        /// This runs in the constructor after InitializeComponent, so the grid already exists. The
        /// columns are then sized to fit the loaded text.
        /// </summary>
        private void BindData(DataTable dt)
        {
            this.gdcFileList.DataSource = dt;
            this.gdvFileList.BestFitColumns();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
