/*
 * Shows procurement execution records in a DevExpress grid and opens a read-only detail view for a
 * chosen row. The constructor reads the Role and Type arguments into role and type. OnLoad sets
 * the column formats and runs the first Search. Search combines the search panel's criteria with
 * the purUnit tree code, a role flag and the type code, then binds the returned table. Later, the
 * search panel's Search event and clicks in the budget-unit tree run Search again, while a
 * double-click or the view link swaps this control for a detail control in the same parent.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Comm;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    ///  采购执行查询控制台
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CtrlExecuteQuery : UserControl
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 权限角色
        /// </summary>
        private string role = null;
        /// <summary>
        /// 执行情况分类：1：院本级 zxqkfl001；2：分院 zxqkfl002；其他：zxqkfl003
        /// </summary>
        private string type = null;

        /// <summary>
        /// 采购单位
        /// </summary>
        private PurchaseUnitModel purUnit = SysParam.CurrentPurchaseUnit;

        private DevExpress.XtraEditors.SplitterControl splitterControl;
        private DevExpress.XtraEditors.GroupControl gpcProcPlanList;
        /// <summary>
        /// Node clicks go to PurUnit_SelectedChanged; the tree is hidden whenever a Role argument
        /// is supplied.
        /// </summary>
        private BaseDataManage.Common.CtrlBudgetUnitTree ctrlBudgetUnitTree;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwItems;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurchaseDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractName;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcBudgetSum;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgProp;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgGrade;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrgSystem;
        private DevExpress.XtraGrid.Columns.GridColumn gcSingUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcAgency;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrganMode;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrganForm;
        private DevExpress.XtraGrid.Columns.GridColumn gcHandMan;
        private DevExpress.XtraGrid.Columns.GridColumn gcEntryDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcSignDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcMemo;
        private RepositoryItemCheckEdit chkCheck;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlList;
        private DevExpress.XtraGrid.Columns.GridColumn gcView;
        private RepositoryItemHyperLinkEdit linkView;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        /// <summary>
        /// Supplies the unit name, date range, contract code and contract name that Search reads,
        /// and raises the Search event that runs the query again.
        /// </summary>
        private CtrlExecuteSearchPanel ctrlExecuteSearchPanel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblJEDW;

        /// <summary>
        /// Initializes a new instance of the <see cref="CtrlExecuteQuery"/> class.
        /// </summary>
        public CtrlExecuteQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CtrlExecuteQuery"/> class
        /// </summary>
        /// <param name="args">参数：类型为：1：院本级 zxqkfl001；2：分院 zxqkfl002；其他：zxqkfl003</param>
        public CtrlExecuteQuery(Dictionary<string, string> args)
        {
            // InitializeComponent has to run first because the Role branch hides the tree and
            // splitter it creates; args must not be null, or ContainsKey throws.
            InitializeComponent();
            // Any Role value, even one other than "1", hides the tree and splitter; only "1" turns
            // on the flag passed to Search and the detail controls.
            if (args.ContainsKey("Role"))
            {
                this.role = args["Role"];
                this.ctrlBudgetUnitTree.Visible = false;
                this.splitterControl.Visible = false;
            }
            if (args.ContainsKey("Type"))
            {
                // For example "1" maps to zxqkfl001, "2" to zxqkfl002, and "3" or "" to zxqkfl003;
                // with no Type key, type stays null and is passed to the query as null.
                if (args["Type"] == "1")
                {
                    this.type = "zxqkfl001";
                }
                else if (args["Type"] == "2")
                {
                    this.type = "zxqkfl002";
                }
                else
                {
                    this.type = "zxqkfl003";
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="System.Windows.Forms.UserControl.Load">Load</see> event.
        /// </summary>
        /// <param name="e">An <see cref="System.EventArgs">EventArgs</see> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //日期格式
            this.gcEntryDate.SetFormatYearMonthDay();
            // The date columns show year-month-day, and the money column and its unit label follow
            // SysParam.MoneyUnit, before the first query fills the grid.
            this.gcPurchaseDate.SetFormatYearMonthDay();
            this.gcSignDate.SetFormatYearMonthDay();
            //金额
            this.lblJEDW.Text = string.Format("金额单位：{0}", SysEnum.JEDWMethod(SysParam.MoneyUnit));
            this.gcContractMoney.SetFormatMoney();
            //状态字典
            this.gcState.DisplayFormat.Format = new SysFormat("ZXQKZT");
            //搜索
            this.Search();
        }

        /// <summary>
        /// 查找采购执行列表
        /// </summary>
        private void Search()
        {
            // A failure in the query or in binding shows one information message; the grid keeps
            // whatever data source it had before.
            try
            {
                ContractinfoBll bll = new ContractinfoBll();
                // purUnit supplies only its tree code, so switching units in the tree changes the
                // scope of the query; the role flag is true only for Role "1".
                DataTable dt = bll.SelectComplexTable(
                    this.ctrlExecuteSearchPanel.PurUnitName,
                    this.ctrlExecuteSearchPanel.PurStartDate,
                    this.ctrlExecuteSearchPanel.PurEndDate,
                    this.ctrlExecuteSearchPanel.ContractCode,
                    this.ctrlExecuteSearchPanel.ContractName,
                    this.purUnit.BugRalTreeCode,
                    this.role == "1",
                    this.type);
                //设置数据源
                this.gridControlItems.DataSource = dt;
                // Column widths are refitted after each rebinding so they match the new rows.
                this.gvwItems.BestFitColumns();
            }
            catch (Exception)
            {
                SysMessageBox.ShowInformation(this, "查询失败！");
            }
        }

        /// <summary>
        /// 查看采购执行情况条目
        /// </summary>
        /// <param name="rowHandle">行号</param>
        private void ViewExecuteDetails(int rowHandle)
        {
            //没有行被选中
            if (rowHandle < 0)
            {
                // A negative handle, for example when no row has focus, opens nothing.
                return;
            }

            // The contract code, read as display text, is the only key handed to the detail
            // control.
            string code = this.gvwItems.GetRowCellDisplayText(rowHandle, this.gcContractCode);

            Control editCtrl = null;
            // The type code chooses between the two detail controls; both open in Look mode with
            // the same role flag.
            if (BaseDataBll.IsZXQKFL001(this.type))
            {
                editCtrl = new CtrlExecuteEdit(code, SysEnum.OperEnum.Look, this.role == "1");
            }
            else
            {
                editCtrl = new CtrlExecuteEditLocalFund(code, SysEnum.OperEnum.Look, this.role == "1");
            }
            // The handler is attached before the swap, so disposing the detail control brings this
            // list back; this control stays alive while hidden. Parent must not be null.
            editCtrl.Disposed += (obj, args) => { this.Show(); };
            // Add the control to the parent container.
            this.Parent.Controls.Add(editCtrl);
            this.Hide();
        }

        #region 事件

        /// <summary>
        /// 预算单位选中
        /// </summary>
        /// <param name="model">预算单位，为 null 时为默认预算单位。</param>
        private void PurUnit_SelectedChanged(PurchaseUnitModel model)
        {
            // A null model from the tree falls back to the session's current purchase unit, and
            // the query runs again either way.
            if (model == null)
            {
                this.purUnit = SysParam.CurrentPurchaseUnit;
            }
            else
            {
                this.purUnit = model;
            }
            this.Search();
        }

        /// <summary>
        ///  搜索
        /// </summary>
        private void ctrlExecuteSearchPanel_Search(object sender, EventArgs e)
        {
            this.Search();
        }

        /// <summary>
        /// 查看详细
        /// </summary>
        private void linkView_OpenLink(object sender, OpenLinkEventArgs e)
        {
            SingleMethodHelper.DoAction(this, delegate
            {
                // The link click takes the row from the focused row handle and not from the link's
                // event arguments.
                this.ViewExecuteDetails(this.gvwItems.FocusedRowHandle);
            });
        }

        /// <summary>
        /// 鼠标双击
        /// </summary>
        private void gvwItems_DoubleClick(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, delegate
            {
                // DoubleClick passes plain EventArgs; the mouse position is needed to find the
                // row, so any other argument type is ignored.
                if (!(e is MouseEventArgs))
                {
                    return;
                }
                //定位要处理的行
                GridHitInfo hi = this.gvwItems.CalcHitInfo(
                    ((MouseEventArgs)e).X,
                    ((MouseEventArgs)e).Y);
                // Clicks on headers or empty grid space are not row cells and open nothing.
                if (hi.InRowCell)
                {
                    this.ViewExecuteDetails(hi.RowHandle);
                }
            });
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only during an explicit Dispose; child controls
            // are released by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.splitterControl = new DevExpress.XtraEditors.SplitterControl();
            this.gpcProcPlanList = new DevExpress.XtraEditors.GroupControl();
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gvwItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurchaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSignDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBudgetSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgProp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrgSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSingUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAgency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrganMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrganForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHandMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkView = new RepositoryItemHyperLinkEdit();
            this.chkCheck = new RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblJEDW = new DevExpress.XtraEditors.LabelControl();
            this.ctrlBudgetUnitTree = new BaseDataManage.Common.CtrlBudgetUnitTree();
            this.xtraScrollableControlList = new DevExpress.XtraEditors.XtraScrollableControl();
            this.ctrlExecuteSearchPanel = new CtrlExecuteSearchPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gpcProcPlanList)).BeginInit();
            this.gpcProcPlanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraScrollableControlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitterControl
            // 
            this.splitterControl.Location = new System.Drawing.Point(180, 0);
            this.splitterControl.Name = "splitterControl";
            this.splitterControl.Size = new System.Drawing.Size(6, 500);
            this.splitterControl.TabIndex = 1;
            this.splitterControl.TabStop = false;
            // 
            // gpcProcPlanList
            // 
            this.gpcProcPlanList.Controls.Add(this.gridControlItems);
            this.gpcProcPlanList.Controls.Add(this.panelControl1);
            this.gpcProcPlanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcProcPlanList.Location = new System.Drawing.Point(0, 115);
            this.gpcProcPlanList.Name = "gpcProcPlanList";
            this.gpcProcPlanList.Size = new System.Drawing.Size(754, 385);
            this.gpcProcPlanList.TabIndex = 1;
            this.gpcProcPlanList.Text = "采购申请执行情况列表 ";
            // 
            // gridControlItems
            // 
            this.gridControlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItems.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlItems.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlItems.EmbeddedNavigator.Name = "";
            this.gridControlItems.Location = new System.Drawing.Point(2, 51);
            this.gridControlItems.MainView = this.gvwItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.RepositoryItems.AddRange(new RepositoryItem[] {
            this.chkCheck,
            this.linkView});
            this.gridControlItems.Size = new System.Drawing.Size(750, 332);
            this.gridControlItems.TabIndex = 0;
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwItems});
            // 
            // gvwItems
            // 
            this.gvwItems.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwItems.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwItems.BorderStyle = BorderStyles.NoBorder;
            this.gvwItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOrgCode,
            this.gcUnitName,
            this.gcUnitCode,
            this.gcPurchaseDate,
            this.gcSignDate,
            this.gcContractCode,
            this.gcContractName,
            this.gcContractMoney,
            this.gcBudgetSum,
            this.gcOrgProp,
            this.gcOrgGrade,
            this.gcOrgSystem,
            this.gcSingUnit,
            this.gcAgency,
            this.gcOrganMode,
            this.gcOrganForm,
            this.gcHandMan,
            this.gcEntryDate,
            this.gcMemo,
            this.gcState,
            this.gcView});
            this.gvwItems.GridControl = this.gridControlItems;
            this.gvwItems.Name = "gvwItems";
            this.gvwItems.OptionsCustomization.AllowColumnMoving = false;
            this.gvwItems.OptionsMenu.EnableColumnMenu = false;
            this.gvwItems.OptionsMenu.EnableFooterMenu = false;
            this.gvwItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvwItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvwItems.OptionsSelection.UseIndicatorForSelection = false;
            this.gvwItems.OptionsView.ColumnAutoWidth = false;
            this.gvwItems.OptionsView.ShowGroupPanel = false;
            this.gvwItems.OptionsView.ShowIndicator = false;
            this.gvwItems.DoubleClick += new System.EventHandler(this.gvwItems_DoubleClick);
            // 
            // gcOrgCode
            // 
            this.gcOrgCode.Caption = "单位编码";
            this.gcOrgCode.FieldName = "ORG_CODE";
            this.gcOrgCode.Name = "gcOrgCode";
            this.gcOrgCode.OptionsColumn.AllowEdit = false;
            this.gcOrgCode.OptionsColumn.ReadOnly = true;
            this.gcOrgCode.Width = 60;
            // 
            // gcUnitName
            // 
            this.gcUnitName.Caption = "采购单位名称";
            this.gcUnitName.FieldName = "UNIT_NAME";
            this.gcUnitName.MinWidth = 120;
            this.gcUnitName.Name = "gcUnitName";
            this.gcUnitName.OptionsColumn.AllowEdit = false;
            this.gcUnitName.OptionsColumn.ReadOnly = true;
            this.gcUnitName.Visible = true;
            this.gcUnitName.VisibleIndex = 0;
            this.gcUnitName.Width = 120;
            // 
            // gcUnitCode
            // 
            this.gcUnitCode.Caption = "采购委托人单位";
            this.gcUnitCode.FieldName = "PUR_UNIT_ID";
            this.gcUnitCode.Name = "gcUnitCode";
            this.gcUnitCode.OptionsColumn.AllowEdit = false;
            this.gcUnitCode.OptionsColumn.ReadOnly = true;
            this.gcUnitCode.Width = 96;
            // 
            // gcPurchaseDate
            // 
            this.gcPurchaseDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcPurchaseDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPurchaseDate.Caption = "采购日期";
            this.gcPurchaseDate.FieldName = "PURCHASE_DATE";
            this.gcPurchaseDate.MinWidth = 100;
            this.gcPurchaseDate.Name = "gcPurchaseDate";
            this.gcPurchaseDate.OptionsColumn.AllowEdit = false;
            this.gcPurchaseDate.OptionsColumn.ReadOnly = true;
            this.gcPurchaseDate.Width = 100;
            // 
            // gcSignDate
            // 
            this.gcSignDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcSignDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSignDate.Caption = "合同签订日期";
            this.gcSignDate.FieldName = "SIGN_DATE";
            this.gcSignDate.Name = "gcSignDate";
            this.gcSignDate.OptionsColumn.AllowEdit = false;
            this.gcSignDate.OptionsColumn.ReadOnly = true;
            this.gcSignDate.Visible = true;
            this.gcSignDate.VisibleIndex = 1;
            this.gcSignDate.Width = 100;
            // 
            // gcContractCode
            // 
            this.gcContractCode.Caption = "合同编号";
            this.gcContractCode.FieldName = "CONTRACT_CODE";
            this.gcContractCode.MinWidth = 100;
            this.gcContractCode.Name = "gcContractCode";
            this.gcContractCode.OptionsColumn.AllowEdit = false;
            this.gcContractCode.OptionsColumn.ReadOnly = true;
            this.gcContractCode.Visible = true;
            this.gcContractCode.VisibleIndex = 2;
            this.gcContractCode.Width = 100;
            // 
            // gcContractName
            // 
            this.gcContractName.Caption = "合同名称";
            this.gcContractName.FieldName = "CONTRACT_NAME";
            this.gcContractName.MinWidth = 100;
            this.gcContractName.Name = "gcContractName";
            this.gcContractName.OptionsColumn.AllowEdit = false;
            this.gcContractName.OptionsColumn.ReadOnly = true;
            this.gcContractName.Visible = true;
            this.gcContractName.VisibleIndex = 3;
            this.gcContractName.Width = 100;
            // 
            // gcContractMoney
            // 
            this.gcContractMoney.AppearanceCell.Options.UseTextOptions = true;
            this.gcContractMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcContractMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcContractMoney.Caption = "采购金额";
            this.gcContractMoney.DisplayFormat.FormatString = "f2";
            this.gcContractMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcContractMoney.FieldName = "CONTRACT_MONEY";
            this.gcContractMoney.MinWidth = 100;
            this.gcContractMoney.Name = "gcContractMoney";
            this.gcContractMoney.OptionsColumn.AllowEdit = false;
            this.gcContractMoney.OptionsColumn.ReadOnly = true;
            this.gcContractMoney.Visible = true;
            this.gcContractMoney.VisibleIndex = 4;
            this.gcContractMoney.Width = 100;
            // 
            // gcBudgetSum
            // 
            this.gcBudgetSum.Caption = "采购预算金额";
            this.gcBudgetSum.FieldName = "BUDGET_MONEY_SUM";
            this.gcBudgetSum.Name = "gcBudgetSum";
            this.gcBudgetSum.OptionsColumn.AllowEdit = false;
            this.gcBudgetSum.OptionsColumn.ReadOnly = true;
            this.gcBudgetSum.Width = 84;
            // 
            // gcOrgProp
            // 
            this.gcOrgProp.Caption = "单位性质";
            this.gcOrgProp.FieldName = "ORG_PROP";
            this.gcOrgProp.Name = "gcOrgProp";
            this.gcOrgProp.OptionsColumn.AllowEdit = false;
            this.gcOrgProp.OptionsColumn.ReadOnly = true;
            this.gcOrgProp.Width = 60;
            // 
            // gcOrgGrade
            // 
            this.gcOrgGrade.Caption = "单位级别";
            this.gcOrgGrade.FieldName = "ORG_GRADE";
            this.gcOrgGrade.Name = "gcOrgGrade";
            this.gcOrgGrade.OptionsColumn.AllowEdit = false;
            this.gcOrgGrade.OptionsColumn.ReadOnly = true;
            this.gcOrgGrade.Width = 60;
            // 
            // gcOrgSystem
            // 
            this.gcOrgSystem.Caption = "所属系统";
            this.gcOrgSystem.FieldName = "HOST_ORG";
            this.gcOrgSystem.Name = "gcOrgSystem";
            this.gcOrgSystem.OptionsColumn.AllowEdit = false;
            this.gcOrgSystem.OptionsColumn.ReadOnly = true;
            this.gcOrgSystem.Width = 60;
            // 
            // gcSingUnit
            // 
            this.gcSingUnit.Caption = "采购单位";
            this.gcSingUnit.FieldName = "SIGN_UNIT";
            this.gcSingUnit.Name = "gcSingUnit";
            this.gcSingUnit.OptionsColumn.AllowEdit = false;
            this.gcSingUnit.OptionsColumn.ReadOnly = true;
            this.gcSingUnit.Width = 60;
            // 
            // gcAgency
            // 
            this.gcAgency.Caption = "采购机构";
            this.gcAgency.FieldName = "PROCUREMENT_AGENCY";
            this.gcAgency.Name = "gcAgency";
            this.gcAgency.OptionsColumn.AllowEdit = false;
            this.gcAgency.OptionsColumn.ReadOnly = true;
            this.gcAgency.Width = 60;
            // 
            // gcOrganMode
            // 
            this.gcOrganMode.Caption = "采购方式";
            this.gcOrganMode.FieldName = "ORGAN_MODE";
            this.gcOrganMode.Name = "gcOrganMode";
            this.gcOrganMode.OptionsColumn.AllowEdit = false;
            this.gcOrganMode.OptionsColumn.ReadOnly = true;
            this.gcOrganMode.Width = 60;
            // 
            // gcOrganForm
            // 
            this.gcOrganForm.Caption = "组织形式";
            this.gcOrganForm.FieldName = "ORGAN_FORM";
            this.gcOrganForm.Name = "gcOrganForm";
            this.gcOrganForm.OptionsColumn.AllowEdit = false;
            this.gcOrganForm.OptionsColumn.ReadOnly = true;
            this.gcOrganForm.Width = 60;
            // 
            // gcHandMan
            // 
            this.gcHandMan.Caption = "经办人";
            this.gcHandMan.FieldName = "HAND_MAN";
            this.gcHandMan.Name = "gcHandMan";
            this.gcHandMan.OptionsColumn.AllowEdit = false;
            this.gcHandMan.OptionsColumn.ReadOnly = true;
            this.gcHandMan.Width = 48;
            // 
            // gcEntryDate
            // 
            this.gcEntryDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcEntryDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEntryDate.Caption = "录入日期";
            this.gcEntryDate.FieldName = "ENTRY_DATE";
            this.gcEntryDate.MinWidth = 100;
            this.gcEntryDate.Name = "gcEntryDate";
            this.gcEntryDate.OptionsColumn.AllowEdit = false;
            this.gcEntryDate.OptionsColumn.ReadOnly = true;
            this.gcEntryDate.Visible = true;
            this.gcEntryDate.VisibleIndex = 5;
            this.gcEntryDate.Width = 100;
            // 
            // gcMemo
            // 
            this.gcMemo.Caption = "备注";
            this.gcMemo.FieldName = "PROCUREMENT_MEMO";
            this.gcMemo.Name = "gcMemo";
            this.gcMemo.OptionsColumn.AllowEdit = false;
            this.gcMemo.OptionsColumn.ReadOnly = true;
            this.gcMemo.Width = 36;
            // 
            // gcState
            // 
            this.gcState.Caption = "状态";
            this.gcState.FieldName = "STATE";
            this.gcState.MinWidth = 80;
            this.gcState.Name = "gcState";
            this.gcState.OptionsColumn.AllowEdit = false;
            this.gcState.Visible = true;
            this.gcState.VisibleIndex = 6;
            this.gcState.Width = 80;
            // 
            // gcView
            // 
            this.gcView.AppearanceCell.Options.UseTextOptions = true;
            this.gcView.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcView.AppearanceHeader.Options.UseTextOptions = true;
            this.gcView.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcView.Caption = "查看";
            this.gcView.ColumnEdit = this.linkView;
            this.gcView.MinWidth = 40;
            this.gcView.Name = "gcView";
            this.gcView.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gcView.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcView.OptionsFilter.AllowFilter = false;
            this.gcView.Visible = true;
            this.gcView.VisibleIndex = 7;
            this.gcView.Width = 40;
            // 
            // linkView
            // 
            this.linkView.Appearance.Options.UseTextOptions = true;
            this.linkView.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkView.AutoHeight = false;
            this.linkView.Caption = "查看";
            this.linkView.Name = "linkView";
            this.linkView.NullText = "查看";
            this.linkView.SingleClick = true;
            this.linkView.OpenLink += new OpenLinkEventHandler(this.linkView_OpenLink);
            // 
            // chkCheck
            // 
            this.chkCheck.AutoHeight = false;
            this.chkCheck.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblJEDW);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(750, 30);
            this.panelControl1.TabIndex = 1;
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJEDW.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new System.Drawing.Point(630, 8);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new System.Drawing.Size(65, 14);
            this.lblJEDW.TabIndex = 11;
            this.lblJEDW.Text = "金额单位：";
            // 
            // ctrlBudgetUnitTree
            // 
            this.ctrlBudgetUnitTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlBudgetUnitTree.Location = new System.Drawing.Point(0, 0);
            this.ctrlBudgetUnitTree.Name = "ctrlBudgetUnitTree";
            this.ctrlBudgetUnitTree.Size = new System.Drawing.Size(180, 500);
            this.ctrlBudgetUnitTree.TabIndex = 0;
            this.ctrlBudgetUnitTree.PurchaseUnitNodeClick += new DelPurchaseUnitNodeClick(this.PurUnit_SelectedChanged);
            // 
            // xtraScrollableControlList
            // 
            this.xtraScrollableControlList.AutoScrollMinSize = new System.Drawing.Size(750, 300);
            this.xtraScrollableControlList.Controls.Add(this.gpcProcPlanList);
            this.xtraScrollableControlList.Controls.Add(this.ctrlExecuteSearchPanel);
            this.xtraScrollableControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControlList.Location = new System.Drawing.Point(186, 0);
            this.xtraScrollableControlList.Name = "xtraScrollableControlList";
            this.xtraScrollableControlList.Size = new System.Drawing.Size(754, 500);
            this.xtraScrollableControlList.TabIndex = 3;
            // 
            // ctrlExecuteSearchPanel
            // 
            this.ctrlExecuteSearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlExecuteSearchPanel.Location = new System.Drawing.Point(0, 0);
            this.ctrlExecuteSearchPanel.Name = "ctrlExecuteSearchPanel";
            this.ctrlExecuteSearchPanel.Size = new System.Drawing.Size(754, 115);
            this.ctrlExecuteSearchPanel.TabIndex = 19;
            this.ctrlExecuteSearchPanel.Search += new System.EventHandler(this.ctrlExecuteSearchPanel_Search);
            // 
            // CtrlExecuteQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControlList);
            this.Controls.Add(this.splitterControl);
            this.Controls.Add(this.ctrlBudgetUnitTree);
            this.Name = "CtrlExecuteQuery";
            this.Size = new System.Drawing.Size(940, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gpcProcPlanList)).EndInit();
            this.gpcProcPlanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.xtraScrollableControlList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
