/*
 * Lets the user split each purchase config's purchase amount among consignees in an editable grid,
 * then turns the grid back into take-goods detail records. The constructor loads the consignee
 * list control, converts the consignee table to models and calls InitializeGridData. That method
 * builds a DataTable with one row per consignee, one numeric column per config and a final total
 * row, and records row and column positions in two dictionaries. ConvertGridDataToDetail reads the
 * cells back through those same dictionaries, so it depends on InitializeGridData having run for
 * the current consignees and configs. Adding or deleting a consignee in the list control rebuilds
 * the grid, and the OK button closes the parent form only when every config's entered amounts add
 * up to its purchase amount.
 */
namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    using static ZENROVIA.Comm.SysEnum;
    using ZENROVIA.Financial.Bll;
    using ZENROVIA.Financial.Model;
    using ZENROVIA.Plover.Forms.MessageBox;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid;
    using DevExpress.XtraEditors;
    using ZENROVIA.Comm;
    using ZENROVIA.Financial.UserControls.BaseDataManage;

    /// <summary>
    /// 领取明细编辑界面
    /// </summary>
    public partial class CtrlTakeGoodsDetail : UserControl
    {
        /// <summary>
        /// 操作类型：0浏览；1新增；2编辑；3删除；4：查看明细信息；5：验收信息
        /// </summary>
        OperEnum _operEnum;
        /// <summary>
        /// 运行参数列表
        /// </summary>
        IList<PurchaseConfigModel> purConfigs;
        /// <summary>
        /// 收货信息
        /// </summary>
        IList<PurchaseConsigneeModel> purConsignees;
        /// <summary>
        /// 收货明细
        /// </summary>
        public IList<TakeGoodsDetailModel> TakeGoodsDetails { get; private set; }

        /// <summary>
        /// 运行参数列表是否为空
        /// </summary>
        bool _isHaveConfig = true;

        /// <summary>
        /// 收货人ID和数据表行索引的集合
        /// </summary>
        Dictionary<string, int> consigneesToRowIndex = new Dictionary<string, int>();
        /// <summary>
        /// 采购参数和数据表列名的集合
        /// </summary>
        Dictionary<string, string> configToColumnName = new Dictionary<string, string>();

        /// <summary>
        /// 收货人信息表
        /// </summary>
        System.Data.DataTable _tableConsigneeInfo = null;

        /// <summary>
        /// 对话框结果
        /// </summary>
        public DialogResult DialogResult { get; private set; }

        /// <summary>
        /// 新增的收货人员信息
        /// </summary>        
        public List<PurchaseConsigneeModel> AddConsigneeInfoModelList
        {
            get
            {
                // The added, updated and deleted lists and the consignee table belong to the
                // embedded ctrlConsigneeList; these properties only pass through to it.
                return ctrlConsigneeList.AddConsigneeInfoModelList;
            }
            set
            {
                ctrlConsigneeList.AddConsigneeInfoModelList = value;
            }
        }

        /// <summary>
        /// 编辑的收货人员信息
        /// </summary>        
        public List<PurchaseConsigneeModel> UpdateConsigneeInfoModelList
        {
            get
            {
                return ctrlConsigneeList.UpdateConsigneeInfoModelList;
            }
            set
            {
                ctrlConsigneeList.UpdateConsigneeInfoModelList = value;
            }
        }

        /// <summary>
        /// 删除的收货人员信息
        /// </summary>
        public List<PurchaseConsigneeModel> DeleteConsigneeInfoModelList
        {
            get
            {
                return ctrlConsigneeList.DeleteConsigneeInfoModelList;
            }
        }

        /// <summary>
        /// 收货人信息表
        /// </summary>
        public System.Data.DataTable TableConsigneeInfo
        {
            get
            {
                return ctrlConsigneeList.TableConsigneeInfo;
            }
        }
        /// <summary>
        /// 收货人，以逗号分隔
        /// </summary>
        public string ConsigneeStr
        {
            get 
            {
                // Joins the contact names of added consignees, then updated ones, with commas; for
                // example, added [A] and updated [B, C] give "A,B,C". Deleted consignees are not
                // included, and with no names the result is an empty string.
                List<PurchaseConsigneeModel> consignees = new List<PurchaseConsigneeModel>(); ;
                if (ctrlConsigneeList.AddConsigneeInfoModelList != null)
                {
                     consignees.AddRange(ctrlConsigneeList.AddConsigneeInfoModelList); 
                }
                if (ctrlConsigneeList.UpdateConsigneeInfoModelList != null)
                {
                    consignees.AddRange(ctrlConsigneeList.UpdateConsigneeInfoModelList);
                }

                return (consignees != null&&consignees.Count>0)?string.Join(",",consignees.Select(n=>n.LinkmanName).ToArray()):string.Empty; 
            }
        }
        private CtrlTakeGoodsDetail()
        {
            InitializeComponent();
        }

       /// <summary>
       /// 构造
       /// </summary>
       /// <param name="pOperEnum"></param>
       /// <param name="purConfigs"></param>
       /// <param name="takeGoodDetails"></param>
        public CtrlTakeGoodsDetail(OperEnum pOperEnum, IList<PurchaseConfigModel> purConfigs, System.Data.DataTable pTablePurchaseConsignee, IList<TakeGoodsDetailModel> takeGoodDetails, string pPurPlanId)
        {
            InitializeComponent();
            // Both the add and the delete event go to OnChangeConsignees, so the grid rows follow
            // the consignee list.
            ctrlConsigneeList.OnAddPurchaseConsignee += new Action<string>(OnChangeConsignees);
            ctrlConsigneeList.OnDeletePurchaseConsignee += new Action<string>(OnChangeConsignees);

            this.purConfigs=purConfigs;
            // The converted models drive the grid rows, while the same table is also handed to the
            // list control below.
            var consignees= new PurchaseConsigneeBll().ConvertTableToModel(pTablePurchaseConsignee);
            this.purConsignees = consignees;
            this.TakeGoodsDetails = takeGoodDetails;
            this._operEnum = pOperEnum;
            ctrlConsigneeList.LoadData(pTablePurchaseConsignee,pPurPlanId);

            // InitializeGridData runs last because it reads purConfigs, purConsignees and
            // TakeGoodsDetails, all of which are set above.
            InitializeGridData();
        }

        public void OnChangeConsignees(string pConsigneesId)
        {
            // Gathers the list control's added and updated consignees as the new grid rows. If
            // both lists are null or empty, it returns early and the grid keeps its previous rows.
            List<PurchaseConsigneeModel> consignees = new List<PurchaseConsigneeModel>(); ;
            if (ctrlConsigneeList.AddConsigneeInfoModelList != null)
            {
                consignees.AddRange(ctrlConsigneeList.AddConsigneeInfoModelList);
            }
            if (ctrlConsigneeList.UpdateConsigneeInfoModelList != null)
            {
                consignees.AddRange(ctrlConsigneeList.UpdateConsigneeInfoModelList);
            }
            if (consignees.Count <= 0) return;
            this.purConsignees = consignees;
            // The rebuild refills cells only from TakeGoodsDetails, so amounts typed into the grid
            // but not yet converted by ConvertGridDataToDetail are lost, and details of consignees
            // no longer listed are dropped.
            InitializeGridData();
        }

        /// <summary>
        /// 设置数据内容
        /// </summary>
        private void InitializeGridData()
        {
            // The maps and columns are cleared first so that repeated calls from
            // OnChangeConsignees start from scratch; Dictionary.Add below would throw on a key
            // left over from an earlier build.
            consigneesToRowIndex.Clear();
            configToColumnName.Clear();
            gvwDetail.Columns.Clear();

            //收货人姓名列
            var gcConsignee = this.gvwDetail.Columns.AddField("Consignee");
            gcConsignee.Visible = true;
            gcConsignee.MinWidth = 100;
            gcConsignee.Caption = "联系人姓名";
            //计算合计数值
            ArrayList totalColumnValues = new ArrayList(purConfigs.Count + 1);
            totalColumnValues.Add("合计");
            //建立数据表
            var tableData = new DataTable();
            tableData.Columns.Add(gcConsignee.FieldName);
            foreach (var purConfig in purConfigs)
            {
                // Each config becomes a double column named by ConfigName with a default of 0, so
                // untouched cells read back as 0. Two configs with the same ConfigName throw when
                // the column is added, and a repeated ConfigCode throws when the map entry is
                // added.
                var dataCol = new DataColumn(purConfig.ConfigName, typeof(double));
                dataCol.Caption = purConfig.ConfigName;
                dataCol.DefaultValue = 0d;
                tableData.Columns.Add(dataCol);
                //设置列与运行参数的对应关系
                configToColumnName.Add(purConfig.ConfigCode, dataCol.ColumnName);

                totalColumnValues.Add(purConfig.PurchaseAmount);
                //增加列
                var gc = this.gvwDetail.Columns.AddField(dataCol.ColumnName);
                gc.Visible = true;
                gc.MinWidth = 100;
            }
            this.gdcDetail.Update();
            //设置收货人行及索引
            if (purConsignees != null)
            {
                foreach (var pc in purConsignees)
                {
                    var drConsigneesRow = tableData.NewRow();
                    drConsigneesRow[gcConsignee.FieldName] = pc.LinkmanName;
                    // The row index is taken before the row is added, so it equals the new row's
                    // position; for example, the third consignee maps to index 2. A repeated
                    // ConsigneeId throws here.
                    consigneesToRowIndex.Add(pc.ConsigneeId, tableData.Rows.Count);
                    tableData.Rows.Add(drConsigneesRow);
                }
            }

            //设置收货数据
            var tmpList = new List<TakeGoodsDetailModel>();
            int rowIndex;
            string colName;
            if (TakeGoodsDetails != null)
            {
                foreach (var det in TakeGoodsDetails)
                {
                    // A detail with a config code is kept only when both its config and its
                    // consignee are in the current maps; a missing TakeGoodsNum is shown as 0.
                    if (det.ConfigCode != "")
                    {
                        if (configToColumnName.ContainsKey(det.ConfigCode) && consigneesToRowIndex.ContainsKey(det.ConsigneeId))
                        {
                            //设置值
                            rowIndex = consigneesToRowIndex[det.ConsigneeId];
                            colName = configToColumnName[det.ConfigCode];
                            tableData.Rows[rowIndex][colName] = det.TakeGoodsNum ?? 0;
                            tmpList.Add(det);
                        }
                    }
                    else
                    {
                        // A detail with an empty config code is written to the column named 数量 in
                        // its consignee's row and is not added to tmpList.
                        rowIndex = consigneesToRowIndex[det.ConsigneeId];
                        tableData.Rows[rowIndex]["数量"] = det.TakeGoodsNum ?? 0;
                    }
                }
            }
            // From here on, TakeGoodsDetails holds only the details placed in the grid, and
            // ConvertGridDataToDetail looks up existing details in this list.
            TakeGoodsDetails = tmpList;
            // The total row is added after all consignee rows, so the indexes in
            // consigneesToRowIndex still point at consignee rows. AcceptChanges marks every row as
            // unchanged before the table is bound.
            var totalRow = tableData.NewRow();
            totalRow.ItemArray = totalColumnValues.ToArray();
            tableData.Rows.Add(totalRow);
            tableData.AcceptChanges();
            gdcDetail.DataSource = tableData;
            gvwDetail.BestFitColumns();
        }
        /// <summary>
        /// 转换Grid的数据到对象集合
        /// </summary>
        /// <returns>验证是否通过</returns>
        private bool ConvertGridDataToDetail()
        {
            // The plan ID for new details is taken from the first consignee, so at least one
            // consignee must be present.
            var sourceData = gdcDetail.DataSource as System.Data.DataTable;
            List<TakeGoodsDetailModel> tmpList = new List<TakeGoodsDetailModel>();
            //获取采购计划ID
            string purPlanId = purConsignees[0].PurchasePlanId;

            // For each config, every consignee gets a detail. An existing one with matching codes
            // is reused and updated in place; otherwise a new one is created with a fresh GUID in
            // "N" format, which is 32 hex digits without hyphens. The key NO_CONFIG_ID is stored
            // as an empty config code.
            foreach (var configDicItem in configToColumnName)
            {
                var allTakeGoods = new List<TakeGoodsDetailModel>();
                //生成领取明细
                foreach (var consigneesDicItem in consigneesToRowIndex)
                {
                    var takeGoodDetail = TakeGoodsDetails.FirstOrDefault(d => d.ConfigCode == configDicItem.Key && d.ConsigneeId == consigneesDicItem.Key);
                    if (takeGoodDetail == null)
                    {
                        takeGoodDetail = new TakeGoodsDetailModel()
                        {
                            ConfigCode = configDicItem.Key == "NO_CONFIG_ID" ? "" : configDicItem.Key,
                            ConsigneeId = consigneesDicItem.Key,
                            PurchasePlanId = purPlanId,
                            TakeGoodsDetailId = Guid.NewGuid().ToString("N")
                        };
                    }
                    // The cell is found by the row index and column name recorded in
                    // InitializeGridData, so the total row is never read.
                    object tempObject = sourceData.Rows[consigneesDicItem.Value][configDicItem.Value];
                    takeGoodDetail.TakeGoodsNum = ObjectExtra.ConvertToNullableDouble(tempObject);
                    allTakeGoods.Add(takeGoodDetail);
                }

                //取出配置运行参数下的数据
                var purchaseConfigInfo = purConfigs.Single(m => m.ConfigCode == configDicItem.Key);
                //收货数量合计与采购数量不一致时，提示并停止
                if (purchaseConfigInfo.PurchaseAmount != allTakeGoods.Sum(m => m.TakeGoodsNum))
                {
                    ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this.ParentForm, string.Format("[{0}]收货数量与采购数量不匹配！", purchaseConfigInfo.ConfigName));
                    // Returning here leaves the TakeGoodsDetails list itself unchanged, but reused
                    // detail objects from configs already processed already hold the new amounts.
                    return false;
                }
                tmpList.AddRange(allTakeGoods);
            }
            // TakeGoodsDetails is replaced with the full config-by-consignee set only after every
            // config passes.
            TakeGoodsDetails = tmpList;
            return true;
        }
        public bool ValidData()
        {
            // Runs the same conversion as the OK button, so a true result also means
            // TakeGoodsDetails has been rebuilt from the grid.
            var rs = true;
            rs = ConvertGridDataToDetail();
            return rs;
        }


        /// <summary>
        /// 设置表格自定义样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvwDetail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gvwDetail.GetRowCellDisplayText(e.RowHandle, gvwDetail.Columns[0]) == "合计")
            {
                e.Appearance.BackColor = Color.WhiteSmoke;
                e.Appearance.ForeColor = SystemColors.WindowText;
            }
        }
        /// <summary>
        /// 在编辑时，阻止编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvwDetail_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (_operEnum == OperEnum.Detail || gvwDetail.GetRowCellDisplayText(gvwDetail.FocusedRowHandle, gvwDetail.Columns[0]) == "合计")
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form closes only after a successful conversion. On failure,
            // ConvertGridDataToDetail has already shown its message and the control stays open for
            // correction; on success, the control disposes itself after closing its parent form.
            if (ConvertGridDataToDetail())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.ParentForm.Close();
                this.Dispose();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without converting, so TakeGoodsDetails keeps what InitializeGridData
            // last left in it.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ParentForm.Close();
            this.Dispose();
        }
    }
}
