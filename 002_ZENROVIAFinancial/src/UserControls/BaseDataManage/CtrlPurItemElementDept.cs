/*
 * Provides an editor panel for one element belonging to a purchase item, hosted inside a parent
 * form. The constructor takes the element model, the operation mode and the purchase item. Load
 * then fills the fields from the model for Modify or Browse, clears them for Add, and locks
 * editing in Browse. Save checks the name, copies the fields into the model, inserts or updates it
 * through ItemElementBll, refreshes the parent's leaf state and closes the parent form with OK. A
 * shared EditValueChanging handler limits which changes the radio groups accept, based on the
 * stored state and configuration type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 品目配置信息
    /// </summary>
    [ToolboxItem(false)]
    public class CtrlPurItemElementDept : UserControl
    {
        #region 全局变量
        /// <summary>
        /// Chooses in Load whether fields are loaded or cleared and whether editing and saving are
        /// enabled, and decides in btnSave_Click between Insert and Update.
        /// </summary>
        private OperEnum _configOper = OperEnum.Browse;

        //品目配置信息-对象
        private ItemElementModel _itmeModel = null;

        //品目-对象
        private PurchaseItemsModel _purchaseItemsModel = null; 

        #endregion

        #region 初始化及窗体事件
        /// <summary>
        /// 要素维护-初始化
        /// </summary>
        public CtrlPurItemElementDept()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 要素维护-初始化
        /// </summary>
        /// <param name="pItmeModel">要素信息-实体</param>
        /// <param name="pOperEnum">操作类型</param>
        /// <param name="pPurchaseItemsModel">品目信息-实体</param>
        public CtrlPurItemElementDept(
           ItemElementModel pItmeModel,
           OperEnum pOperEnum, PurchaseItemsModel pPurchaseItemsModel
           )
        {
            InitializeComponent();
            // The same model object is later written into by Save in Modify mode, and the state
            // rules read its stored IsAvailable and ConfigType.
            _itmeModel = pItmeModel;
            _configOper = pOperEnum;
            _purchaseItemsModel = pPurchaseItemsModel;
            // Shows the purchase item's name; LoadPurItemConfig sets it again in Modify and
            // Browse.
            lbItemName.Text = _purchaseItemsModel.PurItemName;
            
        }

        /// <summary>
        /// 页面加载事件
        /// </summary>
        private void CtrlPurItemElementDept_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // Index 0 is the item with value "2". The designer's initial EditValue "9" is not
                // one of this group's items, so this gives Add a valid type. In Modify and Browse,
                // LoadPurItemConfig then replaces it with the stored type.
                rgpDeptConfigType.SelectedIndex = 0;

                switch (_configOper)
                {
                    case OperEnum.Modify:
                        LoadPurItemConfig(_itmeModel);
                        break;
                    case OperEnum.Add:
                        ClearConfigData();
                        break;
                    case OperEnum.Browse:
                        LoadPurItemConfig(_itmeModel);
                        break;
                    default:
                        break;
                }

                // Browse disables the whole input group and the save button, so only the close
                // button in the bottom panel stays usable.
                groupControl1.Enabled = !_configOper.Equals(OperEnum.Browse);
                btnSave.Enabled = !_configOper.Equals(OperEnum.Browse);
            }
        }
        #endregion

        #region 数据加载事件
        /// <summary>
        /// 装载要素信息
        /// </summary>
        /// <param name="pItmeConfigModel">要素信息-实体</param>
        private void LoadPurItemConfig(ItemElementModel pItmeConfigModel)
        {
            lbItemName.Text = _purchaseItemsModel.PurItemName;
            txtConfigName.Text = pItmeConfigModel.ItemElementName;
            // The read-only button editor's text holds the parent element code. Save reads it back
            // as ParentItemCode, so whatever it shows is what gets stored.
            btnSelectElement.Text = pItmeConfigModel.ParentItemCode;

            ItemElementBll bll = new ItemElementBll();
            // The parent name is looked up only when a parent code is present; otherwise the label
            // keeps its designer text.
            if (!ObjectExtra.IsNullOrDBNull(pItmeConfigModel.ParentItemCode))
                lbParentName.Text = bll.GetName(pItmeConfigModel.ParentItemCode);

            // Selects the radio item whose value equals the stored IsAvailable; the designer lists
            // the items as "9", "1" and "0" in that order.
            rgpConfigState.SelectedIndex = rgpConfigState.Properties.Items.GetItemIndexByValue(
                pItmeConfigModel.IsAvailable);
            txtConfigComm.Text = pItmeConfigModel.RemarkInfo == null ? "" : pItmeConfigModel.RemarkInfo;

            // The designer offers only types "2" and "3". Type "1" gets its own item added here so
            // that the stored value can be shown.
            if ( pItmeConfigModel.ConfigType.Equals("1"))
            {
                rgpDeptConfigType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "中央配置"));
            }
            // The shared state handler is detached while the stored type is assigned and then
            // reattached, so its transition rules cannot cancel this assignment.
            rgpDeptConfigType.Properties.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgpConfigState_Properties_EditValueChanging);
            rgpDeptConfigType.EditValue = pItmeConfigModel.ConfigType.ToString();
            rgpDeptConfigType.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgpConfigState_Properties_EditValueChanging);
        }

        /// <summary> 
        /// 清除窗体数据
        /// </summary>
        private void ClearConfigData()
        {
            txtConfigName.Text = string.Empty;
            // Index 0 is the "9" item, the first state in the designer's list.
            rgpConfigState.SelectedIndex = 0;
            txtConfigComm.Text = string.Empty;
        } 
        #endregion

        #region 按钮事件
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ParentForm != null)
                ParentForm.Close();
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Errors from an earlier attempt are cleared first, so only the current check marks
            // the name box.
            dxErrorCheck.ClearErrors();

            // A blank or whitespace-only name stops the save here, and nothing is sent to the
            // business layer.
            if (string.IsNullOrEmpty(txtConfigName.Text.Trim()))
            {
                dxErrorCheck.SetError(txtConfigName, "要素名称不能为空。");     
            }
            else
            {
                ItemElementBll bll = new ItemElementBll();
                string userDept = SysParam.CurrentPurchaseUnit.PurUnitId;

                if (_configOper == OperEnum.Add)
                {
                    // Add builds a fresh model on every attempt, with a newly generated key, and
                    // marks it as a leaf; Modify reuses the loaded object.
                    _itmeModel = new ItemElementModel();
                    _itmeModel.ItemElementCode = bll.GeneratePrimarykey();
                    _itmeModel.PurItemCode = _purchaseItemsModel.PurItemCode;
                    _itmeModel.IsLeaf = "1";
                }

                // The form values are written into the model before the database call. If that
                // call fails, the in-memory model already holds the edited values, including the
                // IsAvailable that the state rules read.
                _itmeModel.ItemElementName = txtConfigName.Text.Trim();
                _itmeModel.IsAvailable = rgpConfigState.EditValue.ToString();
                _itmeModel.ConfigType = rgpDeptConfigType.EditValue.ToString();
                _itmeModel.RemarkInfo = txtConfigComm.Text.Trim();
                // Trim yields the code chosen in btnSelectElement_ButtonClick or loaded from the
                // model.
                _itmeModel.ParentItemCode = btnSelectElement.Text.Trim();

                try
                {
                    if (_configOper == OperEnum.Add)
                    {
                        bll.Insert(_itmeModel);
                    }
                    else
                    {
                        bll.Update(_itmeModel);
                    }

                    //跟新树型图 叶子结点状态
                    if (!ObjectExtra.IsNullOrDBNull(_itmeModel.ParentItemCode))
                        bll.UpdateLeafState(_itmeModel.ParentItemCode);

                    if (ParentForm != null)//如果存在父窗体，设置父窗体结果为ok，使父窗体获取保存成功的值。
                    {
                        ParentForm.DialogResult = DialogResult.OK;
                    }

                    SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                    // The parent form is disposed right after the success message, ending the
                    // dialog with the OK result set above.
                    ParentForm.Dispose();
                }
                catch (Exception)
                {
                    // Any failure from insert, update or leaf refresh sets None, which leaves the
                    // dialog open for another attempt.
                    ParentForm.DialogResult = DialogResult.None;
                    SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
                }
            }
        } 
        #endregion
        
        #region 单选框事件
        /// <summary>
        /// 设置要素配置是否可用的单选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rgpConfigState_Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // With a model present, the rules compare the new value with the model's stored
            // IsAvailable rather than the radio's previous value. In Add mode the model stays null
            // until the first save attempt, so the previous value is used instead.
            if (_itmeModel != null)
            {
                //原来的配置状态
                string configState = _itmeModel.IsAvailable;

                // For types other than "1", a stored Draft may not go to Stop, and a stored Start
                // or Stop may not go back to Draft. Example: with a stored Start, picking Draft is
                // cancelled while picking Stop is allowed.
                if (_itmeModel.ConfigType != "1")
                {
                    // The same handler also receives type changes from rgpDeptConfigType, whose
                    // new values are compared against these state codes in the same way.
                    if (configState == Convert.ToInt32(BaseDataStateEnum.Draft).ToString())
                    {
                        if (e.NewValue.ToString() == Convert.ToInt32(BaseDataStateEnum.Stop).ToString())
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (configState == Convert.ToInt32(BaseDataStateEnum.Start).ToString())
                    {
                        if (e.NewValue.ToString() == Convert.ToInt32(BaseDataStateEnum.Draft).ToString())
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (configState == Convert.ToInt32(BaseDataStateEnum.Stop).ToString())
                    {
                        if (e.NewValue.ToString() == Convert.ToInt32(BaseDataStateEnum.Draft).ToString())
                        {
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    // For type "1" the stored state is fixed. From Draft every change is
                    // cancelled, and from Start or Stop both of the other states are refused.
                    if (configState == Convert.ToInt32(BaseDataStateEnum.Draft).ToString())
                    {
                        e.Cancel = true;
                    }
                    else if (configState == Convert.ToInt32(BaseDataStateEnum.Start).ToString())
                    {
                        if (e.NewValue.ToString() == Convert.ToInt32(BaseDataStateEnum.Draft).ToString()
                            || e.NewValue.ToString() == Convert.ToInt32(BaseDataStateEnum.Stop).ToString())
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (configState == Convert.ToInt32(BaseDataStateEnum.Stop).ToString())
                    {
                        if (e.NewValue.ToString() == Convert.ToInt32(BaseDataStateEnum.Draft).ToString()
                            || e.NewValue.ToString() == Convert.ToInt32(BaseDataStateEnum.Start).ToString())
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            else
            {
                // Without a model, only moves to Stop are refused, whether from Draft or from
                // Start; Stop can still return to Draft or Start.
                if (e.OldValue.ToString() == Convert.ToInt32(BaseDataStateEnum.Draft).ToString())
                {
                    if (e.NewValue.ToString() == Convert.ToInt32(BaseDataStateEnum.Stop).ToString())
                    {
                        e.Cancel = true;
                    }
                }
                else if (e.OldValue.ToString() == Convert.ToInt32(BaseDataStateEnum.Start).ToString())
                {
                    if (e.NewValue.ToString() == Convert.ToInt32(BaseDataStateEnum.Stop).ToString())
                    {
                        e.Cancel = true;
                    }
                }
            }
        }


        #endregion
        /// <summary>
        /// 选择要素
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectElement_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker is scoped to the current purchase item and shown modally; cancelling it
            // leaves the code and the name unchanged.
            Forms.BaseDataManage.FrmElementSelect frm = new ZENROVIA.Financial.Forms.BaseDataManage.FrmElementSelect(_purchaseItemsModel);
            frm.ShowDialog();

            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Copies the chosen row's code into the editor, which Save stores as
                // ParentItemCode, and its name into the label.
                btnSelectElement.Text = frm.SelDataRow["ITEM_ELEMENT_CODE"].ToString();
                lbParentName.Text = frm.SelDataRow["ITEM_ELEMENT_NAME"].ToString();
            }
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container built in InitializeComponent, which holds the error provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the input group fills the control and the button panel docks at the
        /// bottom. rgpConfigState offers "9", "1" and "0", and rgpDeptConfigType offers "2" and
        /// "3"; both are wired to the same EditValueChanging handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lbParentName = new DevExpress.XtraEditors.LabelControl();
            this.btnSelectElement = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lbItemName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgpDeptConfigType = new DevExpress.XtraEditors.RadioGroup();
            this.lblDeptConfigType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtConfigComm = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rgpConfigState = new DevExpress.XtraEditors.RadioGroup();
            this.lblConfigState = new DevExpress.XtraEditors.LabelControl();
            this.txtConfigName = new DevExpress.XtraEditors.TextEdit();
            this.lblConfigName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectElement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpDeptConfigType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpConfigState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lbParentName);
            this.groupControl1.Controls.Add(this.btnSelectElement);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.lbItemName);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.rgpDeptConfigType);
            this.groupControl1.Controls.Add(this.lblDeptConfigType);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtConfigComm);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.rgpConfigState);
            this.groupControl1.Controls.Add(this.lblConfigState);
            this.groupControl1.Controls.Add(this.txtConfigName);
            this.groupControl1.Controls.Add(this.lblConfigName);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(542, 215);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "要素基本信息";
            // 
            // lbParentName
            // 
            this.lbParentName.Location = new System.Drawing.Point(217, 64);
            this.lbParentName.Name = "lbParentName";
            this.lbParentName.Size = new System.Drawing.Size(36, 14);
            this.lbParentName.TabIndex = 208;
            this.lbParentName.Text = "父名称";
            // 
            // btnSelectElement
            // 
            this.btnSelectElement.Location = new System.Drawing.Point(79, 59);
            this.btnSelectElement.Name = "btnSelectElement";
            this.btnSelectElement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSelectElement.Properties.ReadOnly = true;
            this.btnSelectElement.Size = new System.Drawing.Size(119, 21);
            this.btnSelectElement.TabIndex = 205;
            this.btnSelectElement.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSelectElement_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(338, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 14);
            this.labelControl6.TabIndex = 204;
            this.labelControl6.Text = "状态:";
            // 
            // lbItemName
            // 
            this.lbItemName.Location = new System.Drawing.Point(427, 30);
            this.lbItemName.Name = "lbItemName";
            this.lbItemName.Size = new System.Drawing.Size(36, 14);
            this.lbItemName.TabIndex = 203;
            this.lbItemName.Text = "台式机";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(369, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 202;
            this.labelControl1.Text = "所属品目:";
            // 
            // rgpDeptConfigType
            // 
            this.rgpDeptConfigType.EditValue = "9";
            this.rgpDeptConfigType.Location = new System.Drawing.Point(79, 93);
            this.rgpDeptConfigType.Margin = new System.Windows.Forms.Padding(0);
            this.rgpDeptConfigType.Name = "rgpDeptConfigType";
            this.rgpDeptConfigType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpDeptConfigType.Properties.Appearance.Options.UseBackColor = true;
            this.rgpDeptConfigType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "部门普通配置"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "部门专用配置")});
            this.rgpDeptConfigType.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgpConfigState_Properties_EditValueChanging);
            this.rgpDeptConfigType.Size = new System.Drawing.Size(446, 24);
            this.rgpDeptConfigType.TabIndex = 200;
            // 
            // lblDeptConfigType
            // 
            this.lblDeptConfigType.Location = new System.Drawing.Point(21, 98);
            this.lblDeptConfigType.Name = "lblDeptConfigType";
            this.lblDeptConfigType.Size = new System.Drawing.Size(60, 14);
            this.lblDeptConfigType.TabIndex = 201;
            this.lblDeptConfigType.Text = "配置类型：";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(356, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 198;
            this.labelControl5.Text = "*";
            // 
            // txtConfigComm
            // 
            this.txtConfigComm.Location = new System.Drawing.Point(79, 125);
            this.txtConfigComm.Name = "txtConfigComm";
            this.txtConfigComm.Properties.MaxLength = 200;
            this.txtConfigComm.Size = new System.Drawing.Size(446, 68);
            this.txtConfigComm.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(37, 127);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 196;
            this.labelControl2.Text = "备注：";
            // 
            // rgpConfigState
            // 
            this.rgpConfigState.EditValue = "9";
            this.rgpConfigState.Location = new System.Drawing.Point(369, 56);
            this.rgpConfigState.Margin = new System.Windows.Forms.Padding(0);
            this.rgpConfigState.Name = "rgpConfigState";
            this.rgpConfigState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpConfigState.Properties.Appearance.Options.UseBackColor = true;
            this.rgpConfigState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("9", "草稿"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "启用"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "停用")});
            this.rgpConfigState.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgpConfigState_Properties_EditValueChanging);
            this.rgpConfigState.Size = new System.Drawing.Size(156, 24);
            this.rgpConfigState.TabIndex = 1;
            // 
            // lblConfigState
            // 
            this.lblConfigState.Location = new System.Drawing.Point(21, 64);
            this.lblConfigState.Name = "lblConfigState";
            this.lblConfigState.Size = new System.Drawing.Size(48, 14);
            this.lblConfigState.TabIndex = 193;
            this.lblConfigState.Text = "父节点：";
            // 
            // txtConfigName
            // 
            this.txtConfigName.Location = new System.Drawing.Point(79, 27);
            this.txtConfigName.Name = "txtConfigName";
            this.txtConfigName.Properties.MaxLength = 100;
            this.txtConfigName.Size = new System.Drawing.Size(271, 21);
            this.txtConfigName.TabIndex = 0;
            // 
            // lblConfigName
            // 
            this.lblConfigName.Location = new System.Drawing.Point(21, 32);
            this.lblConfigName.Name = "lblConfigName";
            this.lblConfigName.Size = new System.Drawing.Size(52, 14);
            this.lblConfigName.TabIndex = 189;
            this.lblConfigName.Text = "要素名称:";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 215);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(542, 41);
            this.panelControl2.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(369, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(450, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // CtrlPurItemElementDept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "CtrlPurItemElementDept";
            this.Size = new System.Drawing.Size(542, 256);
            this.Load += new System.EventHandler(this.CtrlPurItemElementDept_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectElement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpDeptConfigType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpConfigState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit txtConfigComm;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rgpConfigState;
        private DevExpress.XtraEditors.LabelControl lblConfigState;
        private DevExpress.XtraEditors.TextEdit txtConfigName;
        private DevExpress.XtraEditors.LabelControl lblConfigName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private DevExpress.XtraEditors.RadioGroup rgpDeptConfigType;
        private DevExpress.XtraEditors.LabelControl lblDeptConfigType;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lbItemName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Holds the selected parent element's code as its text. It is read-only, so it changes
        /// only through the picker or LoadPurItemConfig.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnSelectElement;
        private DevExpress.XtraEditors.LabelControl lbParentName;
        #endregion

    }
}
