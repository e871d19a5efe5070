/*
 * Edits one budget-adjustment bundle: a name, remarks, one attachment, and a grid of adjustment
 * rows that the user can add from a selector or remove. Both constructors feed the Load handler,
 * which fills the fields and grid from the bundle's stored data, while the button handlers only
 * change the in-memory grid and the attachment until Save sends the bundle model, the row ids and
 * the attachment to BudgetAdjustBundleBll in one call. One id, _budgetAdjustId, ties it all
 * together: it is the bundle's key, the attachment's AppInfoCode, the name of the temp subfolder
 * and the value the selector gets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.IndicatorManage.Adjust
{
    public partial class CtrlAdjustBudgetBundleInfo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Disposed by the Dispose override in the designer part.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Starts a new bundle: no model or id is set, so the id is generated later and Save takes
        /// its insert branch.
        /// </summary>
        public CtrlAdjustBudgetBundleInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null means Save inserts a new bundle; otherwise Save updates this instance.
        /// </summary>
        private BudgetAdjustBundleModel _budgetAdjustBundleModel = null;
        /// <summary>
        /// Generated on demand by whichever of upload, insert, load or save runs first, and reused
        /// after that, so every later step sees the same key.
        /// </summary>
        private string _budgetAdjustId = null;
        /// <summary>
        /// Holds either the attachment loaded for an existing bundle or the file picked most
        /// recently; picking again replaces it.
        /// </summary>
        private T2AttachFilesModel _t2AttachFilesModel = null;
        /// <summary>
        /// When true, Load makes the form read-only and hides the button panels.
        /// </summary>
        bool isRead = false;

        /// <summary>
        /// Loads the existing bundle by id; if the lookup returns null, Save still inserts it under
        /// this same id.
        /// </summary>
        public CtrlAdjustBudgetBundleInfo(string budgetAdjustId,bool isRead)
        {
            InitializeComponent();
            _budgetAdjustId = budgetAdjustId;
            BudgetAdjustBundleBll bll=new BudgetAdjustBundleBll();
            _budgetAdjustBundleModel = bll.SelectOneByPrimary(budgetAdjustId);
            this.isRead = isRead;
        }

     

        private void btnUploadFile_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = false;
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;
            string filePath = dlg.FileName;//文件路径包括文件名
            string fileName = dlg.SafeFileName;//文件名带文件格式
            try
            {
                if (filePath.Length > 0)
                {
                    // The chosen file is only copied into the temp folder here; the record is
                    // stored when Save passes this model to the bll.
                    _t2AttachFilesModel = new T2AttachFilesModel();
                    string saveAttachPath = SysConfig.GetTempDirPath();
                    _t2AttachFilesModel.Id = Guid.NewGuid().ToString("N");
                    if(null==_budgetAdjustId) _budgetAdjustId = Guid.NewGuid().ToString("N");
                    _t2AttachFilesModel.AppInfoCode = _budgetAdjustId;
                    FileInfo _fileInfo = new FileInfo(filePath);
                    _t2AttachFilesModel.SuffixName = _fileInfo.Extension.ToLower();//文件扩展名
                    // Removes the extension from the name, e.g. "report.PDF" with suffix ".pdf"
                    // gives "report".
                    _t2AttachFilesModel.FileName = fileName.Substring(0, fileName.Length - _t2AttachFilesModel.SuffixName.Length);
                    // A random stored name keeps files from clashing within the bundle's folder,
                    // whatever they were called.
                    string tempfileName = Guid.NewGuid().ToString("N") + _t2AttachFilesModel.SuffixName;
                    _t2AttachFilesModel.FilePath = tempfileName.Replace("\\", "/");
                    _t2AttachFilesModel.FileSize = _fileInfo.Length;
                    // The bundle id becomes the subfolder, so the double-click handler can find
                    // the file again from AppInfoCode plus FilePath.
                    if (!Directory.Exists(Path.Combine(saveAttachPath, _budgetAdjustId)))
                        Directory.CreateDirectory(Path.Combine(saveAttachPath, _budgetAdjustId));
                    
                    File.Copy(filePath, saveAttachPath + Path.Combine(_budgetAdjustId, tempfileName));
                    btnUploadFile.Text = fileName;

                }
            }
            catch (Exception ex)
            {
                // Any failure while creating the folder or copying is shown as a message and the
                // handler ends.
                SysMessageBox.ShowInformation(ex.Message); ;
            }
        }

      

        /// <summary>
        /// Closes the host form without saving; rows added or deleted in the grid are discarded.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Collects the ids of every row now listed, which go to the selector together with the
            // bundle id.
            List<DataRow> selectedList = new List<DataRow>();
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                DataRow row = gridView1.GetDataRow(i);
                selectedList.Add(row);
            }
            List<string> list=new List<string>();
            foreach (DataRow rows in selectedList)
            {
                DataRow row = rows;
                list.Add(row["BUDGET_ADJUST_ID"].ToString());
            }
            if (null == _budgetAdjustId) _budgetAdjustId = Guid.NewGuid().ToString("N");
            CtrlSelectBudgetAdjust uc = new CtrlSelectBudgetAdjust(list,_budgetAdjustId);
            FrmContainer frm=new FrmContainer(uc,"选择需要汇总的预算调剂信息");
            DialogResult result= frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                foreach (DataRow rows in uc._listRow)
                {
                    DataRow row = rows;
                    // UpdateCurrentRow commits the new row, so the focused handle then maps to a
                    // real DataRow that can be filled.
                    gridView1.AddNewRow();
                    this.gridView1.UpdateCurrentRow();
                    DataRow newRow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                    // Copies values by position and leaves out the last column, so the selector's
                    // rows must use the same column order as the grid's table.
                    for (int i = 0; i < row.ItemArray.Length-1; i++)
                    {
                        newRow[i] = row[i];
                    }
                }
            }
        }

        private void CtrlAdjustBudgetBundleInfo_Load(object sender, EventArgs e)
        {
            // These are set as each column's display formatter, so the grid shows whatever
            // SysFormat produces for the stored value rather than the raw value.
            SysFormat format=new SysFormat("CGJHZT");
            SysFormat format1 = new SysFormat("003");//预算来源
            SysFormat format2 = new SysFormat("005");//资金性质
            SysFormat format3 = new SysFormat("002");//支出结构分类
            ADJUST_REC_STATE.DisplayFormat.Format =format;
            BUDGET_SOURDE.DisplayFormat.Format = format1;
            FUND_TYPE.DisplayFormat.Format = format2;
            PAY_KIND.DisplayFormat.Format = format3;

            // Applies the money format to the four amount columns.
            SysFormat.SetFormatMoney(ADJUST_BUDGET_TOTAL_AMOUNT);
            SysFormat.SetFormatMoney(ADJUST_PROJECT_TYPE);
            SysFormat.SetFormatMoney(ADJUST_GOODS_TYPE);
            SysFormat.SetFormatMoney(ADJUST_SERVICE_TYPE);
            
            if (null != _budgetAdjustBundleModel)
            {
                txtBundleName.Text = _budgetAdjustBundleModel.BundleName;
                txtRemark.Text = _budgetAdjustBundleModel.Remarks;
                T2AttachFilesBll bll=new T2AttachFilesBll();
                // The bundle stores only the attachment's id; the file record is fetched to show
                // its name and so it can be opened.
                _t2AttachFilesModel = bll.SelectOneByPrimary(_budgetAdjustBundleModel.AttachFile);
                if(null!=_t2AttachFilesModel)
                btnUploadFile.Text = _t2AttachFilesModel.FileName + _t2AttachFilesModel.SuffixName;
            }
            BudgetAdjustBll bvvBll=new BudgetAdjustBll();
            // A new bundle gets its id here, so its query returns no rows and the grid starts
            // empty but bound to the table's schema.
            if(null==_budgetAdjustId)_budgetAdjustId = Guid.NewGuid().ToString("N");
            DataTable dt = bvvBll.SelectBudgetAdjustByBundle(_budgetAdjustId);
            GridViewHelper.SetColFildName(gridView1, dt);
            gcBuget.DataSource = dt;
            // Runs after binding so the column widths fit the loaded data.
            gridView1.BestFitColumns();
            if (isRead)
            {
                txtBundleName.Properties.ReadOnly = true;
                btnUploadFile.Properties.Buttons[0].Enabled = false;
                txtRemark.Properties.ReadOnly = true;
                panelControl1.Visible = false;
                panelControl2.Visible = false;
            }
            else
            {
                // The header check box is created only in edit mode; btnDel depends on the rows it
                // marks.
                _devGridHeaderCheck = new DevGridHeaderCheck(gcBuget);
                _devGridHeaderCheck.Checked = false;
                
            }
          

        }

      
        /// <summary>
        /// Deletion only changes the bound table; the database follows when Save sends the ids of
        /// the rows that remain.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount == 0)
            {               
                return;
            }
            List<DataRow> selectedList = GridFillDataHelper.GetGridViewSelectedData(gridView1);
            if (selectedList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
            }
            else
            {
                if (SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM) == DialogResult.Yes)
                {
                    for (int i = 0; i < selectedList.Count; i++)
                    {
                        DataRow row = selectedList[i];
                        // Deleted rows leave the view, so the RowCount used later in Save and
                        // GetSumAdjustMoney leaves them out.
                        row.Delete();
                    }
                    gridView1.RefreshData();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only an empty name is refused; a name of only spaces gets through.
            if (txtBundleName.Text=="")
            {
                SysMessageBox.ShowInformation("批次名称不能为空！");
                return;
            }

            BudgetAdjustBundleBll bll = new BudgetAdjustBundleBll();
            bool saved = false;
            if (null == _budgetAdjustBundleModel)
            {
                

                _budgetAdjustBundleModel=new BudgetAdjustBundleModel();
                if (null == _budgetAdjustId) _budgetAdjustId = Guid.NewGuid().ToString("N");
                _budgetAdjustBundleModel.BudgetAdjustBundleId = _budgetAdjustId;
                _budgetAdjustBundleModel.BundleName = txtBundleName.Text;
                _budgetAdjustBundleModel.Remarks = txtRemark.Text;
                _budgetAdjustBundleModel.AdjustCount = gridView1.RowCount;
                _budgetAdjustBundleModel.AdjustMoney = GetSumAdjustMoney();
                if(null!=_t2AttachFilesModel)
                _budgetAdjustBundleModel.AttachFile = _t2AttachFilesModel.Id;
                // State follows the contents: no rows gives "1", rows without an attachment give
                // "2", and rows with an attachment give "3"; e.g. 4 rows and no file give "2".
                if ((double) _budgetAdjustBundleModel.AdjustCount == 0)
                {
                    _budgetAdjustBundleModel.BundleState = "1";//已登记
                }
                else if(null== _t2AttachFilesModel)
                {
                    _budgetAdjustBundleModel.BundleState = "2";//已填报
                }
                else
                {
                    _budgetAdjustBundleModel.BundleState = "3";//已报送
                }
                // Time, operator and unit are set only on insert; the update branch keeps the
                // values it loaded.
                _budgetAdjustBundleModel.BundleTime = DateTime.Now;
                _budgetAdjustBundleModel.OperatorId = SysParam.CurrentRole.OperatorRoleCode; //操作员ID
                _budgetAdjustBundleModel.OperatorRole = SysParam.CurrentRole.OperatorRoleName; //操作员
                _budgetAdjustBundleModel.TransactUnit = SysParam.CurrentPurchaseUnit.PurUnitId; //办理单位
                // The ids of the remaining rows define the bundle's membership in the save.
                List<string> listId=new List<string>();
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    DataRow row = gridView1.GetDataRow(i);
                    listId.Add(row["BUDGET_ADJUST_ID"].ToString());
                }
                // If Save returns false, no message is shown and the form stays open.
                if (bll.Save(_budgetAdjustBundleModel, listId, _t2AttachFilesModel))
                {
                    SysMessageBox.ShowInformation("新增汇总批次成功");
                    saved = true;
                }
            
            }
            else
            {
                // Same fields and state rules as the insert branch; an attachment picked now
                // replaces the stored id.
                _budgetAdjustBundleModel.BundleName = txtBundleName.Text;
                _budgetAdjustBundleModel.Remarks = txtRemark.Text;
                _budgetAdjustBundleModel.AdjustCount = gridView1.RowCount;
                _budgetAdjustBundleModel.AdjustMoney = GetSumAdjustMoney();
                if (null != _t2AttachFilesModel)
                    _budgetAdjustBundleModel.AttachFile = _t2AttachFilesModel.Id;
                if ((double)_budgetAdjustBundleModel.AdjustCount == 0)
                {
                    _budgetAdjustBundleModel.BundleState = "1";//已登记
                }
                else if (null == _t2AttachFilesModel)
                {
                    _budgetAdjustBundleModel.BundleState = "2";//已填报
                }
                else
                {
                    _budgetAdjustBundleModel.BundleState = "3";//已报送
                }
               
                List<string> listId = new List<string>();
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    DataRow row = gridView1.GetDataRow(i);
                    listId.Add(row["BUDGET_ADJUST_ID"].ToString());
                }
                if (bll.Save(_budgetAdjustBundleModel, listId, _t2AttachFilesModel))
                {
                    SysMessageBox.ShowInformation("修改汇总批次成功");
                    saved = true;
                }

            }
            // The parent form's DialogResult is set to OK after a successful save in either branch.
            if (saved) this.ParentForm.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sums, over every row, the adjusted total minus the original total, e.g. rows (120 vs
        /// 100) and (80 vs 90) give 20 − 10 = 10. An empty cell becomes "", which double.Parse
        /// rejects with a FormatException that this method does not catch.
        /// </summary>
        private double GetSumAdjustMoney()
        {
            double sumMoney = 0;
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                DataRow row = gridView1.GetDataRow(i);
                sumMoney += double.Parse(row["ADJUST_BUDGET_TOTAL_AMOUNT"].ToString()) - double.Parse(row["BUDGET_TOTAL_AMOUNT"].ToString());
            }
            return sumMoney;
        }

        private void btnUploadFile_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing when the bundle has no attachment.
            if (null != _t2AttachFilesModel)
            {
                var fileName = System.IO.Path.Combine(_t2AttachFilesModel.AppInfoCode, _t2AttachFilesModel.FilePath).Replace("/", "/");
                FileInfo fileInfo1 = new FileInfo(SysConfig.GetTempDirPath() + fileName);
                FileInfo fileInfo2 = new FileInfo(SysConfig.GetPurPlanSALT() + fileName);
                string filepath="";
                // Looks in the temp folder first, where new uploads go, and then in the SALT
                // folder.
                if (fileInfo1.Exists == true)
                {
                    filepath = SysConfig.GetTempDirPath() + fileName;
                }
                else if (fileInfo2.Exists == true)
                {
                    filepath = SysConfig.GetPurPlanSALT() + fileName;
                }
                else
                {
                    SysMessageBox.ShowInformation("未找到该附件");
                }
                // An empty path means neither place had the file, so nothing is opened.
                if (!filepath.Equals(""))
                {
                    
                    // Built from the display name and suffix in the temp folder, so the user opens
                    // a file with a readable name.
                    string _sourceFile = SysConfig.GetTempDirPath() + _t2AttachFilesModel.FileName + "." + _t2AttachFilesModel.SuffixName;//源文件
                    // The file is copied under its display name, with overwrite set to true, so
                    // opening it again replaces the previous copy, unless that copy is still
                    // locked, in which case it is opened as is.
                    try
                    {
                        File.Copy(filepath, _sourceFile, true);
                    }
                    catch (IOException)
                    {
                        if (!File.Exists(_sourceFile)) throw;
                    }

                    // Process.Start hands the copy to the operating system to open.
                    System.Diagnostics.Process.Start(_sourceFile);
                }
                
            }
        }
    }
}
