/*
 * Lists goods brands under one purchase item code, narrowed by the brand name box. Search runs on
 * load, on the search button, and on Enter, because the designer makes the search button the
 * accept button. Confirming reloads the focused row's brand by BRAND_ID into _bcGoodsBrandModel
 * and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.Forms.ProcureExecute
{
    /// <summary>
    /// 选择品牌：列出某采购品目下的商品品牌，可按品牌名称查询；确定后由 _bcGoodsBrandModel 取得所选品牌
    /// </summary>
    public partial class FrmBcGoodsBrand : XtraForm
    {
        /// <summary>
        /// 采购品目编码
        /// </summary>
        private string purItemCode;

        /// <summary>
        /// 选择的品牌
        /// </summary>
        public BcGoodsBrandModel _bcGoodsBrandModel;

        public FrmBcGoodsBrand(string purItemCode)
        {
            InitializeComponent();
            // A null code is stored as an empty string, so Search never passes null.
            this.purItemCode = purItemCode ?? "";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // base.OnLoad runs first, so the form's own load handling finishes before the grid is
            // filled.
            Search();
        }

        /// <summary>
        /// 查询品牌
        /// </summary>
        private void Search()
        {
            BcGoodsBrandBll bll = new BcGoodsBrandBll();
            DataTable dt = bll.SelectByItemCodeAndDir(purItemCode, "", "", txtBrandName.Text.Trim());
            gdcBrand.DataSource = dt;
            gvwBrand.BestFitColumns();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRow row = gvwBrand.GetFocusedDataRow();
            if (row == null)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }
            BcGoodsBrandBll bll = new BcGoodsBrandBll();
            _bcGoodsBrandModel = bll.SelectOneByPrimary(row["BRAND_ID"].ToString());
            this.DialogResult = DialogResult.OK;
        }

        private void gvwBrand_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking goes through the same no-selection check as the OK button.
            btnOK_Click(sender, e);
        }
    }
}
