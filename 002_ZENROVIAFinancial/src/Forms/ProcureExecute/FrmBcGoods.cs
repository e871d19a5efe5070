/*
 * Lists goods for one brand under one purchase item, narrowed by the name and manufacturer boxes.
 * The item name is turned into a code once, when the form is built, and Search reuses that code
 * with the brand id every time. Confirming reloads the focused row's goods into _GoodsModel and
 * closes with OK.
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
    /// 选择规格型号：列出某品牌在某采购品目下的商品，可按商品名称、生产厂商查询；确定后由 _GoodsModel 取得所选商品
    /// </summary>
    public partial class FrmBcGoods : XtraForm
    {
        /// <summary>
        /// 品牌编号
        /// </summary>
        private string brandId;

        /// <summary>
        /// 采购品目编码
        /// </summary>
        private string purItemCode;

        /// <summary>
        /// 选择的商品
        /// </summary>
        public BcGoodsModel _GoodsModel;

        /// <param name="brandId">品牌编号</param>
        /// <param name="purItemName">采购品目名称</param>
        public FrmBcGoods(string brandId, string purItemName)
        {
            InitializeComponent();
            this.brandId = brandId;
            PurchaseItemsBll bll = new PurchaseItemsBll();
            // The name is looked up only here, so every later search uses this one code.
            this.purItemCode = bll.SelectCodeByPurItemName(purItemName);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Search();
        }

        /// <summary>
        /// 查询商品
        /// </summary>
        private void Search()
        {
            BcGoodsBll bll = new BcGoodsBll();
            // The boxes are empty on first load, so that search uses empty name and manufacturer
            // filters. The other arguments are fixed values.
            DataTable dt = bll.SelectByItemCodeAndDir(txtGoodsName.Text.Trim(), txtManufacturer.Text.Trim(), "", "", "0", purItemCode, brandId);
            gdcGoods.DataSource = dt;
            gvwGoods.BestFitColumns();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRow row = gvwGoods.GetFocusedDataRow();
            // With no focused row the dialog stays open, because DialogResult is left unset.
            if (row == null)
            {
                SysMessageBox.ShowInformation(this, Properties.Resources.LIST_NO_SELECT);
                return;
            }
            BcGoodsBll bll = new BcGoodsBll();
            // The full model is fetched again by the GOODS_ID column rather than built from the
            // grid row.
            _GoodsModel = bll.SelectOneByPrimary(row["GOODS_ID"].ToString());
            this.DialogResult = DialogResult.OK;
        }

        private void gvwGoods_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }
    }
}
