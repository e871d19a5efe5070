/*
 * Manages purchase items for the current purchase unit through a version picker and a searchable
 * item tree on the left, and four tabs on the right for base info, configurations, elements and
 * element parameters. Load sets the grid display formats, then creates the business object, the
 * tree and the version list in that order, because the version handler uses the first two.
 * Clicking a tree node runs ItemClick, which fills every tab from the database and stores the item
 * in _pPurchaseItemsModel. A mouse-down on a grid row reloads that record by its code into a
 * shared field, and the edit, delete and double-click handlers read that field. Add, edit and view
 * open modal FrmContainer dialogs and reload the affected grid when the dialog returns OK or Yes.
 * Deleting an element or parameter whose state is "0" also removes the linked configuration
 * details and rewrites the remark text of the configurations that own them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;
using OperEnum = ZENROVIA.Comm.SysEnum.OperEnum;
using ImpExpType = ZENROVIA.Comm.SysEnum.ImpExpType;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Properties;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
	/// 品目管理
	/// </summary>
	[ToolboxItem(false)]
    public partial class UctlPurItemManage : UserControl
    {
        /// <summary>
        /// 1.说明书上传过来控件传递过来
        /// </summary>
        private int type = 0;

        #region 变量定义
        /// <summary>
        /// Created in the Load handler before the tree and the version list;
        /// imgcboPurItemVer_SelectedValueChanged uses it to fetch the items of a version.
        /// </summary>
        private PurchaseItemsBll _purchaseItemsBll = null;

        /// <summary>
        /// Holds the version whose State is "1", set by InitPurItemVersion; the version-change
        /// handler loads items for this version and does nothing while it is null.
        /// </summary>
        private ZENROVIA.Financial.Model.PurchaseItemsVersionModel _purchaseItemsVersionModel = null;

        /// <summary>
        /// 采购品目
        /// </summary>
        private PurchaseItemsModel _pPurchaseItemsModel = null;

        /// <summary>
        /// 品目tree树查询
        /// </summary>
        private CtrlPurItemsSearch _ctrlPurItemsSearch = null;

        /// <summary>
        /// 配置Model
        /// </summary>
        private ItmeConfigModel _itmeConfigModel = null;

        /// <summary>
        /// 要素Model
        /// </summary>
        private ItemElementModel _itmeElementModel = null;

        /// <summary>
        /// 要素参数Model
        /// </summary>
        private ZENROVIA.Financial.Model.ItemElementParameterModel _itmeElementParameterModel = null;

        /// <summary>
        /// Header check helper for the configuration grid.
        /// </summary>
        private DevGridHeaderCheck _devItemConfigHeaderCheck;
        #endregion

        #region 方法定义
        /// <summary>
        /// 构造函数
        /// </summary>
        public UctlPurItemManage()
        {
            // Builds the designer layout; the tree, the format providers and the version list are
            // added later in the Load handler, not here.
            InitializeComponent();
            // Same caption as the group box title set by the designer.
            this.Text = "采购品目管理";
        }

        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        /// <param name="pPrams"></param>
        public UctlPurItemManage(Dictionary<string, string> pPrams)
        {
            // The parameterised constructor repeats the default setup, then reads the load mode.
            InitializeComponent();
            this.Text = "采购品目管理";
            // The dictionary must contain a "Type" key, or the indexer throws
            // KeyNotFoundException; if the value does not parse, TryParse leaves type at 0, so the
            // version handler uses SelectAllValidByVersion; any other number makes it use
            // SelectBachPurItems.
            int.TryParse(pPrams["Type"], out type);
        } 

        /// <summary>
        /// 初始化品目版本
        /// </summary>
        private void InitPurItemVersion()
        {
            // A new business object is made per call; this runs once, from the Load handler.
            var bll = new ZENROVIA.Financial.Bll.PurchaseItemsVersionBll();
            var listPurItemVersion = bll.SelectAll();
            // Reused for each combo entry, so one item is built per version in the list.
            ImageComboBoxItem imgItem = null;
            ZENROVIA.Financial.Model.PurchaseItemsVersionModel activeItem = null;

            // A null or empty result leaves the combo with no entries and
            // _purchaseItemsVersionModel null, so the version handler then loads no tree data.
            if (listPurItemVersion != null && listPurItemVersion.Count > 0)
            {
                foreach (var i in listPurItemVersion)
                {
                    // The combo shows the version Name and holds its Code as the value, so later
                    // selection is done by Code.
                    imgItem = new ImageComboBoxItem(i.Name, i.Code);
                    imgcboPurItemVer.Properties.Items.Add(imgItem);
                    // If several versions have State "1", the last one in the list wins because
                    // each match overwrites activeItem.
                    if (i.State != null && i.State == "1")
                    {
                        activeItem = i;
                    }
                }
                if (activeItem != null)
                {
                    // Assigned before the combo selection, so that a SelectedValueChanged raised
                    // by selecting the item finds a version to load.
                    _purchaseItemsVersionModel = activeItem;
                    // Selects the combo entry whose value equals the active version's Code.
                    ImageComboBoxEditHelper.SelectItemByValue(imgcboPurItemVer, activeItem.Code);
                }
            }
        }

        /// <summary>
        /// 项目类型目录树控件
        /// </summary>
        private void InitDirItemTreeCtrl()
        {
            // The tree control is created with false as its only argument; its node clicks are
            // routed to ItemClick.
            _ctrlPurItemsSearch = new CtrlPurItemsSearch(false);
            _ctrlPurItemsSearch.Dock = DockStyle.Fill;
            // Every node click passes the clicked PurchaseItemsModel, or null, to ItemClick, which
            // drives the loading of all four tabs.
            _ctrlPurItemsSearch.PurItemNodeClick+=new DelPurchaseItemsNodeClick(ItemClick);
            // Fills the left panel under the version bar, since both pnlPurItems and the control
            // are docked to fill.
            pnlPurItems.Controls.Add(_ctrlPurItemsSearch);
        }

        /// <summary>
        /// 品目版本改变加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgcboPurItemVer_SelectedValueChanged(object sender, EventArgs e)
        {
            // Uses the stored version, not the combo's current value, to choose which items to
            // load.
            if (_purchaseItemsVersionModel != null)
            {
                // The source of the list depends on the type field read by the parameterised
                // constructor: 0 loads the valid items of the version, any other value loads
                // through SelectBachPurItems.
                List<PurchaseItemsModel> pPurchaseItemsModelList=null;
                if (type == 0)
                    pPurchaseItemsModelList = _purchaseItemsBll.SelectAllValidByVersion(_purchaseItemsVersionModel.Code);
                else
                    pPurchaseItemsModelList = _purchaseItemsBll.SelectBachPurItems(_purchaseItemsVersionModel.Code);
                // An empty or null list leaves the tree with whatever data it already shows, since
                // LoadData is not called.
                if (pPurchaseItemsModelList != null && pPurchaseItemsModelList.Count > 0)
                {
                    _ctrlPurItemsSearch.LoadData(pPurchaseItemsModelList);
                }
            }
        }

        /// <summary>
        /// tcDirType控件绑定数据
        /// </summary>
        /// <param name="pPurchaseItemsModel"></param>
        public void LoadBaseInfo(PurchaseItemsModel pPurchaseItemsModel)
        {
            // A null item clears the text boxes instead of filling them.
            if (pPurchaseItemsModel != null)
            {
                // Code, name and version are copied as they are; the other fields turn null or
                // empty into display text.
                this.txtBasePurItmeCode.Text = pPurchaseItemsModel.PurItemCode;
                this.txtBasePurItmeName.Text = pPurchaseItemsModel.PurItemName;
                this.txtBaseMeasureUnit.Text = string.IsNullOrEmpty(pPurchaseItemsModel.MeasureUnit) ? "" : pPurchaseItemsModel.MeasureUnit;
                this.txtBasePurItemVer.Text = pPurchaseItemsModel.Version;
                // ImportantItem "1" shows 是 (yes); any other value, empty included, shows 否 (no).
                this.txtBaseImpItem.Text = string.IsNullOrEmpty(pPurchaseItemsModel.ImportantItem) ? "否" : (pPurchaseItemsModel.ImportantItem=="1"?"是":"否");
                // IsAvailable "1" shows 启用 (enabled) and any other non-empty value shows 停用
                // (disabled); empty or null leaves the box blank.
                this.txtBaseState.Text = string.IsNullOrEmpty(pPurchaseItemsModel.IsAvailable) ? "" : (pPurchaseItemsModel.IsAvailable == "1" ? "启用" : "停用");
                this.txtBaseComm.Text = string.IsNullOrEmpty(pPurchaseItemsModel.RemarkInfo) ? "" : pPurchaseItemsModel.RemarkInfo;
            }
            else
            {
                ClearPurItmeBaseInfo();
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ClearPurItmeBaseInfo()
        {
            // Only the base info boxes are cleared; the three grids and the tab visibility stay as
            // they were.
            this.txtBasePurItmeCode.Text = string.Empty;
            this.txtBasePurItmeName.Text = string.Empty;
            this.txtBaseMeasureUnit.Text = string.Empty;
            this.txtBasePurItemVer.Text = string.Empty;
            this.txtBaseImpItem.Text = string.Empty;
            this.txtBaseState.Text = string.Empty;
            this.txtBaseComm.Text = string.Empty;
        }

        /// <summary>
        /// 加载品目要素参数
        /// </summary>
        /// <param name="pPurchaseItemsModel"></param>
        private void LoadPurItemElementPara(PurchaseItemsModel pPurchaseItemsModel)
        {
            // Loads the parameters of the item for the parameter tab and shows that tab only when
            // there is at least one row.
            var pBLL = new ZENROVIA.Financial.Bll.ItemElementParameterBll();
            // Passes the item code and the literal "3" to the business layer and gets back a
            // DataTable bound straight to the grid.
            var dt = pBLL.SelectAllByPurItemCode(pPurchaseItemsModel.PurItemCode,"3");
            if (dt != null && dt.Rows.Count > 0)
            {
                // Adds the bool column that the hidden "_chk" grid column is bound to; the view is
                // read-only, so the check box is not edited in the grid.
                dt.Columns.Add(new DataColumn("_chk", typeof(bool)));
                gdcItemElementParaList.DataSource = dt;
                tabPara.PageVisible = true;
            }
            else
            {
                // With no rows the grid is unbound and the parameter tab is hidden, so the
                // parameter buttons cannot be reached.
                gdcItemElementParaList.DataSource = null;
                tabPara.PageVisible = false;
            }
        }

        /// <summary>
        /// 加载品目要素
        /// </summary>
        /// <param name="pPurchaseItemsModel"></param>
        private void LoadPurItemElement(PurchaseItemsModel pPurchaseItemsModel)
        {
            // Loads the elements of the item and also decides whether the configuration and
            // element tabs are shown and which toolbars are enabled.
            var pBLL = new ZENROVIA.Financial.Bll.ItemElementBll();
            // The second argument is null; the item code alone selects the rows.
            var dt = pBLL.SelectAllByPurItem2(pPurchaseItemsModel.PurItemCode,null);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Same "_chk" bool column as the other two grids, bound to the hidden check
                // column.
                dt.Columns.Add(new DataColumn("_chk", typeof(bool)));
                gdcItemElementList.DataSource = dt;
                // The configuration tab is shown or hidden together with the element tab, so an
                // item without elements also hides its configuration list.
                tpPurItemConfigInfo.PageVisible = true;
                tpPurItemElementInfo.PageVisible = true;
                // One permission check gates all the editing toolbars of the three lists and both
                // export buttons.
                bool flag = ZENROVIA.Financial.Common.UnitGrade.IsGradeOneAdmin();
                flpMain.Enabled = flag;
                flpElement.Enabled = flag;
                flpElementPara.Enabled = flag;
                btnExport.Enabled = flag;
                btnExportApprove.Enabled = flag;
                // Import stays enabled whatever the permission check returns.
                btnImport.Enabled = true;
            }
            else
            {
                // With no elements both tabs are hidden; the toolbar enabled states keep their
                // previous values.
                gdcItemElementList.DataSource = null;
                tpPurItemConfigInfo.PageVisible = false;
                tpPurItemElementInfo.PageVisible = false;
            }
            // These run in both branches, so after every reload the element add and parameter add
            // buttons are disabled and only edit and delete can be reached through their panels.
            btnElementAdd.Enabled = false;
            btnParaAdd.Enabled = false;
            // Forces a repaint so the row numbers drawn in gridView1_CustomDrawCell match the new
            // data.
            gdcItemElementList.Refresh();
        }

        /// <summary>
        /// 自绘行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles belong to group or special rows, which get no number.
            if (e.RowHandle >= 0)
            {
                // Only the 序号 column is drawn here; it has no FieldName, so its text comes only
                // from this handler.
                if (e.Column.Name == colIndex.Name)
                {
                    // Numbers start at 1: row handle 0 shows "1", handle 4 shows "5"; they follow
                    // the row handles of the view.
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// 加载品目配置列表
        /// </summary>
        /// <param name="pPurchaseItemsModel"></param>
        private void LoadPurItemConfigList(PurchaseItemsModel pPurchaseItemsModel)
        {
            // Loads the configurations of the item for the organisation of the current purchase
            // unit and binds them to the configuration grid.
            var pBLL = new ZENROVIA.Financial.Bll.ItmeConfigBll();
            // The third argument is false; the organisation comes from the global
            // SysParam.CurrentPurchaseUnit, not from the item.
            var dt = pBLL.SelectConfigByOrgSignAndPurItemCode(pPurchaseItemsModel.PurItemCode,SysParam.CurrentPurchaseUnit.Orgsign, false);
            // Clearing the cached selection on every reload means the edit and delete buttons ask
            // for a new row click instead of acting on a row that may be gone.
            _itmeConfigModel = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                // Adds the bool column bound to the hidden check column of the configuration grid.
                dt.Columns.Add(new DataColumn("_chk", typeof(bool)));
                gdcPurItemConfigSelectedList.DataSource = dt;
            }
            else
            {
                // An empty result unbinds the grid, leaving it blank.
                gdcPurItemConfigSelectedList.DataSource = null;
            }
            // Repaints so the row numbers from gridView2_CustomDrawCell are redrawn.
            gdcPurItemConfigSelectedList.Refresh();
        }

        /// <summary>
        /// 配置列表自动添加序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Same numbering as gridView1_CustomDrawCell, here for the 序号 column of the
            // configuration grid; handle 2 shows "3".
            if (e.RowHandle >= 0)
            {
                if (e.Column.Name == colConfigIndex.Name)
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// 配置列表鼠标左键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_MouseDown(object sender, MouseEventArgs e)
        {
            // Hit-testing on mouse down means a click on the header, an empty area or a group row
            // does not change the cached configuration.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView2.CalcHitInfo(e.Location);
            if (info.InRow)
            {
                System.Data.DataRow dr = gridView2.GetDataRow(info.RowHandle);
                if (dr != null)
                {
                    // The code column is looked for before reading it, so a table without it
                    // changes nothing.
                    if (dr.Table.Columns.Contains("CONFIG_CODE"))
                    {
                        string strCode = dr["CONFIG_CODE"].ToString().Trim();
                        // The full model is reloaded from the database by primary key, so the edit
                        // and delete handlers work with stored values, not the grid cell text.
                        _itmeConfigModel = new ItmeConfigBll().SelectOneByPrimary(dr["CONFIG_CODE"].ToString());

                        // If the lookup finds nothing, the cached model is null and flpEdit keeps
                        // its previous enabled state.
                        if (_itmeConfigModel != null)
                        {
                            // Edit and delete are enabled only when the configuration's Orgsign is
                            // not "0".
                            flpEdit.Enabled = _itmeConfigModel.Orgsign != "0";
                            // AuditState "2" is shown as 财政部审批中 (under approval) by the format set
                            // in Load; such a configuration cannot be edited or deleted here.
                            if (_itmeConfigModel.AuditState != null && _itmeConfigModel.AuditState.Equals("2"))
                            {
                                flpEdit.Enabled = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 删除配置信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfigDelete_Click(object sender, EventArgs e)
        {
            // The handler needs both a selected item and a configuration picked by a row click.
            if (_pPurchaseItemsModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            if (_itmeConfigModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择配置。");
                return;
            }
            // Only state "9" may be deleted; the message calls every other state non-draft.
            if (_itmeConfigModel.IsAvailable != "9")
            {
                SysMessageBox.ShowInformation(this, "非草稿状态，不能删除。");
                return;
            }
            // Always true once the three checks above have passed, so the confirm step is reached
            // for every draft configuration.
            if (_pPurchaseItemsModel != null && _itmeConfigModel != null && _itmeConfigModel.IsAvailable == "9")
            {
                // The user must answer Yes; any other answer stops before the database is touched.
                DialogResult result = SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM);
                if (result != DialogResult.Yes)
                    return;
                string strPurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                var bll = new ItmeConfigBll();
                // Deletes by the configuration code only; on failure the grid is not reloaded and
                // the selection is kept.
                if (bll.Delete(_itmeConfigModel.ConfigCode))
                {
                    // The reload already sets _itmeConfigModel to null; the next line sets it
                    // again.
                    LoadPurItemConfigList(_pPurchaseItemsModel);
                    _itmeConfigModel = null;
                    SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                }
            }
        }

        /// <summary>
        /// 新增配置信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfigAdd_Click(object sender, EventArgs e)
        {
            // A configuration can only be added under a selected item.
            if (_pPurchaseItemsModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            // The first dialog only picks a configuration type; the picker control is kept so its
            // choice can be read after the dialog closes.
            var ctrlSelConfigType = new CtrlSelConfigType();
            var frmContainer = new FrmContainer(ctrlSelConfigType, "选择配置类型");
            DialogResult result = frmContainer.ShowDialog(this);
            // OK and Yes both count as acceptance, in this and every other dialog of this control;
            // any other result stops here.
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                // The detail control opens in Add mode with no existing model, the current item
                // and the type chosen in the first dialog.
                Control ctrl = new CtrlPurItemConfigDetailDept(null, OperEnum.Add, _pPurchaseItemsModel, ctrlSelConfigType.GetSelectType());
                frmContainer = new FrmContainer(ctrl, "配置管理");
                // The detail dialog is resizable and can be maximised, unlike the element and
                // parameter dialogs, which use a fixed border.
                frmContainer.FormBorderStyle = FormBorderStyle.Sizable;
                frmContainer.MaximizeBox = true;
                result = frmContainer.ShowDialog(this);
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    // Reload only after a confirmed save; the reload also clears the cached
                    // configuration.
                    LoadPurItemConfigList(_pPurchaseItemsModel);
                }
            }
        }

        /// <summary>
        /// 修改配置信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfigUpdate_Click(object sender, EventArgs e)
        {
            // Editing needs both the item and a configuration picked by a row click in
            // gridView2_MouseDown.
            if (_pPurchaseItemsModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            if (_itmeConfigModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择配置。");
                return;
            }
            Control ctrl;
            // The existing model is opened in Edit mode with its own stored ConfigType, so the
            // type picker is skipped.
            ctrl = new CtrlPurItemConfigDetailDept(_itmeConfigModel, OperEnum.Edit, _pPurchaseItemsModel, _itmeConfigModel.ConfigType);
            DialogResult result = new FrmContainer(ctrl, "配置管理") { FormBorderStyle = FormBorderStyle.Sizable, MaximizeBox = true }.ShowDialog(this);
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                // The list is reloaded after a confirmed edit, which also drops the cached
                // configuration.
                LoadPurItemConfigList(_pPurchaseItemsModel);
            }
        }

        /// <summary>
        /// 双击查看配置信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdcPurItemConfigSelectedList_DoubleClick(object sender, EventArgs e)
        {
            // Same guards as edit; a double click without a cached configuration only shows a
            // message.
            if (_pPurchaseItemsModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            if (_itmeConfigModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择配置。");
                return;
            }
            Control ctrl;
            // Query mode opens the same detail control for viewing; the dialog result is not used.
            ctrl = new CtrlPurItemConfigDetailDept(_itmeConfigModel, OperEnum.Query, _pPurchaseItemsModel, _itmeConfigModel.ConfigType);
            DialogResult result = new FrmContainer(ctrl, "配置管理") { FormBorderStyle = FormBorderStyle.Sizable, MaximizeBox = true }.ShowDialog(this);
        }

        /// <summary>
        /// 品目单击事件
        /// </summary>
        /// <param name="pPurchaseItemsModel"></param>
        private void ItemClick(PurchaseItemsModel pPurchaseItemsModel)
        {
            // A null node clears the base info and forgets the item, while the grids keep their
            // old rows.
            if (pPurchaseItemsModel != null)
            {
                string strPurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                // Each loader receives the clicked item as a parameter, because
                // _pPurchaseItemsModel is only updated after all of them have run.
                LoadBaseInfo(pPurchaseItemsModel);
                // Loading elements first matters because it sets the tab visibility and toolbar
                // permissions that the other lists rely on.
                LoadPurItemElement(pPurchaseItemsModel);
                LoadPurItemElementPara(pPurchaseItemsModel);
                // Loading the configuration list also clears the cached configuration, so a row
                // from the previous item cannot be edited.
                LoadPurItemConfigList(pPurchaseItemsModel);
                // From here on the button handlers act on this item.
                _pPurchaseItemsModel = pPurchaseItemsModel;
            }
            else
            {
                ClearPurItmeBaseInfo();
                _pPurchaseItemsModel = null;
            }

        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UctlPurItemManage_Load(object sender, EventArgs e)
        {
            // Skipped in design mode so the designer does not create the tree or query the
            // database.
            if (!DesignMode)
            {
                //格式化参数
                colIsUse.DisplayFormat.Format = new SysFormat("BASE_DATA_STATE");
                // Element, parameter and configuration state columns share the BASE_DATA_STATE
                // format; IS_LEAF uses YESNO.
                gcSTATUS.DisplayFormat.Format = new SysFormat("BASE_DATA_STATE");
                IS_LEAF.DisplayFormat.Format = new SysFormat("YESNO");
                Dictionary<string, string> dicCache = new Dictionary<string, string>();
                // The 所属部门 column shows ORGSIGN through the MB_PARTY_DEPT format, and the
                // suggested price uses the money format.
                colConfigType.DisplayFormat.Format = new SysFormat("MB_PARTY_DEPT");
                SysFormat.SetFormatMoney(colConfigSuggestPrice);
                colConfigValid.DisplayFormat.Format = new SysFormat("BASE_DATA_STATE");

                // Appends the money unit text for SysParam.MoneyUnit to the label's 金额单位： caption;
                // calling this again would append it a second time.
                this.lblUnitBudget.Text += ZENROVIA.Comm.SysEnum.JEDWMethod(SysParam.MoneyUnit);

                // Maps CONFIG_TYPE codes for the element and parameter grids: "1" central, "2"
                // department general, "3" department specific; mouse-down handlers lock editing
                // for "1".
                Dictionary<string, string> diccache = new Dictionary<string, string>();
                diccache.Add("1", "中央配置");
                diccache.Add("2", "部门通用配置");
                diccache.Add("3", "部门专用配置");
                gcElementType.DisplayFormat.Format = new SysFormat(diccache);
                gcParaType.DisplayFormat.Format = new SysFormat(diccache);

                // Maps AUDIT_STATE codes, with an empty value shown as 无 (none); "1" needs
                // reporting for approval, "2" is under approval, "3" approved, "4" returned.
                var auditStatedic = new Dictionary<String, String>();
                auditStatedic.Add("", "无");
                auditStatedic.Add("1", "需报审批");
                auditStatedic.Add("2", "财政部审批中");
                auditStatedic.Add("3", "审批通过");
                auditStatedic.Add("4", "审批退回");
                colAuditState.DisplayFormat.Format = new SysFormat(auditStatedic);

                // Must exist before InitPurItemVersion, since the version handler calls it.
                _purchaseItemsBll = new PurchaseItemsBll();
                // The tree must exist before InitPurItemVersion, since the version handler fills
                // it with LoadData.
                InitDirItemTreeCtrl();
                InitPurItemVersion();
                // The three list tabs stay hidden until a clicked item has rows for them; the base
                // info tab stays visible.
                tpPurItemConfigInfo.PageVisible = false;
                tpPurItemElementInfo.PageVisible = false;
                tabPara.PageVisible = false;
            }
        }

        /// <summary>
        /// 要素修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnElementEdit_Click(object sender, EventArgs e)
        {
            // Editing needs the item and an element picked by a row click in gridView1_MouseDown.
            if (_pPurchaseItemsModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            if (_itmeElementModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择要素。");
                return;
            }
            Control ctrl;
            // The element control opens in Modify mode, while the configuration and parameter
            // editors use Edit.
            ctrl = new CtrlPurItemElementDept(_itmeElementModel, OperEnum.Modify, _pPurchaseItemsModel);
            DialogResult result = new FrmContainer(ctrl, "要素管理") { FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = true }.ShowDialog(this);
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                // Reloading the element list also disables the add buttons and rechecks the
                // permission flags.
                LoadPurItemElement(_pPurchaseItemsModel);
            }
        }

        /// <summary>
        /// 要素新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnElementAdd_Click(object sender, EventArgs e)
        {
            // Only the item is required; the new element has no existing model.
            if (_pPurchaseItemsModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            // Add mode with a null model and the current item.
            Control ctrl = new CtrlPurItemElementDept(null, OperEnum.Add, _pPurchaseItemsModel);
            DialogResult result = new FrmContainer(ctrl, "要素管理") { FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = true }.ShowDialog(this);
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                // The reload runs only after the dialog confirms.
                LoadPurItemElement(_pPurchaseItemsModel);
            }
        }

        /// <summary>
        /// 要素删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnElementDel_Click(object sender, EventArgs e)
        {
            // Deletion needs the item and an element picked in gridView1_MouseDown.
            if (_pPurchaseItemsModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            if (_itmeElementModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择要素。");
                return;
            }
            // Only states "9" and "0" may be deleted; any other state is reported as enabled and
            // kept.
            if (_itmeElementModel.IsAvailable != "9" && _itmeElementModel.IsAvailable!="0")
            {
                SysMessageBox.ShowInformation(this, "启用状态，不能删除。");
                return;
            }
            // State "9" deletes only the element row itself, with no cascade.
            if (_pPurchaseItemsModel != null && _itmeElementModel != null && _itmeElementModel.IsAvailable == "9")
            {
                DialogResult result = SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM);
                if (result != DialogResult.Yes)
                    return;
                string strPurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                var bll = new ItemElementBll();
                // On failure the list is not reloaded and the selection is kept.
                if (bll.DeleteByPrimary(_itmeElementModel.ItemElementCode))
                {
                    LoadPurItemElement(_pPurchaseItemsModel);
                    // After a delete it is the configuration selection that is cleared here;
                    // _itmeElementModel keeps the deleted element.
                    _itmeConfigModel = null;
                    SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                }
            }
            else if (_pPurchaseItemsModel != null && _itmeElementModel != null && _itmeElementModel.IsAvailable == "0")
            {
                // State "0" deletes child elements, parameters and linked configuration details,
                // and rewrites the remarks of the configurations they belong to.
                DialogResult result = SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM);
                if (result != DialogResult.Yes)
                    return;
                string strPurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                var bll = new ItemElementBll();
                // IsLeaf "0" marks an element that has children; their removal runs first, before
                // the element's own parameters.
                if (_itmeElementModel.IsLeaf.Equals("0"))
                {
                    //子项也要删除
                    List<ItemElementModel>   escModelList = bll.GetSubItems(_itmeElementModel.ItemElementCode);
                    // A null child list skips straight to the element's own parameters.
                    if (escModelList != null)
                    {
                        foreach (ItemElementModel i in escModelList)
                        {
                            var pbll = new ItemElementParameterBll();
                            // Collects the child's parameters of the two categories "bmpzfl001"
                            // and "bmpzfl002"; each query runs twice, once to test for null and
                            // once to add the rows.
                            var escModList = new List<ItemElementParameterModel>(); 
                            if(pbll.SelectAllByElement(i.ItemElementCode,"bmpzfl001")!=null)
                                escModList.AddRange(pbll.SelectAllByElement(i.ItemElementCode,"bmpzfl001"));

                            if(pbll.SelectAllByElement(i.ItemElementCode,"bmpzfl002")!=null)
                                escModList.AddRange(pbll.SelectAllByElement(i.ItemElementCode,"bmpzfl002"));

                            // Each parameter is handled the same way: unlink its configuration
                            // detail, rebuild the owning configuration's remark, then delete the
                            // parameter.
                            foreach (ZENROVIA.Financial.Model.ItemElementParameterModel model in escModList)
                            {
                                var bllT = new ItemConfigDetailBll();
                                // A parameter with no configuration detail is deleted at once
                                // without touching any configuration.
                                var m = bllT.SelectModelByParameterCode(model.ParameterCode);
                                if (m != null)
                                {
                                    // The configuration code is read before the detail is deleted,
                                    // because the detail row is the only link to its
                                    // configuration.
                                    string configcode = m.ConfigCode;
                                    // The detail is deleted before the remaining details are read,
                                    // so the rebuilt remark no longer lists the removed parameter.
                                    bllT.DeleteByPrimary(m.ConfigDetailCode);
                                    var bllT1 = new ItmeConfigBll();
                                    var configmodel = bllT1.SelectOneByPrimary(configcode);
                                    if (configmodel != null)
                                    {
                                        // The remaining details of the configuration are the
                                        // source of the new remark text.
                                        var configdetaillist = bllT.SelectListByConfigCode(configmodel.ConfigCode);
                                        var sb = new StringBuilder();
                                        var itembll = new ItemElementBll();
    
                                        // The remark is built as name:value pairs joined by ";";
                                        // details with a null value or an element that is not
                                        // found add nothing.
                                        foreach (ItemConfigDetailModel mm in configdetaillist)
                                        {
                                            string code = "";
                                            if (mm.ConfigInfoValue == null)
                                                continue;
                                            code = mm.ItemElementCode;
                                            
                                            ItemElementModel ie = itembll.SelectOneByPrimary(code);
                                            if (ObjectExtra.IsNullOrDBNull(ie))
                                                continue;
                                            // When a second element code is set, its name is
                                            // appended to the first with no separator: names CPU
                                            // and Cores with value 4 give CPUCores:4.
                                            string str = ie.ItemElementName;
                                            if (!ObjectExtra.IsNullOrDBNull(mm.SecondItemElementCode))
                                            {
                                                code = mm.SecondItemElementCode;
                                                ie = itembll.SelectOneByPrimary(code);
                                                if (!ObjectExtra.IsNullOrDBNull(ie))
                                                    str += ie.ItemElementName;
                                            }
                                            // With details CPU:4 and RAM:8 the builder holds
                                            // "CPU:4;RAM:8;" after the second pass.
                                            sb.Append(str + ":" + mm.ConfigInfoValue + ";");
                                            string remark = sb.ToString();
                                            // Cuts at the last ";", so the configuration remark
                                            // has no trailing separator: "CPU:4;RAM:8;" is stored
                                            // as "CPU:4;RAM:8".
                                            configmodel.RemarkInfo = remark.Substring(0, remark.LastIndexOf(";"));
                                            // The configuration is saved on every pass with the
                                            // text built so far, so after the last pass it holds
                                            // the full list; if every detail is skipped, its old
                                            // remark stays.
                                            if (!bllT1.Update(configmodel))
                                            {
                                                // A failed save shows a message and the loop keeps
                                                // going.
                                                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                                            }

                                            var payBll = new PurchaseConfigBll();
                                            // The purchase configuration rows that use this
                                            // configuration code receive the same remark.
                                            var purConfigList = payBll.TableToModelList(payBll.SelectByConfigCode(configcode));
                                            if (purConfigList != null)
                                            {
                                                foreach (var t in purConfigList)
                                                {
                                                    // These rows get the text with its trailing ";"
                                                    // kept, for example "CPU:4;RAM:8;".
                                                    t.RemarkInfo = remark;
                                                    if (!payBll.Update(t))
                                                    {
                                                        // Each failed update shows its own message; later
                                                        // rows and steps still run.
                                                        SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                                // The parameter is deleted whether or not a configuration detail
                                // was found for it.
                                pbll.DeleteByPrimary(model.ParameterCode);
                            }
                            // The child element row is deleted only after all of its parameters
                            // have been handled.
                            bll.DeleteByPrimary(i.ItemElementCode);
                        }
                    }
                }

                // The same parameter and configuration cleanup now runs for the selected element
                // itself.
                var itemElementParameterBll = new ItemElementParameterBll();
                var esslistp = new List<ItemElementParameterModel>();
                // Gathers the element's own parameters of categories "bmpzfl001" and "bmpzfl002",
                // calling each query twice as in the child loop.
                if (itemElementParameterBll.SelectAllByElement(_itmeElementModel.ItemElementCode,"bmpzfl001") != null)
                    esslistp.AddRange( itemElementParameterBll.SelectAllByElement(_itmeElementModel.ItemElementCode,"bmpzfl001"));
                if (itemElementParameterBll.SelectAllByElement(_itmeElementModel.ItemElementCode,"bmpzfl002") != null)
                    esslistp.AddRange(itemElementParameterBll.SelectAllByElement(_itmeElementModel.ItemElementCode,"bmpzfl002"));
                foreach (ZENROVIA.Financial.Model.ItemElementParameterModel model in esslistp)
                {
                    var bllT = new ItemConfigDetailBll();
                    // Finds the configuration detail that references this parameter; none means
                    // only the parameter is deleted.
                    var m = bllT.SelectModelByParameterCode(model.ParameterCode);
                    if (m != null)
                    {
                        // Read before the detail is deleted, since the deleted row is the only
                        // link to the configuration.
                        string configcode = m.ConfigCode;
                        bllT.DeleteByPrimary(m.ConfigDetailCode);
                        var bllT1 = new ItmeConfigBll();
                        var configmodel = bllT1.SelectOneByPrimary(configcode);
                        if (configmodel != null)
                        {
                            // Reads the details still left after the delete above, so the rebuilt
                            // remark omits the removed one.
                            var configdetaillist = bllT.SelectListByConfigCode(configmodel.ConfigCode);
                            var sb = new StringBuilder();
                            var itembll = new ItemElementBll();
                            // Builds the same name:value; text as in the child loop; null values
                            // and missing elements are skipped.
                            foreach (ItemConfigDetailModel mm in configdetaillist)
                            {
                                string code = "";
                                if (mm.ConfigInfoValue == null)
                                    continue;
                               code = mm.ItemElementCode;
                                ItemElementModel ie = itembll.SelectOneByPrimary(code);
                                if (ObjectExtra.IsNullOrDBNull(ie))
                                    continue;
                                string str = ie.ItemElementName;
                                // A second element code appends its name directly to the first
                                // element's name.
                                if (!ObjectExtra.IsNullOrDBNull(mm.SecondItemElementCode))
                                {
                                    code = mm.SecondItemElementCode;
                                    ie = itembll.SelectOneByPrimary(code);
                                    if (!ObjectExtra.IsNullOrDBNull(ie))
                                        str += ie.ItemElementName;
                                }
                                sb.Append(str + ":" + mm.ConfigInfoValue + ";");
                                string remark = sb.ToString();
                                // Drops the trailing ";" from the accumulated text before storing
                                // it on the configuration.
                                configmodel.RemarkInfo = remark.Substring(0, remark.LastIndexOf(";"));
                                // Saved once per counted detail; a failure shows a message without
                                // stopping the loop.
                                if (!bllT1.Update(configmodel))
                                {
                                    SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                                }

                                var purconfigBll = new PurchaseConfigBll();
                                // Purchase configuration rows for the same code receive the remark
                                // with its trailing ";".
                                var purConfigList = purconfigBll.TableToModelList(purconfigBll.SelectByConfigCode(configcode));
                                if (purConfigList != null)
                                {
                                    foreach (var t in purConfigList)
                                    {
                                        t.RemarkInfo = remark;
                                        if (!purconfigBll.Update(t))
                                        {
                                            SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                                        }
                                    }

                                }

                            }

                        }

                    }
                    // Deletes the parameter after its configuration link has been handled.
                    itemElementParameterBll.DeleteByPrimary(model.ParameterCode);
                }
                       
                // The result of deleting the element is not checked; the success message below is
                // shown either way.
                bll.DeleteByPrimary(_itmeElementModel.ItemElementCode);
                 // When the element has a parent, the parent's leaf flag is recalculated after the
                 // child is gone.
                 if(_itmeElementModel.ParentItemCode != null )
                    bll.UpdateLeafState(_itmeElementModel.ParentItemCode);
                // Reloading also disables the add buttons and rechecks permissions.
                LoadPurItemElement(_pPurchaseItemsModel);
                _itmeConfigModel = null;
                // Shown once at the end even if some of the steps above reported a failure.
                SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_DELETE_SUCCESS);
            }

        }

        /// <summary>
        /// 要素双击查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdcItemElementList_DoubleClick(object sender, EventArgs e)
        {
            // Viewing needs the item and an element picked by a row click.
            if (_pPurchaseItemsModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            if (_itmeElementModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择要素。");
                return;
            }
            Control ctrl;
            // Query mode opens the element for viewing; the dialog result is ignored and nothing
            // is reloaded.
            ctrl = new CtrlPurItemElementDept(_itmeElementModel, OperEnum.Query, _pPurchaseItemsModel);
            DialogResult result = new FrmContainer(ctrl, "要素管理") { FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = true }.ShowDialog(this);
        }

        /// <summary>
        /// 要素信息列表点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only clicks inside a data row change the cached element.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(e.Location);
            if (info.InRow)
            {
                System.Data.DataRow dr = gridView1.GetDataRow(info.RowHandle);
                if (dr != null)
                {
                    // The element code column is checked before it is read, so another table shape
                    // is ignored.
                    if (dr.Table.Columns.Contains("ITEM_ELEMENT_CODE"))
                    {
                        string strCode = dr["ITEM_ELEMENT_CODE"].ToString().Trim();
                        // Reloads the element by primary key, so edit, delete and view act on
                        // stored values.
                        _itmeElementModel = new ItemElementBll().SelectOneByPrimary(dr["ITEM_ELEMENT_CODE"].ToString());
                        if (_itmeElementModel != null)
                        {
                            // Elements with ConfigType "1" (central configuration) cannot be
                            // edited or deleted; if the lookup fails, the panel keeps its previous
                            // state.
                            flpElementEdit.Enabled = _itmeElementModel.ConfigType != "1";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 新增要素参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnParaAdd_Click(object sender, EventArgs e)
        {
            // A parameter can only be added under a selected item.
            if (_pPurchaseItemsModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            // Add mode with no existing model; a confirmed dialog reloads the parameter list.
            Control ctrl = new CtrlPurItemElementParaDept(null, OperEnum.Add, _pPurchaseItemsModel);
            DialogResult result = new FrmContainer(ctrl, "要素参数管理") { FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = true }.ShowDialog(this);
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                // The reload may also hide the parameter tab if the item still has no parameters.
                LoadPurItemElementPara(_pPurchaseItemsModel);
            }
        }

        /// <summary>
        ///  修改要素参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnParaEdit_Click(object sender, EventArgs e)
        {
            // Editing needs the item and a parameter picked in gridView3_MouseDown.
            if (_pPurchaseItemsModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            if (_itmeElementParameterModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择要素参数。");
                return;
            }
            Control ctrl;
            // The cached parameter is opened in Edit mode for the current item.
            ctrl = new CtrlPurItemElementParaDept(_itmeElementParameterModel, OperEnum.Edit, _pPurchaseItemsModel);
            DialogResult result = new FrmContainer(ctrl, "要素参数管理") { FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = true }.ShowDialog(this);
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                // A confirmed edit reloads only the parameter grid.
                LoadPurItemElementPara(_pPurchaseItemsModel);
            }
        }

        /// <summary>
        /// 删除要素参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnParaDel_Click(object sender, EventArgs e)
        {
            // Deletion needs the item and a parameter picked in gridView3_MouseDown.
            if (_pPurchaseItemsModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            if (_itmeElementParameterModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择要素参数。");
                return;
            }
            // Only Status "9" or "0" can be deleted; any other status is reported as enabled.
            if (_itmeElementParameterModel.Status != "9" && _itmeElementParameterModel.Status !="0")
            {
                SysMessageBox.ShowInformation(this, "启用状态，不能删除。");
                return;
            }
            // Status "9" deletes only the parameter row itself, with no change to configurations.
            if (_pPurchaseItemsModel != null && _itmeElementParameterModel != null && _itmeElementParameterModel.Status == "9")
            {
                DialogResult result = SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM);
                if (result != DialogResult.Yes)
                    return;
                string strPurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                var bll = new ItemElementParameterBll();
               
                // On failure the parameter list is not reloaded.
                if (bll.DeleteByPrimary(_itmeElementParameterModel.ParameterCode))
                {
                    LoadPurItemElementPara(_pPurchaseItemsModel);
                    // Clears the cached configuration; _itmeElementParameterModel still refers to
                    // the deleted parameter.
                    _itmeConfigModel = null;
                    SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                }
            }
            else if (_pPurchaseItemsModel != null && _itmeElementParameterModel != null && _itmeElementParameterModel.Status == "0")
            {
                // Status "0" also removes the linked configuration detail and rewrites the owning
                // configuration's remark.
                DialogResult result = SysMessageBox.ShowQuestion(this, Resources.SYS_DELETE_CONFIRM);
                if (result != DialogResult.Yes)
                    return;
                string strPurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                var bll = new ItemElementParameterBll();
                var bllT = new ItemConfigDetailBll();
                // The detail is looked up before the parameter is deleted, because the lookup goes
                // by the parameter code.
                var m = bllT.SelectModelByParameterCode(_itmeElementParameterModel.ParameterCode);
                // A failed parameter delete shows a message, but the detail cleanup below still
                // runs.
                if (!bll.DeleteByPrimary(_itmeElementParameterModel.ParameterCode))
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                }
                if (m != null)
                {
                    //删除配置明细
                    string configcode = m.ConfigCode;
                    // The detail is deleted before the remaining ones are read, so the rebuilt
                    // remark leaves it out.
                    if (!bllT.DeleteByPrimary(m.ConfigDetailCode))
                    {
                        SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                    }

                    var bllT1 = new ItmeConfigBll();
                    var configmodel = bllT1.SelectOneByPrimary(configcode);
                    if (configmodel != null)
                    {
                        // The remark is rebuilt from the remaining details in the same way as in
                        // element deletion.
                        var configdetaillist = bllT.SelectListByConfigCode(configmodel.ConfigCode);
                        var sb = new StringBuilder();
                        var itembll = new ItemElementBll();
                        foreach (ItemConfigDetailModel mm in configdetaillist)
                        {
                            string code = "";
                            if (mm.ConfigInfoValue == null)
                                continue;
                            // Details whose element cannot be found add nothing to the text.
                            code = mm.ItemElementCode;
                            ItemElementModel ie = itembll.SelectOneByPrimary(code);
                            if (ObjectExtra.IsNullOrDBNull(ie))
                                continue;
                            string str = ie.ItemElementName;
                            // A second element code appends its name with no separator, as in
                            // CPUCores:4.
                            if (!ObjectExtra.IsNullOrDBNull(mm.SecondItemElementCode))
                            {
                                code = mm.SecondItemElementCode;
                                ie = itembll.SelectOneByPrimary(code);
                                if (!ObjectExtra.IsNullOrDBNull(ie))
                                    str += ie.ItemElementName;
                            }
                            sb.Append(str + ":" + mm.ConfigInfoValue + ";");
                            string remark = sb.ToString();
                            // The configuration gets the text without its last ";"; it is saved
                            // once per counted detail.
                            configmodel.RemarkInfo = remark.Substring(0, remark.LastIndexOf(";"));
                            if (!bllT1.Update(configmodel))
                            {
                                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                            }
                            var payBll = new PurchaseConfigBll();
                            // Purchase configuration rows with this configuration code get the
                            // remark with the trailing ";" kept.
                            var purConfigList = payBll.TableToModelList( payBll.SelectByConfigCode(configcode));
                            if (purConfigList != null)
                            {
                                foreach (var t in purConfigList)
                                {
                                    t.RemarkInfo = remark;
                                    if (!payBll.Update(t))
                                    {
                                        SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_FAILED);
                                    }
                                }

                            }
                        }

                    }

                }
                // Reloads the list and shows success even if one of the steps above reported a
                // failure.
                LoadPurItemElementPara(_pPurchaseItemsModel);
                _itmeConfigModel = null;
                SysMessageBox.ShowInformation(this, Resources.SYS_DELETE_SUCCESS);
            }
        }

        /// <summary>
        /// 要素参数双击查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdcItemElementParaList_DoubleClick(object sender, EventArgs e)
        {
            // Viewing needs the item and a parameter picked by a row click.
            if (_pPurchaseItemsModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
                return;
            }
            if (_itmeElementParameterModel == null)
            {
                SysMessageBox.ShowInformation(this, "请选择参数。");
                return;
            }
            Control ctrl;
            // Query mode opens the parameter for viewing; nothing is reloaded afterwards.
            ctrl = new CtrlPurItemElementParaDept(_itmeElementParameterModel, OperEnum.Query, _pPurchaseItemsModel);
            DialogResult result = new FrmContainer(ctrl, "要素参数管理") { FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = true }.ShowDialog(this);

        }

        /// <summary>
        /// Caches the parameter under the mouse for the parameter edit, delete and view handlers.
        /// </summary>
        private void gridView3_MouseDown(object sender, MouseEventArgs e)
        {
            // Hits outside data rows leave the cached parameter unchanged.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView3.CalcHitInfo(e.Location);
            if (info.InRow)
            {
                System.Data.DataRow dr = gridView3.GetDataRow(info.RowHandle);
                if (dr != null)
                {
                    // The parameter code column is checked before it is read.
                    if (dr.Table.Columns.Contains("PARAMETER_CODE"))
                    {
                        string strCode = dr["PARAMETER_CODE"].ToString().Trim();
                        // Reloads the parameter by primary key, so later actions use stored
                        // values.
                        _itmeElementParameterModel = new ItemElementParameterBll().SelectOneByPrimary(dr["PARAMETER_CODE"].ToString());
                        if (_itmeElementParameterModel != null)
                        {
                            // Parameters with ConfigType "1" (central configuration) cannot be
                            // edited or deleted; a failed lookup leaves the panel as it was.
                            flpElementParaEdit.Enabled = _itmeElementParameterModel.ConfigType != "1";
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 要素参数自动添加序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView3_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Numbers the 序号 column of the parameter grid from 1; row handle 0 shows "1".
            if (e.RowHandle >= 0)
            {
                if (e.Column.Name == glIndex3.Name)
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// 将所有状态为1的置为2
        /// </summary>
        private void updateAuditState()
        {

            // Works on every configuration that SelectAll returns, not only those of the current
            // item or unit.
            var bll = new ItmeConfigBll();
            var list = bll.SelectAll();
            foreach (var item in list)
            {
                // Moves AuditState "1" (needs reporting) to "2" (under approval); other states
                // keep their value.
                if (item.AuditState == "1")
                {
                    item.AuditState = "2";
                }
                // Update is called for every configuration, changed or not, and its result is not
                // checked.
                bll.Update(item);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The dialog is built for the purchase item configuration export type and the current
            // unit name; cancelling ends the handler before anything is exported.
            var dlg = new ExportFileDialog(ImpExpType.PURCHASE_ITEM_CONFIG, SysParam.CurrentPurchaseUnit.UnitName);
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;
            ZENROVIA.Financial.Bll.ConfigDataDeptExp exp = null;
            try
            {
                string strFileName = dlg.FileName;
                // The exporter gets the current user and purchase unit, a null third argument and
                // the literal "1".
                exp = new ZENROVIA.Financial.Bll.ConfigDataDeptExp(SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, null,"1");
                exp.Export(strFileName);
                // Success is reported only if Export returns without throwing.
                SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_EXPORT_SUCCESS);
            }
            catch (Exception)
            {
                // Any exception is shown as the generic failure text, with the exporter's ErrorMsg
                // appended on a new line when it has one.
                string errMsg = ZENROVIA.Financial.Properties.Resources.SYS_EXPORT_FAILED;
                if (exp != null && !string.IsNullOrEmpty(exp.ErrorMsg))
                {
                    errMsg = string.Format("{0}\n{1}", errMsg, exp.ErrorMsg);
                }
                SysMessageBox.ShowInformation(this, errMsg);
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Cancelling the file dialog ends the handler with no change.
            var dlg = new ZENROVIA.Financial.Common.ImportFileDialog();
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            string strFileName = dlg.FileName;
            try
            {
                // The importer works for the current purchase unit.
                var imp = new ZENROVIA.Financial.Bll.ConfigDataDeptImp(SysParam.CurrentPurchaseUnit);

                string id = string.Empty;
                var baseData = new BaseData();
                // A false result reports the importer's ErrorMsg; only a true result reloads the
                // configuration list of the selected item.
                if (imp.Import(strFileName, out baseData))
                {
                    // The reload uses _pPurchaseItemsModel, the item that was last clicked in the
                    // tree.
                    LoadPurItemConfigList(_pPurchaseItemsModel);
                    SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_IMPORT_SUCCESS);
                }
                else
                {
                    SysMessageBox.ShowInformation(this, string.Format("导入失败！{0}原因：{1}", Environment.NewLine, imp.ErrorMsg));
                }

            }
            catch
            {
                // Any exception during import is shown only as the generic failure text; the
                // exception detail is not shown.
                SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_IMPORT_FAILED);
            }
        }
        /// <summary>
        /// 上报审批，符合条件配置信息导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportApprove_Click(object sender, EventArgs e)
        {
            // Runs before the file dialog, so the move from "1" to "2" is already stored even if
            // the user then cancels.
            updateAuditState();
            // Same export dialog as the plain export.
            var dlg = new ExportFileDialog(ImpExpType.PURCHASE_ITEM_CONFIG, SysParam.CurrentPurchaseUnit.UnitName);
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;
            ZENROVIA.Financial.Bll.ConfigDataDeptExp exp = null;
            try
            {
                string strFileName = dlg.FileName;
                // Same exporter arguments as btnExport_Click; the flag on the next line switches
                // it to the approval export.
                exp = new ZENROVIA.Financial.Bll.ConfigDataDeptExp(SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, null, "1");
                exp.isExportApprove = true;
                exp.Export(strFileName);
                SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SYS_EXPORT_SUCCESS);
            }
            catch (Exception ex)
            {
                string errMsg = ZENROVIA.Financial.Properties.Resources.SYS_EXPORT_FAILED;
                // An exception message of exactly "1" is taken to mean there was no configuration
                // to submit, and shows 没有需要审核的配置 (no configurations need review).
                if (ex.Message.Equals("1"))
                {
                    errMsg = string.Format("{0}\n{1}", errMsg, "没有需要审核的配置");
                }
                else if (exp != null && !string.IsNullOrEmpty(exp.ErrorMsg))
                {
                    // Otherwise the exporter's ErrorMsg, when present, is appended on a new line
                    // to the failure text.
                    errMsg = string.Format("{0}\n{1}", errMsg, exp.ErrorMsg);
                }
                SysMessageBox.ShowInformation(this, errMsg);
            }
        }
        #endregion
    }
}
