using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Forms.ProcureExecute;
using System;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    partial class CtrlExecuteEditLocalFund
    {
        #region 组件设计器生成的代码

        private void repositoryItemTextEdit1_Click(object sender, EventArgs e)
        {

            DataRow row = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            string PurItemCode = row["PUR_ITEM_CODE"].ToString();

            FrmBcGoodsBrand frmBrand = new FrmBcGoodsBrand(PurItemCode );
            DialogResult dlgrs = frmBrand.ShowDialog();
            if (dlgrs == DialogResult.OK)
            {
                gvwProduct.SetFocusedValue(frmBrand._bcGoodsBrandModel.BrandZhName);
                gvwProduct.SetFocusedRowCellValue(BRAND_ID, frmBrand._bcGoodsBrandModel.BrandId);
                gvwProduct.SetFocusedRowCellValue(gcProductModel, null);
                gvwProduct.SetFocusedRowCellValue(DIR_UUID, frmBrand._bcGoodsBrandModel.DirUuid);
            }
        }

        private void repositoryItemTextEdit2_Click_1(object sender, EventArgs e)
        {
            DataRow row = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);

            if (row["ITEM_BRAND"] != null && row["ITEM_BRAND"] != DBNull.Value)
            {
                BcGoodsBrandBll bll = new BcGoodsBrandBll();
                BcGoodsBll goodsBll = new BcGoodsBll();
                PurchaseItemsBll purBll = new PurchaseItemsBll();
                PurchaseItemsModel purmodel = purBll.SelectOneByPrimary(row["PUR_ITEM_CODE"].ToString(),"1");

                FrmBcGoods FrmGoods = new FrmBcGoods(row["BRAND_ID"].ToString().Trim(), purmodel == null ? "" : purmodel.PurItemName);
                DialogResult dlgrs = FrmGoods.ShowDialog();

                if (dlgrs == DialogResult.OK)
                {
                    gvwProduct.SetFocusedValue(FrmGoods._GoodsModel.GoodsName);
                    gvwProduct.SetFocusedRowCellValue(gcProductProperty, FrmGoods._GoodsModel.ProProperty);
                }
            }
            else
            {
                SysMessageBox.ShowInformation("请先选择品牌");
                return;
            }
        }

        private void detSignDate_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item;
            if (detSignDate.DateTime.Year >= 2015)
            {
                imgcboProductSupplyScale.Items.Clear();
                imgcboProductProducerScale.Items.Clear();
                item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem("小微企业", "gysgm002");
                imgcboProductSupplyScale.Properties.Items.Add(item);
                imgcboProductProducerScale.Properties.Items.Add(item);
                item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem("中型企业", "gysgm003");
                imgcboProductSupplyScale.Properties.Items.Add(item);
                imgcboProductProducerScale.Properties.Items.Add(item);
                item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem("大型企业", "gysgm004");
                imgcboProductSupplyScale.Properties.Items.Add(item);
                imgcboProductProducerScale.Properties.Items.Add(item);
            }
            else
            {
                imgcboProductSupplyScale.Items.Clear();
                imgcboProductProducerScale.Items.Clear();

                
                ImageComboBoxEditHelper.BindData(imgcboProductSupplyScale, "025", false);
                ImageComboBoxEditHelper.BindData(imgcboProductProducerScale, "025", false);
            }
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
