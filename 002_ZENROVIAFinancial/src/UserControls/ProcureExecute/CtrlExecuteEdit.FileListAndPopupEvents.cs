/*
 * Code-behind for the attachment list and the product-grid popups of the procurement contract
 * execution edit control. Attachments are picked from disk, checked for name characters, type,
 * size and duplicates, then copied into a per-execution temp folder, and a grid row records a
 * relative FILE_PATH. Delete and view later strip that path's month prefix to find the file again.
 * Popup handlers fill a list box from the focused product row and lookups, and the matching
 * SelectedIndexChanged handler writes the choice and a code back to that row. Sign date and year
 * changes rebuild combo box items.
 */
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using ZENROVIA.Plover.Forms;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Forms.ProcureExecute;
using ZENROVIA.Financial.Bll;
using System.Text.RegularExpressions;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 采购合同执行单－编辑页面
    /// </summary>
    public partial class CtrlExecuteEdit : UserControl, ZENROVIA.Financial.Common.IExit
    {
        /// <summary>
        /// 采购商品列表 - 行改变事件
        /// </summary>
        private void gvwProduct_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Only the display text of the item and version cells is read, so the lookup below
            // goes by the item name shown in the grid, not by a stored code.
            string currentFileName = gvwProduct.GetFocusedRowCellDisplayText(gcProductItem.FieldName);
            //在列表中找到当前规格号所属货物或服务名称的CODE  //找到对应的规格号
            string itemVersion = gvwProduct.GetFocusedRowCellDisplayText(gcProductItemVersion.FieldName);
            PurchaseItemsBll bll = new PurchaseItemsBll();
            string parItemCode = bll.SelectCodeByPurItemName(currentFileName);
            PurchaseItemsModel model = bll.SelectOneByPrimary(parItemCode, itemVersion);
            // Starts empty so that a missing item, a null IsInt or any value other than "0" falls
            // through to the integer mask.
            string isInt = "";
            if (model != null)
                isInt = bll.SelectOneByPrimary(parItemCode, itemVersion).IsInt;
            // An IsInt of "0" marks a non-integer quantity and allows up to three decimals, as in
            // 1,234.5; every other case allows whole numbers only.
            if (isInt != null && isInt.Equals("0"))
            {
                txtProductNumCount.Mask.EditMask = "##,###,##0.0##";
            }
            else
                txtProductNumCount.Mask.EditMask = "##,###,##0";
        }
        /// <summary>
        /// 采购项目列表 - 行改变事件
        /// </summary>
        private void gvwProject_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The project quantity always gets the three-decimal mask, whatever row gets focus;
            // the unit text read above plays no part in the choice.
            string currentFileName = gvwProject.GetFocusedRowCellDisplayText(gcProjectMeasureUnit.FieldName);
            txtProjectNumCount.Mask.EditMask = "##,###,##0.0##";
        }

        /// <summary>
        /// Returns true only when the extension, lower-cased, is on one of the two lists and the
        /// file is within that list's size limit. On each failure it shows a message itself and
        /// returns false.
        /// </summary>
        private bool CheckFile(string fileName)
        {
            FileInfo fileInfo = new FileInfo(fileName);
            string extension = fileInfo.Extension.ToLower();
            // Images are limited to 2097152 bytes (2 × 1024 × 1024, the 2M in the message) and
            // other attachments to 20971520 bytes (20M).
            string[] pic = { ".png", ".bmp", ".gif", ".jpg" };
            string[] other = { ".pdf", ".doc", ".docx", ".xls", ".xlsx", ".rar", ".zip", ".7z" };
            string type = "";
            foreach (string p in pic)
            {
                if (p.Equals(extension))
                    type = "pic";
            }
            foreach (string o in other)
            {
                if (o.Equals(extension))
                    type = "other";
            }
            // An extension on neither list, or no extension at all, leaves type empty and is
            // refused before any size check.
            if (type.Equals(""))
            {
                SysMessageBox.ShowInformation("不能上传这种类型的文件");
                return false;
            }
            else if (type.Equals("pic") && fileInfo.Length > 2097152)
            {
                SysMessageBox.ShowInformation("图片不能大于2M");
                return false;
            }
            else if (type.Equals("other") && fileInfo.Length > 20971520)
            {
                SysMessageBox.ShowInformation("附件不能大于20M");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断附件列表是否已存在该文件
        /// </summary>
        /// <param name="safeFileName"></param>
        /// <returns></returns>
        private bool ExistFile(string safeFileName)
        {
            // The comparison is exact and case-sensitive, against FILE_NAME plus "." plus
            // SUFFIX_NAME, the same split that btnListAdd_Click stores.
            foreach (DataRow row in dtT2AttachFile.Rows)
            {
                // Rows marked Deleted are skipped, because reading a field of a deleted DataRow
                // throws, and because their names may be reused.
                if (row.RowState != DataRowState.Deleted)
                {
                    if (safeFileName.Equals(row["FILE_NAME"].ToString() + "." + row["SUFFIX_NAME"].ToString()))
                    {
                        SysMessageBox.ShowInformation("该附件已存在");
                        // False means a duplicate was found and the message has already been
                        // shown; callers treat false as "stop".
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 判断文件名中有无特殊字符
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>true-有特殊字符；false-无特殊字符</returns>
        public bool CheckSpecialChar(string fileName)
        {
            // Matches any name holding at least one listed character: middle dot, backtick, em
            // dash, space, ! @ # $ ^ & * = + \ ; { } ' , < or >. For example "my file.pdf" matches
            // because of its space, while "my_file.pdf" does not.
            Regex reg = new Regex(@"^.*[\·\`\—\ \!\@\#\$\^\&\*\=\+\\\;\{\}\'',\<\>]+.*$");
            if (reg.IsMatch(fileName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 点击列表上方功能区域的增加按钮
        /// </summary>
        private void btnListAdd_Click(object sender, EventArgs e)
        {
            //选择文件
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Cancelling the dialog leaves the grid and the temp folder untouched.
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            string filePath = openFileDialog.FileName;
            // The check runs on the bare file name only, so special characters in the folder path
            // do not block an upload.
            if (CheckSpecialChar(openFileDialog.SafeFileName))
            {
                SysMessageBox.ShowInformation("文件名中存在特殊字符无法上传！");
                return;
            }
            //上传文件
            //上面显示附件的grid中增加一条附件记录
            try
            {
                string tempDirPath = SysConfig.GetTempDirPath();
                // This id becomes the grid row's ID and is separate from the GUID used for the
                // stored file name below.
                string id = System.Guid.NewGuid().ToString("N");
                // An existing execution record supplies the folder id. For a new one, an id is
                // generated once and kept in executeSituationId, so later attachments of the same
                // unsaved record share one folder.
                if (executeSituation != null)
                {
                    executeSituationId = executeSituation.ExecutesituationId;
                }
                else
                {
                    if (executeSituationId == null)
                        executeSituationId = Guid.NewGuid().ToString("N");
                }
                FileInfo fileInfo = new FileInfo(filePath);
                string extension = fileInfo.Extension.ToLower();
                if (!CheckFile(filePath))
                    return;
                // Cuts the extension off the chosen name, so "report.pdf" gives "report";
                // extension keeps its leading dot here.
                string fileName = openFileDialog.SafeFileName.Substring(0, openFileDialog.SafeFileName.Length - extension.Length);
                // The stored file gets a fresh GUID name under the execution folder, so two
                // sources with the same name cannot overwrite each other on disk.
                string targetFile = Path.Combine(executeSituationId, Guid.NewGuid().ToString("N") + extension);
                // The duplicate check runs after the type check, so a refused type is reported
                // before a duplicate name.
                if (!ExistFile(openFileDialog.SafeFileName))
                    return;
                if (!Directory.Exists(Path.Combine(tempDirPath, executeSituationId)))
                    Directory.CreateDirectory(Path.Combine(tempDirPath, executeSituationId));
                // The two parts are joined directly, which relies on GetTempDirPath ending with a
                // separator; the copy fails if the target file already exists.
                File.Copy(filePath, tempDirPath + targetFile);
                //在表中增加行
                gdvGroupList.AddNewRow();
                gdvGroupList.SetFocusedRowCellValue(this.ID, id);
                gdvGroupList.SetFocusedRowCellValue(this.FILE_NAME, fileName);
                // FILE_PATH is the entry date's "yyyyMM" month, then the execution folder and the
                // GUID file name, joined with forward slashes. That 6-digit month plus one slash
                // is the 7 characters that delete and view cut off again.
                gdvGroupList.SetFocusedRowCellValue(this.FILE_PATH, Path.Combine(detEntryDate.DateTime.ToString("yyyyMM"), targetFile).Replace("\\", "/"));
                // The suffix is stored without its dot, ".pdf" becoming "pdf", which matches how
                // ExistFile and ClickViewDetailInfo put name and suffix back together.
                gdvGroupList.SetFocusedRowCellValue(this.SUFFIX_NAME, extension.Substring(1, extension.Length - 1));
                gdvGroupList.SetFocusedRowCellValue(this.FILE_SIZE, fileInfo.Length);
                gdvGroupList.UpdateCurrentRow();
            }
            catch (Exception ex)
            {
                // Any failure in folder creation, copying or row updates ends up here as a message
                // box; a file already copied is not removed.
                SysMessageBox.ShowInformation(ex.Message);
            }
        }

        /// <summary>
        /// 附件列表添加新行时加载值
        /// </summary>
        private void gdvGroupList_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
        }

        /// <summary>
        /// 点击列表上方功能区域的删除按钮
        /// </summary>
        private void btnListDelete_Click(object sender, EventArgs e)
        {
            // An empty grid returns without a message, unlike the no-selection case below.
            if (gdvGroupList.RowCount == 0)
            {
                return;
            }

            List<DataRow> rows = GridFillDataHelper.GetGridViewSelectedData(gdvGroupList);
            if (rows.Count <= 0)
            {

                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }

            if (SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM) != DialogResult.Yes)
            {
                return;
            }
            foreach (DataRow row in rows)
            {
                // Rows still in the Added or Detached state never reached storage, so only other
                // rows have their ID recorded in deletedT2AttachFiles.
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Detached)
                {
                    if (!row[this.ID.FieldName].IsNullOrDBNull())
                    {
                        deletedT2AttachFiles.Add(row[this.ID.FieldName].ToString());
                    }
                }
                String filePath = row["FILE_PATH"].ToString().Replace("/", "\\");
                // Removes the 7-character "yyyyMM/" prefix, so "yyyyMM/id/guid.pdf" becomes
                // "id\guid.pdf", the path relative to the temp directory where btnListAdd_Click
                // put the copy.
                filePath = filePath.Substring(7, filePath.Length - 7);
                filePath = Path.Combine(SysConfig.GetTempDirPath(), filePath);
                FileInfo fileInfo = new FileInfo(filePath);
                // Only the temp copy is removed here; a missing file is not an error, and the row
                // is marked deleted either way.
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                }
                // Delete on an Added row removes it from the table outright, while other rows stay
                // in the table as Deleted, which is why ExistFile skips that state.
                row.Delete();
            }

            // Refreshes the view so rows removed from the bound table disappear from the grid.
            this.gdvGroupList.RefreshData();
        }

        /// <summary>
        /// 浏览
        /// </summary>
        private void btnView_Click(object sender, System.EventArgs e)
        {
            // Passes the focused data row of the attachment grid; the focused row, not the
            // check-box selection used by delete, decides which file opens.
            SingleMethodHelper.DoAction(this, () => ClickViewDetailInfo(this.gdvGroupList.GetFocusedDataRow()));
        }

        /// <summary>
        /// 浏览附件
        /// </summary>
        /// <param name="dr"></param>
        private void ClickViewDetailInfo(DataRow dr)
        {
            string filePath = dr["FILE_PATH"].ToString().Replace("/", "\\");
            // Same 7-character "yyyyMM/" cut as in btnListDelete_Click, giving the path relative
            // to each base folder below.
            filePath = filePath.Substring(7, filePath.Length - 7);

            // The temp folder holds attachments added in this session and is checked first; the
            // GetPurPlanSALT folder is the fallback. Both are joined by plain concatenation, so
            // each base path has to end with a separator.
            FileInfo f = new FileInfo(SysConfig.GetTempDirPath() + filePath);
            FileInfo f1 = new FileInfo(SysConfig.GetPurPlanSALT() + filePath);
            String filePath2 = "";
            // When neither file exists, filePath2 stays empty, the message is shown and nothing is
            // opened.
            if (f.Exists)
                filePath2 = SysConfig.GetTempDirPath() + filePath;
            else if (f1.Exists)
                filePath2 = SysConfig.GetPurPlanSALT() + filePath;
            else
                SysMessageBox.ShowInformation("未找到该附件");
            // 读取文件
            if (!filePath2.Equals(""))
            {
                // The copy takes the readable FILE_NAME.SUFFIX_NAME name, so the opened file shows
                // the original name and its extension picks the default program.
                string TempDirPath = SysConfig.GetTempDirPath() + dr["FILE_NAME"].ToString() + "." + dr["SUFFIX_NAME"].ToString();
                // Overwrite is true, so viewing the same attachment twice replaces the earlier
                // copy instead of failing.
                File.Copy(filePath2, TempDirPath, true);
                // Opens the copy with the program the system associates with its extension; the
                // method does not wait for it to close.
                Process.Start(TempDirPath);
            }
        }

        private void repositoryItemImageComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void repositoryItemPopupContainerEdit4_Click(object sender, EventArgs e)
        {
            // The list is rebuilt each time the popup opens, so it always reflects the currently
            // focused product row.
            listBox4.Items.Clear();
            listBox4.ClearSelected();
            DataRow currentRow = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            string itemCode = null;
            bool canShow = true;
            // "gysgm003" and "gysgm004" are the codes that detSignDate_EditValueChanged gives to
            // the medium and large enterprise items; for those supply scales the popup opens empty
            // and nothing can be chosen.
            if (currentRow["SUPPLY_SCALE"] != null && currentRow["SUPPLY_SCALE"] != DBNull.Value)
            {
                if (currentRow["SUPPLY_SCALE"].ToString().Equals("gysgm003") || currentRow["SUPPLY_SCALE"].ToString().Equals("gysgm004"))
                    canShow = false;
            }
            if (canShow)
            {
                listBox4.Items.Add("监狱企业");
                listBox4.Items.Add("其他");
            }
        }
        private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox4.SelectedItem != null)
            {
                // The focused cell gets the display text, while the code chosen below goes into
                // the separate SPEC_PROP_CODE column.
                gvwProduct.SetFocusedValue(listBox4.SelectedItem.ToString());
                if (listBox4.SelectedItem.ToString().Equals("监狱企业"))
                {
                    gvwProduct.SetFocusedRowCellValue(SPEC_PROP_CODE, "tsxz001");
                }
                else if (listBox4.SelectedItem.ToString().Equals("其他"))
                {
                    gvwProduct.SetFocusedRowCellValue(SPEC_PROP_CODE, "tsxz009");
                }
                else
                {
                    // Any other text clears the code so that it cannot disagree with the displayed
                    // value.
                    gvwProduct.SetFocusedRowCellValue(SPEC_PROP_CODE, null);
                }
            }
        }
        private void repositoryItemPopupContainerEdit5_Click(object sender, EventArgs e)
        {
            listBox5.Items.Clear();
            listBox5.ClearSelected();
            DataRow currentRow = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            string itemCode = null;
            // Without a PUR_ITEM_CODE, itemCode stays null and is passed to the service lookup as
            // it is.
            if (currentRow["PUR_ITEM_CODE"] != null && currentRow["PUR_ITEM_CODE"] != DBNull.Value)
            {
                PurchaseItemsBll _purchaseItemsBll = new PurchaseItemsBll();
                itemCode = _purchaseItemsBll.SelectCodeByPurItemName(currentRow["PUR_ITEM_CODE"].ToString());
            }
            PurchaseItemsServiceBll _purchaseItemsServiceBll = new PurchaseItemsServiceBll();
            PurchaseItemsServiceModel _purchaseItemsServiceModel = _purchaseItemsServiceBll.SelectOneByItemCode(itemCode);
            // No service record leaves the list empty, so no service type can be chosen for that
            // item.
            if (_purchaseItemsServiceModel != null)
            {
                // LastIndexOf above -1 just tests whether ServiceType contains the digit anywhere,
                // so a value such as "1,3" offers the first and third options.
                if (_purchaseItemsServiceModel.ServiceType.LastIndexOf("1") > -1)
                {
                    listBox5.Items.Add("保障政府自身运转");
                }
                if (_purchaseItemsServiceModel.ServiceType.LastIndexOf("2") > -1)
                {
                    listBox5.Items.Add("政府履行职能服务");
                }
                if (_purchaseItemsServiceModel.ServiceType.LastIndexOf("3") > -1)
                {
                    listBox5.Items.Add("向社会提供公共服务");
                }
                // A record whose ServiceType contains none of the digits 1 to 3 gets all three
                // options instead of an empty list.
                if (listBox5.Items.Count == 0)
                {
                    listBox5.Items.Add("保障政府自身运转");
                    listBox5.Items.Add("政府履行职能服务");
                    listBox5.Items.Add("向社会提供公共服务");
                }
            }
        }
        private void listBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox5.SelectedItem != null)
            {
                // As with listBox4, the cell holds the display text and SERV_PROJ_TYPE_CODE holds
                // the matching code; the three texts map in order to "fwlxmlb001" to "fwlxmlb003".
                gvwProduct.SetFocusedValue(listBox5.SelectedItem.ToString());
                if (listBox5.SelectedItem.ToString().Equals("保障政府自身运转"))
                {
                    gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_CODE, "fwlxmlb001");
                }
                else if (listBox5.SelectedItem.ToString().Equals("政府履行职能服务"))
                {
                    gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_CODE, "fwlxmlb002");
                }
                else if (listBox5.SelectedItem.ToString().Equals("向社会提供公共服务"))
                {
                    gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_CODE, "fwlxmlb003");
                }
                else
                {
                    gvwProduct.SetFocusedRowCellValue(SERV_PROJ_TYPE_CODE, null);
                }
            }
        }

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void detSignDate_EditValueChanged(object sender, EventArgs e)
        {
            // Sign dates from year 2015 on get a fixed list of three scales; earlier dates bind
            // the list from the "025" entries through ImageComboBoxEditHelper.
            if (detSignDate.DateTime.Year >= 2015)
            {
                imgcboProductSupplyScale.Items.Clear();
                imgcboProductProducerScale.Items.Clear();
                // The same item instance is added to both combo boxes, so supplier and producer
                // scale show identical choices and codes.
                ImageComboBoxItem item = new ImageComboBoxItem("小微企业", "gysgm002");
                imgcboProductSupplyScale.Properties.Items.Add(item);
                imgcboProductProducerScale.Properties.Items.Add(item);
                item = new ImageComboBoxItem("中型企业", "gysgm003");
                imgcboProductSupplyScale.Properties.Items.Add(item);
                imgcboProductProducerScale.Properties.Items.Add(item);
                item = new ImageComboBoxItem("大型企业", "gysgm004");
                imgcboProductSupplyScale.Properties.Items.Add(item);
                imgcboProductProducerScale.Properties.Items.Add(item);
            }
            else
            {
                ImageComboBoxEditHelper.BindData(imgcboProductSupplyScale, "025", false);
                ImageComboBoxEditHelper.BindData(imgcboProductProducerScale, "025", false);
            }
        }

        private void repositoryItemTextEdit3_Click(object sender, EventArgs e)
        {
            DataRow currentRow = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            PurchaseItemsBll bll = new PurchaseItemsBll();
            // The brand dialog is filtered by the item code looked up from the row's PUR_ITEM_CODE
            // text.
            String parItemCode = bll.SelectCodeByPurItemName(currentRow["PUR_ITEM_CODE"].ToString());
            FrmBcGoodsBrand brandForm = new FrmBcGoodsBrand(parItemCode);
            DialogResult result = brandForm.ShowDialog();
            // Cancelling keeps the current brand. Accepting a brand clears the model column,
            // because a model chosen earlier may not belong to the new brand.
            if (result == DialogResult.OK)
            {
                gvwProduct.SetFocusedValue(brandForm._bcGoodsBrandModel.BrandZhName);
                gvwProduct.SetFocusedRowCellValue(BRAND_ID, brandForm._bcGoodsBrandModel.BrandId);
                gvwProduct.SetFocusedRowCellValue(gcProductModel, null);
                gvwProduct.SetFocusedRowCellValue(DIR_UUID,brandForm._bcGoodsBrandModel.DirUuid);
            }
        }

        private void repositoryItemTextEdit4_Click(object sender, EventArgs e)
        {
            DataRow currentRow = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            // Goods are listed by brand, so a row without ITEM_BRAND cannot open the goods dialog
            // and gets a prompt instead.
            if (currentRow["ITEM_BRAND"] != null && currentRow["ITEM_BRAND"] != DBNull.Value)
            {
                BcGoodsBrandBll brandBll = new BcGoodsBrandBll();
                BcGoodsBll bcBll = new BcGoodsBll();
                // BRAND_ID is trimmed before use; PUR_ITEM_CODE is passed unchanged, unlike the
                // brand dialog, which receives a looked-up code.
                FrmBcGoods goodsForm = new FrmBcGoods(currentRow["BRAND_ID"].ToString().Trim(),currentRow["PUR_ITEM_CODE"].ToString() );
                DialogResult result = goodsForm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The cell gets the goods name and the property column gets the goods'
                    // ProProperty; nothing is changed when the dialog is cancelled.
                    gvwProduct.SetFocusedValue(goodsForm._GoodsModel.GoodsName);
                    gvwProduct.SetFocusedRowCellValue(gcProductProperty, goodsForm._GoodsModel.ProProperty);
                }
            }
            else
            {
                SysMessageBox.ShowInformation("请先选择品牌");
            }
        }

        private void ctrlLocalArea_Load(object sender, EventArgs e)
        {

        }

        private void dtYear_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilds the quarter list from scratch on every year change: an empty item at index
            // 0, then quarters 1 to 4 at indexes 1 to 4.
            imgcboPurdate.Properties.Items.Clear();
            imgcboPurdate.Properties.Items.Add(new ImageComboBoxItem("", 0, 0));
            imgcboPurdate.Properties.Items.Add(new ImageComboBoxItem("第一季度", 1, 1));
            imgcboPurdate.Properties.Items.Add(new ImageComboBoxItem("第二季度", 2, 2));
            imgcboPurdate.Properties.Items.Add(new ImageComboBoxItem("第三季度", 3, 3));
            imgcboPurdate.Properties.Items.Add(new ImageComboBoxItem("第四季度", 4, 4));
            // dateStaticInfoState holds year × 100 + quarter. Only when its year equals the chosen
            // year are the quarters up to and including that quarter removed.
            if(dateStaticInfoState/100 == dtYear.Value.Year)
            {
                // Removing from the highest index down keeps the lower indexes valid. For 201502,
                // indexes 2 and then 1 go, leaving the empty item and the third and fourth
                // quarters.
                for (int i = dateStaticInfoState % 100; i >= 1; i--)
                {
                    imgcboPurdate.Properties.Items.RemoveAt(i);
                }
            }
        }

        private void repositoryItemPopupContainerEdit6_Click(object sender, EventArgs e)
        {
            listBox6.Items.Clear();
            listBox6.ClearSelected();
            DataRow currentRow = gvwProduct.GetDataRow(gvwProduct.FocusedRowHandle);
            string puritemCode = null;
            // The version is read into puritemCode but the energy-saving lookup below uses only
            // the parent code.
            if (currentRow["ITEM_VERSION"] != null && currentRow["ITEM_VERSION"] != DBNull.Value)
            {
                puritemCode = currentRow["ITEM_VERSION"].ToString();
            }
            PurchaseItemsBll _purchaseItemsBll = new PurchaseItemsBll();
            String itemParCode = _purchaseItemsBll.SelectCodeByPurItemName(currentRow["PUR_ITEM_CODE"].ToString());
            EnergySavItemInfoBll _energySavItemInfoBll = new EnergySavItemInfoBll();
            // Lists the energy-saving entries under the parent item code; each entry's name
            // becomes one choice.
            List<EnergySavItemInfoModel> list = _energySavItemInfoBll.SelectOneByParCode(itemParCode);
            foreach (EnergySavItemInfoModel l in list)
            {
                listBox6.Items.Add(l.PurItemName);
            }
            // "其他" (other) is added only when at least one entry was found, so an item without
            // entries opens an empty list.
            if (listBox6.Items.Count > 0)
            {
                listBox6.Items.Add("其他");
            }
        }

        private void listBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox6.SelectedItem != null)
            {
                // Only the display text is written; unlike listBox4 and listBox5, no code column
                // is set.
                gvwProduct.SetFocusedValue(listBox6.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose, not during
            // finalization, then lets the base class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
