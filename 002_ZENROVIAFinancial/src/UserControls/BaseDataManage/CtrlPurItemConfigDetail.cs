/*
 * Edits one configuration of a purchase item inside a dialog: a header with name, suggested price
 * and state, plus a grid of element rows whose values the user fills in. The constructor stores
 * the configuration, the operation mode and the purchase item, and the Load handler uses them to
 * fill the header and grid and to lock the editors for viewing. Cell drawing and editor validation
 * mark required rows and reject blank values while typing. On save, the header and every non-blank
 * grid value are written back to the configuration, and the config and grid table are sent to the
 * business layer together. Radio-group transitions between states are filtered by the current and
 * proposed value.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Properties;
using DevExpress.XtraEditors.Controls;
using System.Data;
using ZENROVIA.Comm;
using System.Linq;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 要素配置详细控件
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlPurItemConfigDetail : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlPurItemConfigDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造一个新实例
        /// </summary>
        /// <param name="pItmeConfigModel"></param>
        public CtrlPurItemConfigDetail(ItmeConfigModel pItmeConfigModel, OperEnum pOperEnum, PurchaseItemsModel pPurchaseItemsModel)
        {
            // All three arguments are only stored here; nothing is read until the Load event, so
            // the control must not be shown before they are set.
            InitializeComponent();

            _itmeConfig = pItmeConfigModel;
            _configOper = pOperEnum;
            _purchaseItemsModel = pPurchaseItemsModel;
        }

        /// <summary>
        /// Mode, configuration and purchase item are shared by Load, save and the state radio
        /// handler; a null configuration is what marks a new record everywhere below.
        /// </summary>
        OperEnum _configOper = OperEnum.LookView;
        ItmeConfigModel _itmeConfig = null;
        PurchaseItemsModel _purchaseItemsModel = null;

        /// <summary>
        /// 加载要素配置详细信息表
        /// </summary>
        private void LoadConfigDetailData()
        {
            // With a configuration, rows are fetched by its own config code and item code and the
            // first row is focused; without one (create mode), an empty config code is passed with
            // the purchase item's code, so the purchase item must then be non-null.
            ItemConfigDetailBll _itemConfigDetailBll = new ItemConfigDetailBll();
            if (_itmeConfig != null)
            {
                gdcPurItemConfigDetail.DataSource = _itemConfigDetailBll.SelectAllByConfigCode(_itmeConfig.ConfigCode, _itmeConfig.PurItemCode);
                this.gridView2.FocusedRowHandle = 0;
            }
            else
            {
                gdcPurItemConfigDetail.DataSource = _itemConfigDetailBll.SelectAllByConfigCode(String.Empty, _purchaseItemsModel.PurItemCode);
            }
        }

        /// <summary>
        /// 查看时，控件不可编辑
        /// </summary>
        private void EditEnable()
        {
            // Used only in view mode: the name, price and remark editors become read-only, the
            // value column stops accepting edits and save is disabled, leaving only close usable.
            txtConfigName.Properties.ReadOnly = true;
            txtConfigSuggestPrice.ReadOnly = true;
            txtConfigComm.Properties.ReadOnly = true;
            colConfigType.OptionsColumn.AllowEdit = false;
            btnSave.Enabled = false;
            btnCancel.Enabled = true;
        }

        #region 控件加载事件

        /// <summary>
        /// 加载完成前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlPurItemConfigDetail_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where no configuration or mode has been supplied.
            if (!this.DesignMode)
            {
                switch (_configOper)
                {
                    // View and edit both dereference the stored configuration in
                    // LoadPurItemConfig, so those modes require a non-null configuration; create
                    // clears the header instead and loads the item's element rows.
                    case OperEnum.LookView:
                        //查看
                        LoadPurItemConfig(_itmeConfig);
                        LoadConfigDetailData();
                        EditEnable();
                        break;
                    case OperEnum.Create:
                        //新建
                        ClearConfigData();
                        LoadConfigDetailData();
                        break;
                    case OperEnum.Edit:
                        LoadPurItemConfig(_itmeConfig);
                        LoadConfigDetailData();
                        break;
                }

                // Non-admins always lose the save button. For admins this block only ever turns it
                // on, for an existing config owned by the current unit outside view mode; it never
                // turns it off, so in other admin cases the button keeps whatever state it already
                // has.
                if (!UnitGrade.IsGradeOneAdmin())
                {
                    btnSave.Enabled = false;
                }
                else
                {
                    if (null != _itmeConfig && _itmeConfig.Orgsign == SysParam.CurrentPurchaseUnit.Orgsign)
                    {
                        if (OperEnum.LookView != _configOper)  ////查看时不能编辑
                        {
                            btnSave.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 加载技术要素信息
        /// </summary>
        /// <param name="pItmeConfigModel"></param>
        private void LoadPurItemConfig(ItmeConfigModel pItmeConfigModel)
        {
            txtConfigName.Text = pItmeConfigModel.ConfigName;
            // A missing price becomes an empty money text, which later fails the non-empty price
            // check on save.
            txtConfigSuggestPrice.MoneyText = pItmeConfigModel.SuggestPrivce == null ? "" : pItmeConfigModel.SuggestPrivce.Value.ToString();
            // The radio item is chosen by matching its value against the stored availability
            // string, not by position.
            rgpConfigState.SelectedIndex = rgpConfigState.Properties.Items.GetItemIndexByValue(pItmeConfigModel.IsAvailable);
            txtConfigComm.Text = pItmeConfigModel.RemarkInfo == null ? "" : pItmeConfigModel.RemarkInfo;
        }

        /// <summary>
        /// 新建清除要素信息
        /// </summary>
        private void ClearConfigData()
        {
            txtConfigName.Text = string.Empty;
            txtConfigSuggestPrice.MoneyText = string.Empty;
            // Index 0 is the first radio item, the one captioned as draft in the designer.
            rgpConfigState.SelectedIndex = 0;
            txtConfigComm.Text = string.Empty;
        }
        #endregion

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The control does not close itself; it relies on being hosted in a form.
            if (this.ParentForm != null) this.ParentForm.Close();
        }

        /// <summary>
        /// 表格画图事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are special rows, so only data rows get a serial number or required
            // marker.
            if (e.RowHandle >= 0)
            {
                //序号列
                if (e.Column.Name == this.colConfigIndex.Name)
                {
                    // The serial is display-only and position-based: row handle 0 shows 1, handle
                    // 4 shows 5, regardless of the data.
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
                else if (e.Column.Name == this.colRequired.Name)
                {
                    // A REQUIRED value of "1" is shown as a red asterisk; any other value shows
                    // nothing.
                    if (e.CellValue.ToString() == "1")
                    {
                        e.DisplayText = "*";
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        e.DisplayText = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// 保存采购项要素配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure: name, then price, then the
            // required grid values, so only one error is visible at a time.
            dxErrorCheck.ClearErrors();
            if (string.IsNullOrEmpty(txtConfigName.Text.Trim()))
            {
                dxErrorCheck.SetError(txtConfigName, "配置名称不能为空。");
                return;
            }
            if (string.IsNullOrEmpty(txtConfigSuggestPrice.MoneyText.Trim()))
            {
                dxErrorCheck.SetError(txtConfigSuggestPrice, "建议价格不能为空。");
                return;
            }
            this.gridView2.ClearColumnErrors();
            // Each required row must have a non-blank value; the first offending row is focused
            // and the error is attached to the value column, and nothing is saved.
            for (int i = 0; i < this.gridView2.RowCount; i++)
            {
                var colRequiredValue = gridView2.GetRowCellValue(i, colRequired);
                var colConfigTypeValue = gridView2.GetRowCellValue(i, colConfigType);
                if (colRequiredValue != null && colRequiredValue.ToString().Trim() == "1")
                {
                    if (ObjectExtra.IsNullOrDBNull(colConfigTypeValue) || colConfigTypeValue.ToString().Trim() == String.Empty)
                    {
                        this.gridView2.FocusedRowHandle = i;
                        gridView2.SetColumnError(colConfigType, Resources.NOTNULL);
                        return;
                    }
                }
            }
            ItmeConfigBll _itmeConfigBll = new ItmeConfigBll();
            string purUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;


            // Create builds a fresh configuration owned by the current unit and tied to the
            // purchase item; edit updates the loaded one in place. Both turn an empty price into
            // null and otherwise parse the money text as a double.
            if (OperEnum.Create == _configOper)
            {
                _itmeConfig = new ItmeConfigModel()
                {
                    ConfigName = txtConfigName.Text.Trim(),
                    Orgsign = SysParam.CurrentPurchaseUnit.Orgsign,
                    IsAvailable = rgpConfigState.EditValue.ToString(),
                    PurItemCode = _purchaseItemsModel.PurItemCode
                };
                if (txtConfigSuggestPrice.MoneyText.Trim() == String.Empty)
                {
                    _itmeConfig.SuggestPrivce = null;
                }
                else
                {
                    _itmeConfig.SuggestPrivce = double.Parse(txtConfigSuggestPrice.MoneyText);
                }
                // The code is set to the enum name "Create" before the record goes to
                // InsertOrUpdate.
                _itmeConfig.ConfigCode = OperEnum.Create.ToString();
            }
            else if (OperEnum.Edit == _configOper)
            {
                _itmeConfig.ConfigName = txtConfigName.Text.Trim();
                _itmeConfig.RemarkInfo = txtConfigComm.Text.Trim();
                if (txtConfigSuggestPrice.MoneyText.Trim() == String.Empty)
                {
                    _itmeConfig.SuggestPrivce = null;
                }
                else
                {
                    _itmeConfig.SuggestPrivce = double.Parse(txtConfigSuggestPrice.MoneyText);
                }
                _itmeConfig.IsAvailable = rgpConfigState.EditValue.ToString();
            }

            // The whole underlying table, not just visible rows, is passed on with the
            // configuration, so both are saved from the same data.
            DataTable gridDataTable = (this.gridView2.DataSource as DataView).Table;
            StringBuilder remarkInfo = new StringBuilder();
            foreach (DataRow dr in gridDataTable.Rows)
            {
                // Blank values are skipped, so the summary lists only filled elements.
                if (!ObjectExtra.IsNullOrDBNull(dr["CONFIG_INFO_VALUE"]) && !string.IsNullOrEmpty(dr["CONFIG_INFO_VALUE"].ToString().Trim()))
                {
                    // ASCII colons and semicolons in a value are swapped for full-width ones so
                    // they cannot be confused with the separators added next; element names are
                    // not changed.
                    string value = dr["CONFIG_INFO_VALUE"].ToString().Trim().Replace(':', '：').Replace(';', '；');
                    remarkInfo.Append(dr["ITEM_ELEMENT_NAME"] + ":" + value + ";");
                }
            }
            string remarkStr = remarkInfo.ToString();
            // The limit is checked before the trailing semicolon is removed, so a summary of
            // exactly 1001 characters with its final semicolon is still rejected.
            if(remarkStr.Length > 1000)
            {
                SysMessageBox.ShowInformation(this,"配置信息总长度超过1000，请调整。");
                return;
            }

            // The trailing separator is cut off: rows A=x and B=y build "A:x;B:y;" and are stored
            // as "A:x;B:y". An empty summary is stored as it is, so in edit mode the remark typed
            // earlier is replaced.
            _itmeConfig.RemarkInfo = remarkStr.Length > 0 ? remarkStr.Substring(0, remarkStr.LastIndexOf(";")) : remarkStr;

            // On success the host form gets DialogResult OK before the message, then is disposed.
            if (_itmeConfigBll.InsertOrUpdate(_itmeConfig, gridDataTable))
            {
                if (ParentForm != null)
                {
                    ParentForm.DialogResult = DialogResult.OK;
                }
                SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                this.ParentForm.Dispose();
            }
            else
            {
                // A failed save sets DialogResult to None, which leaves the dialog open so the user
                // can retry.
                this.ParentForm.DialogResult = DialogResult.None;
                SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
            }
        }

        #region 验证

        /// <summary>
        /// 列表项输入检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        { }

        /// <summary>
        /// 验证列表项单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only the value column is editable, so any editor validation here concerns it; the
            // check reads REQUIRED from the focused row and rejects a null, DBNull or
            // whitespace-only value when it is "1".
            this.gridView2.ClearColumnErrors();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gridView2.Columns)
            {
                if (column.Name == this.colConfigType.Name)
                {
                    string isRequired = this.gridView2.GetFocusedRowCellValue(colRequired).ToString();
                    if (isRequired == "1")
                    {
                        if (ObjectExtra.IsNullOrDBNull(e.Value) || e.Value.ToString().Trim() == String.Empty)
                        {
                            e.Valid = false;
                            e.ErrorText = Resources.NOTNULL;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 验证行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Cancelling the change keeps the old radio selection. Enum values are compared as their
        /// numeric strings via GetHashCode. For an existing config with Orgsign other than "0":
        /// draft cannot go to disabled, and enabled or disabled cannot go back to draft.
        /// </summary>
        private void rgpConfigState_Properties_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_itmeConfig != null)
            {
                if (_itmeConfig.Orgsign != "0")
                {
                    if (_itmeConfig.IsAvailable == BaseDataStateEnum.Draft.GetHashCode().ToString())
                    {
                        if (e.NewValue.ToString() == BaseDataStateEnum.Disable.GetHashCode().ToString())
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (_itmeConfig.IsAvailable == BaseDataStateEnum.Starting.GetHashCode().ToString())
                    {
                        if (e.NewValue.ToString() == BaseDataStateEnum.Draft.GetHashCode().ToString())
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (_itmeConfig.IsAvailable == BaseDataStateEnum.Disable.GetHashCode().ToString())
                    {
                        if (e.NewValue.ToString() == BaseDataStateEnum.Draft.GetHashCode().ToString())
                        {
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    // With Orgsign "0" the rules are stricter: draft cannot change at all, enabled
                    // cannot change at all, and disabled cannot go to draft or enabled, leaving no
                    // transition allowed.
                    if (_itmeConfig.IsAvailable == BaseDataStateEnum.Draft.GetHashCode().ToString())
                    {
                        e.Cancel = true;
                    }
                    else if (_itmeConfig.IsAvailable == BaseDataStateEnum.Starting.GetHashCode().ToString())
                    {
                        if (e.NewValue.ToString() == BaseDataStateEnum.Draft.GetHashCode().ToString()
                            || e.NewValue.ToString() == BaseDataStateEnum.Disable.GetHashCode().ToString())
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (_itmeConfig.IsAvailable == BaseDataStateEnum.Disable.GetHashCode().ToString())
                    {
                        if (e.NewValue.ToString() == BaseDataStateEnum.Draft.GetHashCode().ToString()
                            || e.NewValue.ToString() == BaseDataStateEnum.Starting.GetHashCode().ToString())
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            else
            {
                // For a new config there is no stored state, so the radio's previous value is
                // used; from draft or from enabled, moving to disabled is refused.
                if (e.OldValue.ToString() == BaseDataStateEnum.Draft.GetHashCode().ToString())
                {
                    if (e.NewValue.ToString() == BaseDataStateEnum.Disable.GetHashCode().ToString())
                    {
                        e.Cancel = true;
                    }
                }
                else if (e.OldValue.ToString() == BaseDataStateEnum.Starting.GetHashCode().ToString())
                {
                    if (e.NewValue.ToString() == BaseDataStateEnum.Disable.GetHashCode().ToString())
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
    }
}
