/*
 * A form for viewing, adding or editing one item configuration with a department configuration
 * type. It combines a header form (name, suggested price, state, special remark, contact) with a
 * table of element check boxes and parameter radio groups built at run time. The Load handler
 * picks its path from the OperEnum given to the constructor and fills the header.
 * LoadConfigDetailData then binds the hidden grid and calls CreateElementCtrls to fill
 * tblpElement. Each built control holds its ItemConfigDetailModel or its partner panel in Tag, and
 * the check and radio handlers change those shared models in place. GetDataFromCtrl walks
 * tblpElement row by row to collect the models, which SaveConfigRemark and btnSave_Click turn into
 * a 'label:value;' summary stored as RemarkInfo, so the element table must exist before either
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using ZENROVIA.Plover.Forms.MessageBox;
using DevExpress.XtraEditors;
using static ZENROVIA.Comm.SysEnum;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    [ToolboxItem(false)]
    public partial class CtrlPurItemConfigDetailDept : UserControl
    {
        /// <summary>
        /// Parameterless constructor used by the designer; every field keeps its default, so
        /// _configOper stays View and no configuration is set.
        /// </summary>
        public CtrlPurItemConfigDetailDept()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the configuration to show or edit, the operation, the purchase item used for Add,
        /// and the department configuration type that Load puts into rgpDeptConfigType. Nothing is
        /// queried here; all loading waits for the Load event.
        /// </summary>
        public CtrlPurItemConfigDetailDept(ItmeConfigModel pItmeConfigModel, OperEnum pOperEnum, PurchaseItemsModel pPurchaseItemsModel, string pConfigType)
        {
            InitializeComponent();
            this._itmeConfig = pItmeConfigModel;
            this._configOper = pOperEnum;
            this._purchaseItemsModel = pPurchaseItemsModel;
            this._pConfigType = pConfigType;
        }

        #region Private Fields

        /// <summary>
        /// Chooses the Load path and whether Save is enabled; it is View unless the full
        /// constructor sets it.
        /// </summary>
        private OperEnum _configOper = OperEnum.View;
        /// <summary>
        /// The configuration being shown or edited. Add mode replaces it with a new model in Load,
        /// and btnSave_Click writes the form values into this same object before saving it.
        /// </summary>
        private ItmeConfigModel _itmeConfig = null;
        /// <summary>
        /// Supplies PurItemCode for a new configuration, and for LoadConfigDetailData when no
        /// configuration is set.
        /// </summary>
        private PurchaseItemsModel _purchaseItemsModel = null;
        /// <summary>
        /// Initial value for rgpDeptConfigType; in View and Edit, LoadPurItemConfig replaces that
        /// selection with the stored configuration's type.
        /// </summary>
        private string _pConfigType;
        //标识要素选择标识位
        private bool IsAutoCheck = false;
        #endregion

        #region Private Methods

        /// <summary>
        /// 载入商品的配置详细信息
        /// </summary>
        private void LoadConfigDetailData()
        {
            ItemConfigDetailBll itemConfigDetailBll = new ItemConfigDetailBll();
            
            ItemElementBll itemElementBll = new ItemElementBll();

            List<ItemElementModel> itemElements = null;

            // With a configuration, the grid rows come from its ConfigCode; without one, an empty
            // config code is passed together with the purchase item's code.
            if (_itmeConfig != null)
            {
                itemElements = itemElementBll.SelectAllByPurItem(_itmeConfig.PurItemCode);     //获取商品类别下的所有要素

                gdcPurItemConfigDetail.DataSource = itemConfigDetailBll.SelectAllByConfigCode(_itmeConfig.ConfigCode, _itmeConfig.PurItemCode); //根据配置序列号查询
                // Focuses the first row so focused-row lookups, such as the required check in
                // gridView2_ValidatingEditor, have a row to read.
                gridView2.FocusedRowHandle = 0;
            }
            else
            {
                itemElements = itemElementBll.SelectAllByPurItem(_purchaseItemsModel.PurItemCode);     //获取商品类别下的所有要素

                gdcPurItemConfigDetail.DataSource = itemConfigDetailBll.SelectAllByConfigCode("", _purchaseItemsModel.PurItemCode); //根据配置序列号查询
            }

            // Builds the element table for the type currently in rgpDeptConfigType. In View and
            // Edit, LoadPurItemConfig has already replaced that value, so the stored type takes
            // precedence over the constructor's. CreateElementCtrls returns at once when
            // _itmeConfig is null.
            CreateElementCtrls(_itmeConfig, rgpDeptConfigType.EditValue.ToString());
        }

        #region 动态创建要素

        /// <summary>
        /// 动态创建要素
        /// </summary>
        /// <param name="itmeConfig">配置信息</param>
        private void CreateElementCtrls(ItmeConfigModel itmeConfig, string pConfigType)
        {
            List<ItemElementModel> itemElementlist = null;
            ItemElementBll itemElementBll = new ItemElementBll();
            ItemConfigDetailBll itemConfigDetailBll = new ItemConfigDetailBll();
            // With no configuration there is nothing to match saved details against, so no element
            // rows are built and tblpElement stays as designed.
            if (ObjectExtra.IsNullOrDBNull(itmeConfig)) { return; }

            // Reads the purchase item from the field rather than the parameter; the one caller
            // passes the field, so both are the same object. The config type filters which
            // elements apply.
            itemElementlist = itemElementBll.SelectAllByPurItem(_itmeConfig.PurItemCode, pConfigType);

            // Any exception while building ends construction, leaving the rows created so far, and
            // is not passed to the caller.
            try
            {
                // Sets the row count to the header row first, then to one row per element plus the
                // header. Example: 4 elements give RowCount 5, with elements in rows 1 to 4.
                this.tblpElement.RowCount = 1;
                this.tblpElement.RowCount = itemElementlist.Count + 1;//+1为第一行标题栏
                // Row 0 holds the designer's header labels, so elements start at row 1;
                // GetDataFromCtrl also starts at row 1.
                int rowindex = 1;

                this.tblpElement.RowStyles[0].SizeType = SizeType.AutoSize;
                //循环创建要素名称按钮
                foreach (ItemElementModel itemEleModel in itemElementlist)
                {
                    // Column 0 holds one check box per top-level element; its Checked state
                    // decides whether the element's value is saved.
                    CheckEdit checkEdit = new CheckEdit();
                    checkEdit.Parent = this.tblpElement;
                    this.tblpElement.SetCellPosition(checkEdit, new TableLayoutPanelCellPosition(0,rowindex));
                    checkEdit.Text = itemEleModel.ItemElementName;
                    //必填项，勾选并灰掉
                    if (itemEleModel.Required == "1")
                    {
                        // Required elements are ticked before the CheckedChanged handler is
                        // attached, so this tick does not cascade to sub elements.
                        checkEdit.Checked = true;
                        checkEdit.Enabled = false;
                    }
                    
                    checkEdit.Properties.AutoHeight = false;
                    checkEdit.Dock = DockStyle.Fill;
                    // Attached after the required tick, so building the row fires no handler; the
                    // later ticks for saved details do fire it.
                    checkEdit.CheckedChanged += new EventHandler(checkEdit_CheckedChanged);
                    
                    // The panel may have fewer row styles than rows, so a style is added when
                    // missing and otherwise switched to AutoSize.
                    if (this.tblpElement.RowStyles.Count <= rowindex)
                        this.tblpElement.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                    else
                        this.tblpElement.RowStyles[rowindex].SizeType = SizeType.AutoSize;
                    
                    //获取要素的二级要素
                    List<ItemElementModel> subitemEleLists = itemElementBll.GetSubItems(itemEleModel.ItemElementCode);

                    // An element with sub elements gets two nested panels: childPanel in column 1
                    // with a check box per sub element, and RadioTabPanel in column 2 with the
                    // matching radio groups in the same row order.
                    if (!ObjectExtra.IsNullOrDBNull(subitemEleLists) && subitemEleLists.Count > 0)//存在二级要素
                    {
                        TableLayoutPanel childPanel = new TableLayoutPanel();
                        TableLayoutPanel RadioTabPanel = new TableLayoutPanel();

                        childPanel.ColumnCount = 1;
                        // Each sub element takes a 30-pixel row, so 3 sub elements give a 90-pixel
                        // panel with 3 rows.
                        childPanel.Height = 30 * subitemEleLists.Count;
                        childPanel.RowCount = subitemEleLists.Count;

                        RadioTabPanel.RowCount = subitemEleLists.Count;
                        RadioTabPanel.ColumnCount = 1;
                        RadioTabPanel.Height = 30 * subitemEleLists.Count;

                        childPanel.Parent = this.tblpElement;
                        RadioTabPanel.Parent = this.tblpElement;

                        this.tblpElement.SetCellPosition(childPanel, new TableLayoutPanelCellPosition(1,rowindex));
                        this.tblpElement.SetCellPosition(RadioTabPanel, new TableLayoutPanelCellPosition(2,rowindex));

                        childPanel.Dock = DockStyle.Fill;
                        RadioTabPanel.Dock = DockStyle.Fill;

                        // These Tag links join the row. GetDataFromCtrl finds childPanel from
                        // RadioTabPanel, checkEdit_CheckedChanged finds it from the parent check
                        // box, and SubCheckEdit_CheckedChanged goes from a sub check box's parent
                        // panel back to checkEdit.
                        RadioTabPanel.Tag = childPanel;
                        checkEdit.Tag = childPanel;
                        childPanel.Tag = checkEdit;

                        // m is the row inside both nested panels. It advances for every sub
                        // element, even one without parameters, so check box row i and radio row i
                        // always describe the same sub element.
                        int m = 0;
                        foreach (ItemElementModel subitemEle in subitemEleLists)
                        {
                            CheckEdit caption = new CheckEdit();
                            caption.Text = subitemEle.ItemElementName;
                            //必填项，勾选并灰掉
                            if (subitemEle.Required == "1")
                            {
                                // As at the top level, the tick comes before the handler is
                                // attached, so it fires nothing.
                                caption.Checked = true;
                                caption.Enabled = false;
                            }
                            caption.Parent = childPanel;
                            childPanel.SetCellPosition(caption,new TableLayoutPanelCellPosition(0,m));
                            caption.Height = 20;
                            caption.Dock = DockStyle.Fill;
                            caption.CheckedChanged += new EventHandler(SubCheckEdit_CheckedChanged);
                            
                            if (childPanel.RowStyles.Count <= m)
                            {
                                // Absolute rows, sized to 30 below to match the panel height.
                                childPanel.RowStyles.Add(new RowStyle(SizeType.Absolute));
                            }
                            childPanel.RowStyles[m].Height = 30;

                            if (RadioTabPanel.RowStyles.Count <= m)
                            {
                                RadioTabPanel.RowStyles.Add(new RowStyle(SizeType.Absolute));
                            }
                            RadioTabPanel.RowStyles[m].Height = 30;


                            // Parameters become radio items whose value is ParameterCode and whose
                            // caption is ParameterValue. A sub element without parameters gets no
                            // radio group, and its check box keeps a null Tag, so GetDataFromCtrl
                            // skips it.
                            List<ItemElementParameterModel> itemEleParams = itemElementBll.GetParasByElement(subitemEle.ItemElementCode, pConfigType);

                            if (!ObjectExtra.IsNullOrDBNull(itemEleParams) && itemEleParams.Count > 0)
                            {
                                //此要素下的参数动态生成
                                RadioGroup rg = new RadioGroup();
                                // One column per parameter keeps all choices on a single line.
                                rg.Properties.Columns = itemEleParams.Count;
                                foreach (ItemElementParameterModel itemEleParam in itemEleParams)
                                {
                                    ItemElementParameterModel paramtemp = itemEleParam;
                                    string paramValue = paramtemp.ParameterValue;

                                    DevExpress.XtraEditors.Controls.RadioGroupItem rgi = new DevExpress.XtraEditors.Controls.RadioGroupItem(paramtemp.ParameterCode, paramValue);

                                    rg.Properties.AutoHeight = true;
                                    rg.Properties.Items.Add(rgi);
                                }

                                //根据传入的商品类别及配置order,获取要素值，进行选择状态赋值
                                ItemConfigDetailModel configDetailModelTemp = itemConfigDetailBll.SelectAllByConfigElement(_itmeConfig.ConfigCode, itemEleModel.ItemElementCode, subitemEle.ItemElementCode);

                                // With no saved detail, a new model preselects the first parameter
                                // and the sub element stays unticked. ConfigInfoValue is not
                                // assigned here, so GetDataFromCtrl fills it from the selected
                                // radio item if the user ticks the sub element.
                                if (ObjectExtra.IsNullOrDBNull(configDetailModelTemp))
                                {
                                    configDetailModelTemp = new ItemConfigDetailModel();
                                    configDetailModelTemp.ItemElementCode = itemEleModel.ItemElementCode;
                                    configDetailModelTemp.SecondItemElementCode = subitemEle.ItemElementCode;
                                    configDetailModelTemp.ParameterCode = itemEleParams[0].ParameterCode;
                                }
                                else
                                {
                                    // A saved detail ticks the sub element first; its handler then
                                    // ticks the parent through the IsAutoCheck path, leaving
                                    // siblings alone, and the next line changes nothing. If this
                                    // caption was already ticked as required and the parent was
                                    // still unticked, the next line ticks the parent with
                                    // IsAutoCheck false, which ticks every sub check box built so
                                    // far in this panel.
                                    caption.Checked = true;
                                    checkEdit.Checked = true;
                                }
                                // The check box and the radio group share one model object, so a
                                // change written by Properties_EditValueChanged is what
                                // GetDataFromCtrl later reads through the check box.
                                caption.Tag = configDetailModelTemp;
                                rg.Tag = configDetailModelTemp;
                                // Set before EditValueChanged is attached, so the initial
                                // selection does not write ConfigInfoValue into the model.
                                rg.EditValue = configDetailModelTemp.ParameterCode;

                                
                                rg.Height = 25;
                                
                                rg.Parent = RadioTabPanel;
                                RadioTabPanel.SetCellPosition(rg,new TableLayoutPanelCellPosition(0,m));
                                rg.Dock = DockStyle.Fill;

                                rg.Properties.EditValueChanged += Properties_EditValueChanged;
                                
                            }
                            m++;
                        }
                        // Sets the row counts again after filling; GetDataFromCtrl and
                        // checkEdit_CheckedChanged use them as loop bounds.
                        childPanel.RowCount = subitemEleLists.Count;
                        RadioTabPanel.RowCount = subitemEleLists.Count;
                    }
                    else
                    {
                        // Without sub elements, the element's own parameters go straight into
                        // column 2 of tblpElement. The row's check box keeps a null Tag, so
                        // checkEdit_CheckedChanged does nothing for it.
                        List<ItemElementParameterModel> itemEleParams = itemElementBll.GetParasByElement(itemEleModel.ItemElementCode, pConfigType);

                        //要素无二级要素
                        if (!ObjectExtra.IsNullOrDBNull(itemEleParams) && itemEleParams.Count > 0)
                        {
                            RadioGroup rg = new RadioGroup();
                            rg.Height = 25;
                            rg.Properties.Columns = itemEleParams.Count;
                            foreach (ItemElementParameterModel itemEleParam in itemEleParams)
                            {
                                ItemElementParameterModel paramtemp = itemEleParam;
                                string paramValue = paramtemp.ParameterValue;

                                DevExpress.XtraEditors.Controls.RadioGroupItem rgi = new DevExpress.XtraEditors.Controls.RadioGroupItem(paramtemp.ParameterCode, paramValue);

                                rg.Properties.AutoHeight = true;
                                rg.Properties.Items.Add(rgi);
                            }

                            //根据传入的商品类别及配置序列,获取要素值，进行选择状态赋值
                            ItemConfigDetailModel configDetailModelTemp = itemConfigDetailBll.SelectAllByConfigElement(_itmeConfig.ConfigCode, itemEleModel.ItemElementCode, null);

                            // Same rule as for sub elements: with no saved detail, a new model
                            // uses the first parameter and the element stays unticked. A saved
                            // detail ticks the element, which fires checkEdit_CheckedChanged, but
                            // that handler finds no Tag.
                            if (ObjectExtra.IsNullOrDBNull(configDetailModelTemp))
                            {
                                configDetailModelTemp = new ItemConfigDetailModel();
                                configDetailModelTemp.ItemElementCode = itemEleModel.ItemElementCode;
                                configDetailModelTemp.ParameterCode = itemEleParams[0].ParameterCode;
                            }
                            else
                            {
                                checkEdit.Checked = true;
                            }
                            // The radio group's Tag is the only link to this model;
                            // GetDataFromCtrl reads it back through the control in column 2.
                            rg.Tag = configDetailModelTemp;
                            rg.EditValue = configDetailModelTemp.ParameterCode;
                            rg.AutoSizeInLayoutControl = true;
                            rg.Parent = this.tblpElement;
                            this.tblpElement.SetCellPosition(rg, new TableLayoutPanelCellPosition(2,rowindex));
                            rg.Dock = DockStyle.Fill;
                            rg.Properties.EditValueChanged += Properties_EditValueChanged;
                        }
                    }
                    // One tblpElement row per top-level element, in list order.
                    rowindex += 1;
                }

                
            }
            catch (Exception)
            {
            }
        }


        #endregion

        /// <summary>
        /// 从Control控件集合中获取填入值
        /// </summary>
        /// <returns></returns>
        private List<ItemConfigDetailModel> GetDataFromCtrl()
        {
            // Collects one model per radio group, sub elements included, whether ticked or not.
            // Unticked ones carry a null ConfigInfoValue, which both summary builders skip.
            List<ItemConfigDetailModel> configDetailModels = new List<ItemConfigDetailModel>();
            
            // Starts at 1 to pass the header row. A row whose column 2 is empty belongs to an
            // element without parameters and contributes nothing.
            for (int row = 1; row < this.tblpElement.RowCount; row++)
            {
                Control thirdCol = this.tblpElement.GetControlFromPosition(2, row);
                if (ObjectExtra.IsNullOrDBNull(thirdCol)) continue;
                // A panel in column 2 marks an element with sub elements. Its Tag leads to the
                // check-box panel in column 1, and row i in both panels is the same sub element.
                if (thirdCol is TableLayoutPanel)
                {
                    TableLayoutPanel table = thirdCol as TableLayoutPanel;
                    TableLayoutPanel ItemTable = table.Tag as TableLayoutPanel;

                    for (int i = 0; i < ItemTable.RowCount; i++)
                    {
                        CheckEdit checkEdit1 = ItemTable.GetControlFromPosition(0, i) as CheckEdit;
                        ItemConfigDetailModel configDetailModel = checkEdit1.Tag as ItemConfigDetailModel;
                        // Sub elements without parameters have no model in their Tag.
                        if (ObjectExtra.IsNullOrDBNull(configDetailModel)) continue;

                        // These are the same objects held in the controls' Tags, so the
                        // assignments here persist. A value filled at load in Edit mode is still
                        // present when Save calls this again.
                        if (checkEdit1.Checked == false)
                        {
                            configDetailModel.ConfigInfoValue = null;   //此二级要素未选中,不获取其信息
                        }
                        else
                        {
                            //若选中但未有要素参数值需要特别赋值
                            if (ObjectExtra.IsNullOrDBNull(configDetailModel.ConfigInfoValue))
                            {
                                // A value already in the model, loaded or set by a radio change,
                                // is kept; otherwise the caption of the selected radio item is
                                // used. Example: with parameters P1 and P2 and P2 selected, P2's
                                // caption is stored.
                                RadioGroup rg = table.GetControlFromPosition(0, i) as RadioGroup;
                                configDetailModel.ConfigInfoValue = rg.Properties.Items[rg.SelectedIndex].Description;
                            }
                        }
                        
                        configDetailModels.Add(configDetailModel);
                    }
                }
                else
                {
                    // For an element without sub elements, the radio group's Tag holds the model
                    // and column 0 of the same row holds its check box.
                    RadioGroup rg = thirdCol as RadioGroup;
                    ItemConfigDetailModel configDetailModel = rg.Tag as ItemConfigDetailModel;
                    CheckEdit checkEdit1 = this.tblpElement.GetControlFromPosition(0, row) as CheckEdit;
                    if (checkEdit1.Checked)
                    {
                        if (ObjectExtra.IsNullOrDBNull(configDetailModel.ConfigInfoValue))
                        {
                            configDetailModel.ConfigInfoValue = rg.Properties.Items[rg.SelectedIndex].Description;
                        }
                    }
                    else
                    {
                        configDetailModel.ConfigInfoValue = null;   //此要素未选中,不获取其信息
                    }
                    configDetailModels.Add(configDetailModel);
                }
            }
            return configDetailModels;
        }

        //二级要素值改变，一级要素自动生成
        void SubCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The sender's parent is childPanel, whose Tag is the top-level check box linked in
            // CreateElementCtrls.
            CheckEdit locateEdit = sender as CheckEdit;
            CheckEdit parentEdit = locateEdit.Parent.Tag as CheckEdit;

            // Only ticking a sub element while its parent is unticked has an effect; unticking
            // never unticks the parent. IsAutoCheck tells the parent's handler to skip its
            // cascade, otherwise ticking one sub element would tick all its siblings.
            if (locateEdit.Checked && !parentEdit.Checked)
            {
                IsAutoCheck = true;
                parentEdit.EditValue = true;
            }
        }
        //一级要素选择，牵动二级自动全选
        void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Only elements with sub elements carry a Tag (their childPanel); for the others
            // nothing happens.
            CheckEdit locateEdit = sender as CheckEdit;
            if (!ObjectExtra.IsNullOrDBNull(locateEdit.Tag))
            {
                // A user tick or untick copies the parent's state to every sub check box. Each
                // such change fires SubCheckEdit_CheckedChanged, which does nothing because the
                // parent already has the new state.
                if (!IsAutoCheck)
                {

                    TableLayoutPanel childPanel = locateEdit.Tag as TableLayoutPanel;
                    for (int i = 0; i < childPanel.RowCount; i++)
                    {
                        CheckEdit caption = childPanel.GetControlFromPosition(0, i) as CheckEdit;
                        // The loop stops at the first empty row, which during CreateElementCtrls
                        // means the rows not yet built.
                        if (caption == null) return;
                        caption.Checked = locateEdit.Checked;
                    }   
                }
                else
                {
                    // The flag is used once: the change raised by SubCheckEdit_CheckedChanged
                    // clears it, so the next user click cascades again.
                    IsAutoCheck = false;
                }
               
            }
        }

        /// <summary>
        /// Keeps the shared model in step with the radio selection: ParameterCode comes from the
        /// item value and ConfigInfoValue from its caption. The handler is attached after the
        /// initial selection, so it runs only for later changes.
        /// </summary>
        void Properties_EditValueChanged(object sender, EventArgs e)
        {
            RadioGroup group = sender as RadioGroup;

            ItemConfigDetailModel configDetailModel = group.Tag as ItemConfigDetailModel;
            if (ObjectExtra.IsNullOrDBNull(configDetailModel)) return;

            configDetailModel.ParameterCode = group.EditValue.ToString();
            configDetailModel.ConfigInfoValue = group.Properties.Items[group.SelectedIndex].Description;
        }

        /// <summary>
        /// 让编码列表不可编辑
        /// </summary>
        private void EditEnable()
        {
            // In View mode every header field and the grid's value column become read-only and
            // Save is disabled, while Close stays available.
            txtConfigName.Properties.ReadOnly = true;
            txtName.Properties.ReadOnly = true;
            txtPhoneNum.Properties.ReadOnly=true;
            txtConfigSuggestPrice.ReadOnly = true;
            txtConfigComm.Properties.ReadOnly = true;
            colConfigType.OptionsColumn.AllowEdit = false;
     
            btnSave.Enabled = false;
            btnCancel.Enabled = true;
            memoEdit1.Properties.ReadOnly = true;
            // Vertical scroll bars let a long special remark be read while it cannot be edited.
            memoEdit1.Properties.ScrollBars = ScrollBars.Vertical;
           
        }

        #endregion

        #region Control Events

        #region Load
        /// <summary>
        /// Runs only at run time so the designer never queries the business layer. The department
        /// config type is bound first because LoadConfigDetailData reads
        /// rgpDeptConfigType.EditValue to decide which elements to build.
        /// </summary>
        private void CtrlPurItemConfigDetailDept_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {

                //部门配置类型
                RadioGroupHelper.BindData(rgpDeptConfigType, "030");
                // The department type box is read-only in the designer, so its value comes only
                // from here or from LoadPurItemConfig.
                rgpDeptConfigType.EditValue = _pConfigType;

                // Each path fills the header before LoadConfigDetailData, because the element
                // table is built from the department type that the header load may change.
                switch (_configOper)
                {

                    case OperEnum.View:
                        {
                            LoadPurItemConfig(_itmeConfig);   //加载已有配置
                            LoadConfigDetailData();
                            EditEnable();
                            break;
                        }
                    case OperEnum.Add:
                        {
                            // Add starts from a new model tied to the purchase item, so
                            // CreateElementCtrls has a configuration to build rows for; the
                            // lookups for saved details then use this model's ConfigCode.
                            _itmeConfig = new ItmeConfigModel();   //加载新配置
                            _itmeConfig.PurItemCode = _purchaseItemsModel.PurItemCode;

                            ClearConfigData();
                            LoadConfigDetailData();

                            break;
                        }
                    case OperEnum.Edit:
                        {
                            LoadPurItemConfig(_itmeConfig);
                            LoadConfigDetailData();
                            // In Edit mode the summary is rebuilt and written to the database as
                            // soon as the control loads. This must run after LoadConfigDetailData,
                            // because GetDataFromCtrl reads the element controls that call
                            // creates.
                            SaveConfigRemark(_itmeConfig);
                            break;
                        }
                }
                //查看状态下，不显示保存按钮
                btnSave.Enabled = !_configOper.Equals(OperEnum.View);
            }
        }

        /// <summary>
        /// Rebuilds the element summary from the controls and writes it to RemarkInfo through
        /// ItmeConfigBll.Update, in the same 'label:value;' format as btnSave_Click. Example:
        /// element A with sub element B set to X, plus element C set to Y, gives 'AB:X;C:Y;',
        /// stored as 'AB:X;C:Y'.
        /// </summary>
        private void SaveConfigRemark(ItmeConfigModel pItmeConfigModel) //编辑状态下，自动保存部门专用配置备注
        {
            if (pItmeConfigModel != null)
            {
                ItmeConfigBll itmeConfigBll = new ItmeConfigBll();
                ItemConfigDetailBll itemConfigDetailBll = new ItemConfigDetailBll();
                List<ItemConfigDetailModel> configDetailModels = GetDataFromCtrl();

                if (configDetailModels != null)
                {
                    StringBuilder sb = new StringBuilder();
                    ItemElementBll ItemElementBll = new ItemElementBll();
                    ItemElementParameterBll ItemElementParameterBll = new ItemElementParameterBll();

                    foreach (ItemConfigDetailModel configDetailModelTemp in configDetailModels)
                    {
                        string pkey="";
                        // Unticked entries have a null value and are left out.
                        if (configDetailModelTemp.ConfigInfoValue == null) continue;
                        //下面为配置备注内容值
                          pkey = configDetailModelTemp.ItemElementCode;
                        ItemElementModel itemEle = ItemElementBll.SelectOneByPrimary(pkey);

                        // An element code with no record is left out of the summary.
                        if (ObjectExtra.IsNullOrDBNull(itemEle))
                        {
                            continue;
                        }
                        string label = itemEle.ItemElementName;

                        // A sub element's name is appended to its parent's name with no separator.
                        if (!ObjectExtra.IsNullOrDBNull(configDetailModelTemp.SecondItemElementCode))
                        {
                            pkey = configDetailModelTemp.SecondItemElementCode;
                            itemEle = ItemElementBll.SelectOneByPrimary(pkey);
                            if (!ObjectExtra.IsNullOrDBNull(itemEle))
                                label += itemEle.ItemElementName;
                        }

                        sb.Append(label + ":" + configDetailModelTemp.ConfigInfoValue + ";");
                    }

                    string remark = sb.ToString();
                    // With no element selected there is no summary, and the stored remark is kept,
                    // as Save keeps no empty summary either.
                    if (remark.Length == 0) return;
                    // Each segment ends with ';', so the last ';' is the final character, and
                    // cutting there drops only the trailing separator.
                    pItmeConfigModel.RemarkInfo = remark.Substring(0, remark.LastIndexOf(";"));
                    // Update receives the whole model loaded by LoadPurItemConfig, not only
                    // RemarkInfo.
                    itmeConfigBll.Update(pItmeConfigModel);
                }
            }
        }
      

        /// <summary>
        /// 加载已有配置数据
        /// </summary>
        /// <param name="pItmeConfigModel"></param>
        private void LoadPurItemConfig(ItmeConfigModel pItmeConfigModel)
        {
            // Copies the stored configuration into the header fields; the model is read at once,
            // so it must not be null.
            txtConfigName.Text = pItmeConfigModel.ConfigName;
            // A missing price shows as empty text.
            txtConfigSuggestPrice.MoneyText = pItmeConfigModel.SuggestPrivce == null ? "" : pItmeConfigModel.SuggestPrivce.Value.ToString();
            // Selects the state item whose value equals IsAvailable; for example, '1' selects 启用.
            rgpConfigState.SelectedIndex = rgpConfigState.Properties.Items.GetItemIndexByValue(pItmeConfigModel.IsAvailable);
            txtConfigComm.Text = (pItmeConfigModel.RemarkInfo == null ? "" : pItmeConfigModel.RemarkInfo);
            memoEdit1.Text = (pItmeConfigModel.SpecialRemark);
            txtName.Text = (pItmeConfigModel.ConfigContact);
            txtPhoneNum.Text = (pItmeConfigModel.ConfigPhone);
            // The tooltip repeats the full special remark, which may not fit inside the memo box.
            toolTip1.SetToolTip(memoEdit1, memoEdit1.Text);
            // A stored department type replaces the constructor's value. Without one, an extra
            // item with value '1' is added and selected, so the element table is then built for
            // type '1'.
            if (!ObjectExtra.IsNullOrDBNull(pItmeConfigModel.DeptConfigType))
                rgpDeptConfigType.EditValue = pItmeConfigModel.DeptConfigType.ToString();
            else
            {
                rgpDeptConfigType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "中央配置"));
                rgpDeptConfigType.EditValue = "1";
            }
        }

        /// <summary>
        /// 清除配置数据
        /// </summary>
        private void ClearConfigData()
        {
            // Resets the header for Add. Index 0 is the first state item, which the designer
            // defines as '9' (草稿).
            txtConfigName.Text = string.Empty;
            txtConfigSuggestPrice.MoneyText = string.Empty;
            rgpConfigState.SelectedIndex = 0;
            txtConfigComm.Text = string.Empty;
        }

        #endregion

        #region 关闭只要关闭 当前窗体就可以了，不用孤立它内部的控件
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the hosting form; without one, the click does nothing.
            if(ParentForm!=null)
                this.ParentForm.Close();
        }

        #endregion

        #region Grid相关操作

        /// <summary>
        /// grid绘图事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {  
            //表头不显示内容
            if (e.RowHandle < 0) return;

            //序号
            if (e.Column.Name == colConfigIndex.Name)
            {

                // Row handles start at 0, so the first data row shows 1.
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
            //必填
            if (e.Column.Name == colRequired.Name)
            {

                // A REQUIRED value of '1' draws a red asterisk; any other value draws nothing.
                if (e.CellValue.ToString() == "1")
                {
                    e.DisplayText = "*";
                    e.Appearance.ForeColor = Color.Red;
                }
                else
                {
                    e.DisplayText = string.Empty;
                }
            }
        }
        #endregion

        #region ToolBar

        /// <summary>
        /// 保存配置项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            
            // Checks run top to bottom and stop at the first failure, showing the error next to
            // that field.
            this.dxErrorCheck.ClearErrors();

            if (string.IsNullOrEmpty(txtConfigName.Text.Trim()))
            {
                this.dxErrorCheck.SetError(this.txtConfigName, "配置名称不能为空。");
                return;
            }
            // The price must be non-empty and above zero: '0' or '-5' is rejected, '12.5' passes.
            if (string.IsNullOrEmpty(txtConfigSuggestPrice.MoneyText.Trim()) || double.Parse(txtConfigSuggestPrice.MoneyText) <= 0)
            {
                txtConfigSuggestPrice.SetError(this.dxErrorCheck, "建议价格不能为空或零。");
                return;
            }
            //编辑状态下，特殊配置参考必须将'8回车'转换为';'，否则会系统异常（后台转换异常）
            _itmeConfig.SpecialRemark = memoEdit1.Text.Trim().ToString();
            _itmeConfig.SpecialRemark = (_itmeConfig.SpecialRemark).Replace("\r\n", ";");
            // AuditState is recomputed from the remark. An empty remark clears it; a non-empty
            // remark sets it to '1' unless it is already '3', which is kept. After this block it
            // is never null, so the Equals calls below always have a receiver.
            if (_itmeConfig.SpecialRemark == null || _itmeConfig.SpecialRemark.Equals(""))
            {
                _itmeConfig.AuditState = "";
            }
            else if (_itmeConfig.AuditState != "3")
            {
                _itmeConfig.AuditState = "1";//待提交
            }
           
            //判断如果设置过特殊配置参考且设置为启用，都需要进行提交审核判断
            if (!_itmeConfig.AuditState.Equals("") && !_itmeConfig.AuditState.Equals("3") && rgpConfigState.EditValue.ToString().Equals("1"))//启用
            {
                // If a remark is present and the audit state is not '3', choosing state '1' is
                // refused: the model and the radio group fall back to draft and nothing is saved.
                SysMessageBox.ShowInformation("填写特殊配置参考后必须先提交审批才能启用");
                _itmeConfig.IsAvailable = ((Int32)BaseDataStateEnum.Draft).ToString();//草稿
                rgpConfigState.SelectedIndex = 0;
                return;
            }               
            
     
            ItmeConfigBll itmeConfigBLL = new ItmeConfigBll();

            #region 获取单位ID
            string PurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            #endregion

            #region 根据不同操作准备数据
            // Add fills the new model from the header plus the current unit's Orgsign and the
            // purchase item's code. Edit fills the same header fields on the loaded model and also
            // reads the remark box. View sets nothing, but Save is disabled there.
            if (_configOper == OperEnum.Add)
            {
                _itmeConfig.ConfigName = txtConfigName.Text.Trim();
                _itmeConfig.Orgsign = SysParam.CurrentPurchaseUnit.Orgsign;
                _itmeConfig.IsAvailable = rgpConfigState.EditValue.ToString();
                _itmeConfig.PurItemCode = _purchaseItemsModel.PurItemCode;
                _itmeConfig.ConfigContact = txtName.Text.ToString();
                _itmeConfig.ConfigPhone = txtPhoneNum.Text.ToString();
                _itmeConfig.DeptConfigType = rgpDeptConfigType.EditValue.ToString();
               
                //部门专用配置
                if(BaseDataBll.IsBMPZFL001(_itmeConfig.DeptConfigType))
                {
                    // IsBMPZFL001 on the department type chooses between the two configuration
                    // type codes; Edit repeats the same rule.
                    _itmeConfig.ConfigType = "pzfl002";
                }
                else
                {
                    _itmeConfig.ConfigType = "pzfl003";
                }
                if (txtConfigSuggestPrice.MoneyText.Trim() == string.Empty)
                {
                    _itmeConfig.SuggestPrivce = null;
                }
                else
                {
                    _itmeConfig.SuggestPrivce = double.Parse(txtConfigSuggestPrice.MoneyText);
                }
         
            }
            else if (_configOper == OperEnum.Edit)
            {
                _itmeConfig.ConfigName = txtConfigName.Text.Trim();
                _itmeConfig.RemarkInfo = txtConfigComm.Text.Trim();

                _itmeConfig.ConfigContact = txtName.Text.ToString();
                _itmeConfig.ConfigPhone = txtPhoneNum.Text.ToString();
                _itmeConfig.DeptConfigType = rgpDeptConfigType.EditValue.ToString();
                //部门专用配置
                if (BaseDataBll.IsBMPZFL001(_itmeConfig.DeptConfigType))
                {
                    _itmeConfig.ConfigType = "pzfl002";
                }
                else
                {
                    _itmeConfig.ConfigType = "pzfl003";
                }
                if (txtConfigSuggestPrice.MoneyText.Trim() == string.Empty)
                {
                    _itmeConfig.SuggestPrivce = null;
                }
                else
                {
                    _itmeConfig.SuggestPrivce = double.Parse(txtConfigSuggestPrice.MoneyText);
                }
                _itmeConfig.IsAvailable = rgpConfigState.EditValue.ToString();
            }
            #endregion

            #region 准备要素数据
            // Reads every element row; ticked rows still missing a value get it from their
            // selected radio item.
            List<ItemConfigDetailModel> configDetailModels = GetDataFromCtrl();   //获取面板投及填写好的数据值
            #endregion

            #region 使用数据表存储要素信息
            DataTable dt = ((DataView)gridView2.DataSource).Table;
            #endregion

            #region 创建配置的显示形式
            // Same summary format as SaveConfigRemark: 'name:value;' for each ticked element, with
            // sub element names appended to the parent name.
            StringBuilder sb = new StringBuilder();
            ItemElementBll ItemElementBll = new ItemElementBll();

            foreach (ItemConfigDetailModel configDetailModelTemp in configDetailModels)
            {
                if (configDetailModelTemp.ConfigInfoValue == null) continue;

                //下面为配置备注内容值
                string pkey = configDetailModelTemp.ItemElementCode;
                ItemElementModel itemEle = ItemElementBll.SelectOneByPrimary(pkey);
                
                if (ObjectExtra.IsNullOrDBNull(itemEle)){ 
                    continue;
                }
                string label = itemEle.ItemElementName;

                if (!ObjectExtra.IsNullOrDBNull(configDetailModelTemp.SecondItemElementCode))
                {
                    pkey = configDetailModelTemp.SecondItemElementCode;
                    itemEle = ItemElementBll.SelectOneByPrimary(pkey);
                    if (!ObjectExtra.IsNullOrDBNull(itemEle))
                        label += itemEle.ItemElementName;
                }

                sb.Append(label + ":" + configDetailModelTemp.ConfigInfoValue + ";");
            }
            #endregion

            #region 判定是否选择了商品要素

            // An empty summary means no ticked element with a value, so saving stops.
            if (!(sb.Length > 0))
            {
                SysMessageBox.ShowInformation(this, "请至少选择一个要素项！");
                return;
            }
            #endregion

            #region 保存数据
            string remark = sb.ToString();
            // The limit counts the trailing ';': a summary of 1000 characters is accepted, and one
            // of 1001 is rejected.
            if (remark.Length > 1000)
            {
                SysMessageBox.ShowInformation(this, "配置信息总长度超过1000，请调整要素个数。");
                return;
            }

            // Stored without the final ';'.
            _itmeConfig.RemarkInfo = remark.Substring(0, remark.LastIndexOf(";"));
      
            //是否保存在把审批通过的配置重置该配置审批状态为未提交，如果修改了该配置，重新提交一次审批
            if (_itmeConfig.AuditState.Equals("3") && _itmeConfig.IsAvailable.Equals("1"))
            {
                // For an approved ('3') configuration set to '1', a null result from SelectByModel
                // is taken to mean the configuration changed. The save is refused and the state
                // returns to draft.
                if (itmeConfigBLL.SelectByModel(_itmeConfig) == null)
                {
                    SysMessageBox.ShowInformation("该配置已修改，必须重新提交审批才能启用");
                    _itmeConfig.IsAvailable = ((Int32)BaseDataStateEnum.Draft).ToString();//草稿
                    rgpConfigState.SelectedIndex = 0;
                    return;
                }
            }
            else if (_itmeConfig.AuditState.Equals("3"))//用此判断是否资源类名称修改过，如果是修改过的应提示它修改后重新提交审批
            {
                // An approved configuration that is not being enabled is still saved, but a change
                // detected the same way resets AuditState to '1'.
                if (itmeConfigBLL.SelectByModel(_itmeConfig) == null)
                {
                    _itmeConfig.AuditState = "1";//待提交
                }
            }
            // InsertOrUpdate gets the header model with every collected detail, ticked or not;
            // unticked details carry a null ConfigInfoValue.
            if (itmeConfigBLL.InsertOrUpdate(_itmeConfig, configDetailModels))
            {
                if (ParentForm != null)
                {
                    // DialogResult OK tells the opener that the save succeeded before the host
                    // form is disposed.
                    this.ParentForm.DialogResult = DialogResult.OK;
                }
                SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SAVE_SUCCESS);
                ParentForm.Dispose();
            }
            else
            {
                // On failure the form stays open with DialogResult None, so the user can try
                // again.
                if (ParentForm!=null)
                this.ParentForm.DialogResult = DialogResult.None;
                SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SAVE_FAILED);
            }
            #endregion
        }
        #endregion

        #region 数据验证

        //行数据验证
        private void gridView2_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {

        }
        //单元格数据验证
        private void gridView2_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // The loop matches colConfigType once, so the check runs once per validation. That
            // column is the grid's only editable one, and when the focused row's REQUIRED is '1'
            // its value must not be empty or blank.
            gridView2.ClearColumnErrors();
            foreach (GridColumn col in gridView2.Columns)
            {
                if (col.Name == colConfigType.Name)
                {
                    string val = (gridView2.GetFocusedRowCellValue(colRequired)).ToString();

                    //若为必填列，进行非空内容判断
                    if (val == "1")
                    {
                        if (ObjectExtra.IsNullOrDBNull(e.Value) || e.Value.ToString().Trim() == string.Empty)
                        {
                            e.Valid = false;
                            e.ErrorText = ZENROVIA.Financial.Properties.Resources.NOTNULL;
                        }
                    }

                }
            }
        }
        //单元格变化时进行验证
        private void gridView2_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

        }
        #endregion


        #endregion

        #region 数据初始化
        /// <summary>
        /// Blocks state changes by comparing against the configuration's stored IsAvailable, not
        /// the radio group's previous value. Picking another state and then going back is therefore
        /// judged from the stored state. When IsAvailable matches none of the three states, every
        /// change is allowed.
        /// </summary>
        private void rgpConfigState_Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (_itmeConfig != null)
            {
                string aut = _itmeConfig.IsAvailable;
                // With Orgsign other than '0', a draft cannot go straight to disabled, and neither
                // an enabled nor a disabled configuration can return to draft.
                if (_itmeConfig.Orgsign != "0")
                {
                    if (aut == ((Int32)BaseDataStateEnum.Draft).ToString())//草稿
                    {
                        if (e.NewValue.ToString() == ((Int32)BaseDataStateEnum.Disable).ToString())
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else if (aut == ((Int32)BaseDataStateEnum.Enable).ToString())//启用
                    {
                        if (e.NewValue.ToString() == ((Int32)BaseDataStateEnum.Draft).ToString())
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else if (aut == ((Int32)BaseDataStateEnum.Disable).ToString())//停用
                    {
                        if (e.NewValue.ToString() == ((Int32)BaseDataStateEnum.Draft).ToString())
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else
                {

                    // With Orgsign '0', a draft cannot change at all, an enabled configuration
                    // cannot move to draft or disabled, and a disabled one cannot move to draft or
                    // enabled.
                    if (aut == ((Int32)BaseDataStateEnum.Draft).ToString())
                    {
                        e.Cancel = true;
                        return;
                    }
                    else if (aut == ((Int32)BaseDataStateEnum.Enable).ToString())//启用
                    {
                        if (e.NewValue.ToString() == ((Int32)BaseDataStateEnum.Draft).ToString() || e.NewValue.ToString() == ((Int32)BaseDataStateEnum.Disable).ToString())
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else if (aut == ((Int32)BaseDataStateEnum.Disable).ToString())//停用
                    {
                        if (e.NewValue.ToString() == ((Int32)BaseDataStateEnum.Draft).ToString() || e.NewValue.ToString() == ((Int32)BaseDataStateEnum.Enable).ToString())
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                 
                }

            }
            else if (_itmeConfig == null)
            {
                // Without a configuration, the radio group's previous value is used instead: draft
                // cannot go to disabled and enabled cannot go to draft, while other moves are
                // allowed.
                if (e.OldValue.ToString() == ((Int32)BaseDataStateEnum.Draft).ToString())
                {
                    if (e.NewValue.ToString() == ((Int32)BaseDataStateEnum.Disable).ToString())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (e.OldValue.ToString() == ((Int32)BaseDataStateEnum.Enable).ToString())//启用
                {
                    if (e.NewValue.ToString() == ((Int32)BaseDataStateEnum.Draft).ToString())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        #endregion
    }
}
