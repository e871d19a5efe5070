/*
 * A selection dialog that lists purchase plans matching a source row and returns the IDs of the
 * rows the user ticks. The DataRow constructor builds a PurchasePlanModel filter from that row.
 * The Load handler sets column display formats and then calls SearchPurPlan, which passes the
 * filter to PurchasePlanBll and binds the resulting table to the grid. On OK, each selected row's
 * PURCHASE_PLAN_ID is added to SelPurchasePlanIds before the dialog closes, so callers read that
 * list once ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.Forms.ProcurePlan.Ministrys
{
    public class FrmSelPurPlan : XtraForm
    {
        #region 定义私有变量

        private IContainer components = null;
        /// <summary>
        /// 选中数据行
        /// </summary>
        private DataRow m_SelDataRow;
        /// <summary>
        /// 选中的数据PurchasePlanId
        /// </summary>
        private List<string> m_SelPurchasePlanIds = new List<string>();

        /// <summary>
        /// The filter passed to GetPurchasePlans. Only the DataRow constructor assigns it, so with
        /// the parameterless constructor it stays null.
        /// </summary>
        private PurchasePlanModel m_PurchasePlanModel = null;

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSelPurPlan()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSelPurPlan(DataRow gatPurPlanInfo)
        {
            InitializeComponent();
            InitPurchasePlanModel(gatPurPlanInfo);
        }

        /// <summary>
        /// 初始化采购计划实体
        /// </summary>
        private void InitPurchasePlanModel(DataRow gatPurPlanInfo)
        {
            m_PurchasePlanModel = new PurchasePlanModel();
            //5	执行中，3	已委托
            m_PurchasePlanModel.PurPlanState = ((int)PurPlanState.Committed).ToString();
            // Limits results to the current purchase unit held in SysParam.
            m_PurchasePlanModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            m_PurchasePlanModel.IsSummarize = "0";
            // These columns are copied from the source row so the listed plans share its item,
            // version and forms. A DBNull cell becomes an empty string through ToString.
            m_PurchasePlanModel.PuritemConfigType = gatPurPlanInfo["PURITEM_CONFIG_TYPE"].ToString();
            m_PurchasePlanModel.PurItemCode = gatPurPlanInfo["PUR_ITEM_CODE"].ToString();
            m_PurchasePlanModel.Version = gatPurPlanInfo["VERSION"].ToString();
            m_PurchasePlanModel.OrgForm = gatPurPlanInfo["ORG_FORM"].ToString();
            m_PurchasePlanModel.PurForm = gatPurPlanInfo["PUR_FORM"].ToString();
            //如果是集中代理，则集中代理经办部门
            if (gatPurPlanInfo["PUR_FORM"].ToString().Trim().Equals("ssxs001"))
            {
                m_PurchasePlanModel.AgencyCode = gatPurPlanInfo["AGENCY_CODE"].ToString();
            }
            m_PurchasePlanModel.PurMet = gatPurPlanInfo["PUR_MET"].ToString();
            // An empty or DBNull date makes DateTime.Parse throw FormatException, so the
            // constructor fails for such rows.
            m_PurchasePlanModel.PlanPurchaseTime = DateTime.Parse(gatPurPlanInfo["PLAN_PURCHASE_TIME"].ToString());
        }

        #endregion

        #region 定义属性

        /// <summary>
        /// 选中采购计划编号
        /// </summary>
        public List<string> SelPurchasePlanIds
        {
            // Returns the live list, so items added in btnOK_Click are visible to the caller
            // through this property.
            get { return m_SelPurchasePlanIds; }
        }

        /// <summary>
        /// 选中数据行
        /// </summary>
        public DataRow SelDataRow
        {
            get { return m_SelDataRow; }
        }
        #endregion

        #region 定义方法
        /// <summary>
        /// 查询采购计划
        /// </summary>
        private void SearchPurPlan()
        {
            PurchasePlanBll oPurchasePlanBll = new PurchasePlanBll();
            DataTable objDt = oPurchasePlanBll.GetPurchasePlans(m_PurchasePlanModel);
            // With a null or empty result, the grid keeps no data source and shows no rows.
            if (objDt != null && objDt.Rows.Count > 0)
            {
                GridViewHelper.SetColFildName(gdvPurPlanList, objDt);
                gdcPurPlanList.DataSource = objDt;
                // Setting the row limit to the full row count makes BestFitColumns measure every
                // row, not just a sample.
                gdvPurPlanList.BestFitMaxRowCount = objDt.Rows.Count;
                gdvPurPlanList.BestFitColumns();
            }
        }
        #endregion

        #region 定义窗体事件
        /// <summary>
        /// 窗体事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSelPurPlan_Load(object sender, EventArgs e)
        {
            // Format setup is skipped in the designer, but SearchPurPlan still runs afterwards in
            // either case.
            if (!DesignMode)
            {
                string strJE;
                strJE = SysEnum.JEDWMethod(SysParam.MoneyUnit);

                lblJEDW.Text += strJE;
                ORG_FORM.DisplayFormat.Format = new SysFormat("007");
                PUR_FORM.DisplayFormat.Format = new SysFormat("008");
                PUR_MET.DisplayFormat.Format = new SysFormat("009");
                // Money, year-month and year-month-day formats are applied through SysFormat
                // helpers to the amount and the two date columns.
                SysFormat.SetFormatMoney(PURCHASE_TOTAL_AMOUNT);
                SysFormat.SetFormatYearMonth(PLAN_PURCHASE_TIME);
                SysFormat.SetFormatYearMonthDay(COMPILE_TIME);
            }
            SearchPurPlan();
        }

        /// <summary>
        /// 选择采购计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK has no DialogResult in the designer, so on an empty selection the message
            // shows and the dialog stays open.
            List<DataRow> objList = GridFillDataHelper.GetGridViewSelectedData(gdvPurPlanList);
            if (objList.Count <= 0)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            foreach (DataRow gatPurPlanInfo in objList)
            {
                // Only the ID is kept; the selected DataRow objects are not stored.
                m_SelPurchasePlanIds.Add(gatPurPlanInfo["PURCHASE_PLAN_ID"].ToString());
            }
            // Setting DialogResult here is what closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 绘制行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdvPurPlanList_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles belong to non-data rows and get no number. For example, handle 0 is
            // drawn as 1; IndicatorWidth 30 leaves room for the text.
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        #endregion

        #region 窗体设计器生成的代码

        private GridColumn PUR_MET;
        private PanelControl panelControl1;
        private GridControl gdcPurPlanList;
        public GridView gdvPurPlanList;
        private GridColumn PurPlanListCheckBox;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn PURCHASE_PLAN_CODE;
        private GridColumn UNIT_NAME;
        private GridColumn PUR_ITEM_NAME;
        private GridColumn PURCHASE_AMOUNT;
        private GridColumn PURCHASE_TOTAL_AMOUNT;
        private GridColumn PLAN_PURCHASE_TIME;
        private GridColumn ORG_FORM;
        private GridColumn COMPILE_TIME;
        private GridColumn PUR_FORM;
        private RepositoryItemHyperLinkEdit btnlinkView;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private FlowLayoutPanel flowLayoutPanel1;
        private LabelControl lblJEDW;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The check column has no FieldName, so its ticks are not tied to any data field. PUR_FORM
        /// is not set visible, so it is hidden by default. Only btnCancel carries a DialogResult,
        /// and the form sets no AcceptButton or CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.PUR_MET = new GridColumn();
            this.panelControl1 = new PanelControl();
            this.lblJEDW = new LabelControl();
            this.gdcPurPlanList = new GridControl();
            this.gdvPurPlanList = new GridView();
            this.PurPlanListCheckBox = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.PURCHASE_PLAN_CODE = new GridColumn();
            this.UNIT_NAME = new GridColumn();
            this.PUR_ITEM_NAME = new GridColumn();
            this.PURCHASE_AMOUNT = new GridColumn();
            this.PURCHASE_TOTAL_AMOUNT = new GridColumn();
            this.PLAN_PURCHASE_TIME = new GridColumn();
            this.ORG_FORM = new GridColumn();
            this.COMPILE_TIME = new GridColumn();
            this.PUR_FORM = new GridColumn();
            this.btnlinkView = new RepositoryItemHyperLinkEdit();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.gdcPurPlanList)).BeginInit();
            ((ISupportInitialize)(this.gdvPurPlanList)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((ISupportInitialize)(this.btnlinkView)).BeginInit();
            this.SuspendLayout();
            // 
            // PUR_MET
            // 
            this.PUR_MET.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_MET.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.PUR_MET.Caption = "采购方式";
            this.PUR_MET.FieldName = "PUR_MET";
            this.PUR_MET.Name = "PUR_MET";
            this.PUR_MET.OptionsColumn.AllowEdit = false;
            this.PUR_MET.Visible = true;
            this.PUR_MET.VisibleIndex = 7;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblJEDW);
            this.panelControl1.Controls.Add(this.gdcPurPlanList);
            this.panelControl1.Controls.Add(this.flowLayoutPanel1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(787, 260);
            this.panelControl1.TabIndex = 3;
            // 
            // lblJEDW
            // 
            this.lblJEDW.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblJEDW.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lblJEDW.Appearance.Options.UseFont = true;
            this.lblJEDW.Location = new Point(679, 11);
            this.lblJEDW.Name = "lblJEDW";
            this.lblJEDW.Size = new Size(65, 14);
            this.lblJEDW.TabIndex = 9;
            this.lblJEDW.Text = "金额单位：";
            // 
            // gdcPurPlanList
            // 
            this.gdcPurPlanList.Dock = DockStyle.Fill;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPurPlanList.EmbeddedNavigator.Name = "";
            this.gdcPurPlanList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcPurPlanList.Location = new Point(2, 33);
            this.gdcPurPlanList.MainView = this.gdvPurPlanList;
            this.gdcPurPlanList.Name = "gdcPurPlanList";
            this.gdcPurPlanList.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.btnlinkView});
            this.gdcPurPlanList.Size = new Size(783, 225);
            this.gdcPurPlanList.TabIndex = 1;
            this.gdcPurPlanList.ViewCollection.AddRange(new BaseView[] {
            this.gdvPurPlanList});
            // 
            // gdvPurPlanList
            // 
            this.gdvPurPlanList.BorderStyle = BorderStyles.NoBorder;
            this.gdvPurPlanList.Columns.AddRange(new GridColumn[] {
            this.PurPlanListCheckBox,
            this.PURCHASE_PLAN_CODE,
            this.UNIT_NAME,
            this.PUR_ITEM_NAME,
            this.PURCHASE_AMOUNT,
            this.PURCHASE_TOTAL_AMOUNT,
            this.PLAN_PURCHASE_TIME,
            this.PUR_MET,
            this.ORG_FORM,
            this.COMPILE_TIME,
            this.PUR_FORM});
            this.gdvPurPlanList.GridControl = this.gdcPurPlanList;
            this.gdvPurPlanList.IndicatorWidth = 30;
            this.gdvPurPlanList.Name = "gdvPurPlanList";
            this.gdvPurPlanList.OptionsCustomization.AllowColumnMoving = false;
            this.gdvPurPlanList.OptionsCustomization.AllowRowSizing = true;
            this.gdvPurPlanList.OptionsNavigation.AutoFocusNewRow = true;
            this.gdvPurPlanList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gdvPurPlanList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvPurPlanList.OptionsView.ColumnAutoWidth = false;
            this.gdvPurPlanList.OptionsView.ShowGroupPanel = false;
            this.gdvPurPlanList.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gdvPurPlanList_CustomDrawRowIndicator);
            // 
            // PurPlanListCheckBox
            // 
            this.PurPlanListCheckBox.AppearanceHeader.Options.UseTextOptions = true;
            this.PurPlanListCheckBox.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.PurPlanListCheckBox.Caption = "选择";
            this.PurPlanListCheckBox.ColumnEdit = this.repositoryItemCheckEdit1;
            this.PurPlanListCheckBox.Name = "PurPlanListCheckBox";
            this.PurPlanListCheckBox.Visible = true;
            this.PurPlanListCheckBox.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // PURCHASE_PLAN_CODE
            // 
            this.PURCHASE_PLAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_PLAN_CODE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.PURCHASE_PLAN_CODE.Caption = "采购申请编码";
            this.PURCHASE_PLAN_CODE.FieldName = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.Name = "PURCHASE_PLAN_CODE";
            this.PURCHASE_PLAN_CODE.OptionsColumn.AllowEdit = false;
            this.PURCHASE_PLAN_CODE.Visible = true;
            this.PURCHASE_PLAN_CODE.VisibleIndex = 1;
            // 
            // UNIT_NAME
            // 
            this.UNIT_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_NAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.UNIT_NAME.Caption = "采购单位名称";
            this.UNIT_NAME.FieldName = "UNIT_NAME";
            this.UNIT_NAME.Name = "UNIT_NAME";
            this.UNIT_NAME.OptionsColumn.AllowEdit = false;
            this.UNIT_NAME.Visible = true;
            this.UNIT_NAME.VisibleIndex = 2;
            this.UNIT_NAME.Width = 100;
            // 
            // PUR_ITEM_NAME
            // 
            this.PUR_ITEM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_ITEM_NAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.PUR_ITEM_NAME.Caption = "品目名称";
            this.PUR_ITEM_NAME.FieldName = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.Name = "PUR_ITEM_NAME";
            this.PUR_ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.PUR_ITEM_NAME.Visible = true;
            this.PUR_ITEM_NAME.VisibleIndex = 3;
            // 
            // PURCHASE_AMOUNT
            // 
            this.PURCHASE_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_AMOUNT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.PURCHASE_AMOUNT.Caption = "采购数量";
            this.PURCHASE_AMOUNT.FieldName = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.Name = "PURCHASE_AMOUNT";
            this.PURCHASE_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_AMOUNT.Visible = true;
            this.PURCHASE_AMOUNT.VisibleIndex = 4;
            // 
            // PURCHASE_TOTAL_AMOUNT
            // 
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PURCHASE_TOTAL_AMOUNT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.PURCHASE_TOTAL_AMOUNT.Caption = "采购金额";
            this.PURCHASE_TOTAL_AMOUNT.FieldName = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.Name = "PURCHASE_TOTAL_AMOUNT";
            this.PURCHASE_TOTAL_AMOUNT.OptionsColumn.AllowEdit = false;
            this.PURCHASE_TOTAL_AMOUNT.Visible = true;
            this.PURCHASE_TOTAL_AMOUNT.VisibleIndex = 5;
            // 
            // PLAN_PURCHASE_TIME
            // 
            this.PLAN_PURCHASE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.PLAN_PURCHASE_TIME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.PLAN_PURCHASE_TIME.Caption = "计划采购日期";
            this.PLAN_PURCHASE_TIME.FieldName = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.Name = "PLAN_PURCHASE_TIME";
            this.PLAN_PURCHASE_TIME.OptionsColumn.AllowEdit = false;
            this.PLAN_PURCHASE_TIME.Visible = true;
            this.PLAN_PURCHASE_TIME.VisibleIndex = 6;
            // 
            // ORG_FORM
            // 
            this.ORG_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.ORG_FORM.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.ORG_FORM.Caption = "组织形式";
            this.ORG_FORM.FieldName = "ORG_FORM";
            this.ORG_FORM.Name = "ORG_FORM";
            this.ORG_FORM.OptionsColumn.AllowEdit = false;
            this.ORG_FORM.Visible = true;
            this.ORG_FORM.VisibleIndex = 8;
            // 
            // COMPILE_TIME
            // 
            this.COMPILE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.COMPILE_TIME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.COMPILE_TIME.Caption = "填报日期";
            this.COMPILE_TIME.FieldName = "COMPILE_TIME";
            this.COMPILE_TIME.Name = "COMPILE_TIME";
            this.COMPILE_TIME.OptionsColumn.AllowEdit = false;
            this.COMPILE_TIME.Visible = true;
            this.COMPILE_TIME.VisibleIndex = 9;
            // 
            // PUR_FORM
            // 
            this.PUR_FORM.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_FORM.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.PUR_FORM.Caption = "采购实施形式";
            this.PUR_FORM.FieldName = "PUR_FORM";
            this.PUR_FORM.Name = "PUR_FORM";
            this.PUR_FORM.OptionsColumn.AllowEdit = false;
            this.PUR_FORM.Width = 101;
            // 
            // btnlinkView
            // 
            this.btnlinkView.AutoHeight = false;
            this.btnlinkView.Name = "btnlinkView";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.Location = new Point(2, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new Size(783, 31);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(624, 266);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(705, 266);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            // 
            // FrmSelPurPlan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(787, 296);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelPurPlan";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "补充采购申请明细";
            this.Load += new EventHandler(this.FrmSelPurPlan_Load);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.gdcPurPlanList)).EndInit();
            ((ISupportInitialize)(this.gdvPurPlanList)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((ISupportInitialize)(this.btnlinkView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
