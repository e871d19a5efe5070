/*
 * Lets the user view, add or edit one element parameter that belongs to a purchase item. The
 * three-argument constructor stores the parameter model, the operation and the purchase item. On
 * load, the control fills itself from the model for Search and Edit, or clears itself for Add, and
 * in Search mode it blocks editing. The element code and name come from a selection dialog. Saving
 * checks the name and the element, writes the control values into the model, and calls Insert or
 * Update through ItemElementParameterBll before closing the host form. A single EditValueChanging
 * handler, wired to both radio groups, vetoes some status changes.
 */
using System;
using ZENROVIA.Financial.Bll;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Comm;
using ZENROVIA.Plover;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.Forms.BaseDataManage;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 选型要素参数
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlPurItemElementParaDept : UserControl
    {
        /// <summary>
        /// The default is Search, so a control built with the parameterless constructor opens
        /// read-only unless the field is changed.
        /// </summary>
        private OperEnum _configOper = OperEnum.Search;
        /// <summary>
        /// In Edit mode this is the caller's instance, and saving changes it in place. In Add mode,
        /// saving replaces it with a new model. The status handler treats any non-null value as an
        /// existing record.
        /// </summary>
        private ItemElementParameterModel _itmeModel = null;
        /// <summary>
        /// Provides the item name label and is passed to the element selection dialog, which uses
        /// it to filter its choices.
        /// </summary>
        private PurchaseItemsModel _purchaseItemsModel = null;

        public CtrlPurItemElementParaDept()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数 
        /// </summary>
        /// <param name="pItmeModel">要素参数实体</param>
        /// <param name="pOperEnum">操作类型</param>
        /// <param name="pPurchaseItemsModel">采购品目实体</param>
        public CtrlPurItemElementParaDept(ItemElementParameterModel pItmeModel, OperEnum pOperEnum, PurchaseItemsModel pPurchaseItemsModel)
        {
            InitializeComponent();
            _itmeModel = pItmeModel;
            _configOper = pOperEnum;
            _purchaseItemsModel = pPurchaseItemsModel;
        }

        private void CtrlPurItemElementParaDept_Load(object sender, EventArgs e)
        {
            // Skips data loading inside the designer, where the model fields are not set.
            if (!DesignMode)
            {
                //默认值
                rgpDeptConfigType.SelectedIndex = 0;

                // Search and Edit both fill the controls from the model and Add clears them. Any
                // other operation leaves the designer defaults as they are.
                switch (_configOper)
                {
                    case (OperEnum.Search):
                        LoadPurItemConfig(_itmeModel);
                        break;

                    case (OperEnum.Add):
                        ClearConfigData();//清除控件数据
                        break;

                    case (OperEnum.Edit):
                        LoadPurItemConfig(_itmeModel);
                        break;

                }
                // Search disables the whole input group and the save button, but leaves Close
                // enabled.
                groupControl1.Enabled = !_configOper.Equals(OperEnum.Search);
                btnSave.Enabled = !_configOper.Equals(OperEnum.Search);
            }
        }

        /// <summary>
        /// 根据所选配置,加载配置信息
        /// </summary>
        /// <param name="pItmeConfigModel"></param>
        private void LoadPurItemConfig(ItemElementParameterModel pItmeConfigModel)
        {
            // Needs both the purchase item model and the parameter model to be non-null.
            lbItemName.Text = _purchaseItemsModel.PurItemName;
            txtConfigName.Text = pItmeConfigModel.ParameterValue;

            btnSelectElement.Text = pItmeConfigModel.ItemElementCode;
            ItemElementBll itemElementBll = new ItemElementBll();
            // The name lookup runs only when a code is present; otherwise the label keeps its
            // current text.
            if (!ObjectExtra.IsNullOrDBNull(pItmeConfigModel.ItemElementCode))
                lbParentName.Text = itemElementBll.GetName(pItmeConfigModel.ItemElementCode);


            // The model's Status string is matched against the item values "9", "1" and "0".
            rgpConfigState.SelectedIndex = rgpConfigState.Properties.Items.GetItemIndexByValue(pItmeConfigModel.Status);
            //拥有中央特殊配置的部门，连查看中央特殊配置，都只能看到是中央特殊配置，编辑不了
            if (pItmeConfigModel.ConfigType.Equals("1"))
            {
                // The group starts with only "2" and "3". The "1" item is added only for
                // configuration type "1", so that the next line can display that value.
                rgpDeptConfigType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "中央配置"));
            }
            rgpDeptConfigType.EditValue = pItmeConfigModel.ConfigType.ToString();
        }

        /// <summary>
        /// 清除控件数据
        /// </summary>
        private void ClearConfigData()
        {
            // For Add, the name starts empty and the status is set to the first item, draft.
            txtConfigName.Text = string.Empty;
            rgpConfigState.SelectedIndex = 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form is closed only when the control is hosted in one.
            if (ParentForm != null)
                ParentForm.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Old errors are cleared first. The checks run in order, so only the first failing
            // field is flagged for each click.
            dxErrorCheck.ClearErrors();
            if (string.IsNullOrEmpty(txtConfigName.Text.Trim()) == true)
            {
                dxErrorCheck.SetError(txtConfigName, "参数名称不能为空。");
            }
            else if (string.IsNullOrEmpty(btnSelectElement.Text.Trim()) == true)
            {
                dxErrorCheck.SetError(btnSelectElement, "要素名称不能为空。");
            }
            else
            {
                ItemElementParameterBll itmeBll = new ItemElementParameterBll();
                string _baseOrgCode = SysParam.CurrentPurchaseUnit.PurUnitId;

                // Only Add creates a model and a primary key. Edit keeps the existing key and
                // overwrites the other fields.
                if (_configOper == OperEnum.Add)
                {
                    _itmeModel = new ItemElementParameterModel();
                    _itmeModel.ParameterCode = itmeBll.GeneratePrimarykey();//生成主键
                }

                // The code comes from the read-only button edit, which is filled only by loading
                // or by the selection dialog.
                _itmeModel.ItemElementCode = btnSelectElement.Text;
                _itmeModel.ParameterValue = txtConfigName.Text.Trim();
                _itmeModel.Status = rgpConfigState.EditValue.ToString();
                _itmeModel.ConfigType = rgpDeptConfigType.EditValue.ToString();//新增配置的类型
                try
                {

                    if (_configOper == OperEnum.Add)
                    {
                        itmeBll.Insert(_itmeModel);
                    }
                    else
                        itmeBll.Update(_itmeModel);
                    // DialogResult is set before the message and the dispose, so the caller that
                    // opened the form can read OK.
                    if (ParentForm != null)
                    {
                        ParentForm.DialogResult = DialogResult.OK;
                    }
                    SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);

                    ParentForm.Dispose();
                }
                catch (Exception)
                {
                    // On Insert or Update failure the form stays open with None set, so the user
                    // can retry.
                    ParentForm.DialogResult = DialogResult.None;
                    SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
                }
            }
        }

        #region 单据状态设置
        private void rgpConfigState_Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

            // For an existing record, the rules check the stored Status from the model, not the
            // value currently shown in the radio group.
            if (_itmeModel != null)//编辑状态为确认
            {
                string oldValue = _itmeModel.Status;//原单据状态
                // Non-central configuration: a draft cannot be switched to disabled, and an
                // enabled or disabled record cannot go back to draft. For example, if the stored
                // status is enabled and the user clicks draft, Cancel is set and the selection
                // does not change.
                if (_itmeModel.ConfigType != "1")//不是中央获取
                {
                    if (oldValue == ((int)BaseDataStateEnum.DRAFT).ToString())//草稿
                    {
                        if (e.NewValue.ToString() == ((int)BaseDataStateEnum.UN_USE).ToString())//停用
                        {
                            e.Cancel = true;
                        }

                    }
                    else if (oldValue == ((int)BaseDataStateEnum.NORMAL_USE).ToString())//启用
                    {
                        if (e.NewValue.ToString() == ((int)BaseDataStateEnum.DRAFT).ToString())//草稿
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (oldValue == ((int)BaseDataStateEnum.UN_USE).ToString())//停用
                    {
                        if (e.NewValue.ToString() == ((int)BaseDataStateEnum.DRAFT).ToString())//草稿
                        {
                            e.Cancel = true;
                        }
                    }

                }
                else
                {
                    // Central configuration "1": a stored draft rejects every change, an enabled
                    // record rejects draft and disabled, and a disabled record rejects draft and
                    // enabled. Values that match none of these states are let through.
                    if (oldValue == ((int)BaseDataStateEnum.DRAFT).ToString())//草稿
                    {
                        e.Cancel = true;

                    }
                    else if (oldValue == ((int)BaseDataStateEnum.NORMAL_USE).ToString())//启用
                    {
                        if (e.NewValue.ToString() == ((int)BaseDataStateEnum.DRAFT).ToString() ||
                            e.NewValue.ToString() == ((int)BaseDataStateEnum.UN_USE).ToString())//草稿
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (oldValue == ((int)BaseDataStateEnum.UN_USE).ToString())//停用
                    {
                        if (e.NewValue.ToString() == ((int)BaseDataStateEnum.DRAFT).ToString() ||
                           e.NewValue.ToString() == ((int)BaseDataStateEnum.NORMAL_USE).ToString())//启用
                        {
                            e.Cancel = true;
                        }
                    }

                }

            }
            else//新增状态
            {
                // In Add mode there is no stored status, so the radio group's own old value is
                // used. Moving from draft or from enabled to disabled is blocked.
                if (e.OldValue.ToString() == ((int)BaseDataStateEnum.DRAFT).ToString())
                {
                    if (e.NewValue.ToString() == ((int)BaseDataStateEnum.UN_USE).ToString())
                    {
                        e.Cancel = true;
                    }

                }
                else if (e.OldValue.ToString() == ((int)BaseDataStateEnum.NORMAL_USE).ToString())
                {
                    if (e.NewValue.ToString() == ((int)BaseDataStateEnum.UN_USE).ToString())
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion

        private void btnSelectElement_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog is modal, so its result is read only after it has closed.
            FrmElementSelect frmItme = new FrmElementSelect(_purchaseItemsModel);
            frmItme.ShowDialog();

            // Only an OK result copies the ITEM_ELEMENT_CODE and ITEM_ELEMENT_NAME columns of the
            // selected row. Cancelling keeps the previous element.
            if (frmItme.DialogResult == DialogResult.OK)
            {
                btnSelectElement.Text = frmItme.SelDataRow["ITEM_ELEMENT_CODE"].ToString();
                lbParentName.Text = frmItme.SelDataRow["ITEM_ELEMENT_NAME"].ToString();
            }

        }
    }
}
