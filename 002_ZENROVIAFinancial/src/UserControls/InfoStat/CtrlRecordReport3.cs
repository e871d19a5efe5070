/*
 * Loads one record of purchasing-party counts for a type, year and period under the current
 * purchase unit, shows it in a grid of digit-only text boxes, and writes it back on save. OnLoad
 * calls InitializeData to fetch the record into currentModel, then ResetData to copy it into the
 * boxes, or to blank them when no record exists. SaveData runs CheckInfo, builds a fresh model
 * from the box texts, and inserts or updates depending on whether currentModel is null, then keeps
 * the saved model so a later save updates it. Two edit-change handlers keep the read-only total
 * boxes in step with the counts typed in.
 */
namespace ZENROVIA.Financial.UserControls.InfoStat
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ZENROVIA.Plover.Forms.MessageBox;
    using ZENROVIA.Financial.Common;
    using ZENROVIA.Financial.Bll;
    using ZENROVIA.Financial.Model;
    using System.Collections.Generic;

    /// <summary>
    /// Hides the control from the designer toolbox; it is created in code with its record key.
    /// </summary>
    [ToolboxItem(false)]
    public class CtrlRecordReport3 : UserControl
    {
        /// <summary>
        /// Together with year and period, this selects the stored record in InitializeData, and
        /// SaveData writes all three into the model as strings.
        /// </summary>
        private int type;
        private int year;
        private int period;

        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl11;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private SimpleButton btnSave;
        private SimpleButton btnReset;
        private GroupControl groupControl1;
        private CtrlBorderedTableLayoutPanel ctrlBorderedTableLayoutPanel1;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl39;
        private LabelControl labelControl40;
        private LabelControl labelControl41;
        private LabelControl labelControl42;
        private LabelControl labelControl43;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl44;
        private LabelControl labelControl46;
        private LabelControl labelControl49;
        private LabelControl labelControl52;
        private LabelControl labelControl55;
        private LabelControl labelControl58;
        private LabelControl labelControl61;
        private LabelControl labelControl64;
        /// <summary>
        /// CheckInfo clears and sets the per-box error marks here; the provider lives in the
        /// components container, so Dispose releases it.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private LabelControl labelControl75;
        private LabelControl labelControl74;
        private LabelControl labelControl73;
        private LabelControl labelControl72;
        private LabelControl labelControl71;
        private LabelControl labelControl70;
        private LabelControl labelControl69;
        private LabelControl labelControl45;
        private GroupControl groupControl2;
        private LabelControl labelControl67;
        private CtrlBorderedTableLayoutPanel ctrlBorderedTableLayoutPanel2;
        private TextEdit textEdit1;
        private LabelControl labelControl68;
        private TextEdit textEdit2;
        private LabelControl labelControl76;
        private LabelControl labelControl85;
        private LabelControl labelControl84;
        private LabelControl labelControl79;
        private LabelControl labelControl78;
        private LabelControl labelControl77;
        /// <summary>
        /// Every input box uses the regex mask \d{0,7}, so its text is empty or up to seven digits;
        /// the two total boxes use \d{0,32}.
        /// </summary>
        private TextEdit txtIncodednumCentragency;
        /// <summary>
        /// Read-only and skipped by Tab. Filled by txtOrgandPurchaser_EditValueChanged from the
        /// three purchaser counts.
        /// </summary>
        private TextEdit txtPurchaserTotal;
        private TextEdit txtSocietyorgPurchaser;
        private TextEdit txtInstitutionPurchaser;
        private TextEdit txtOrgandPurchaser;
        private TextEdit txtIncodeNumber;
        private TextEdit txtSetedNumber;
        private TextEdit txtSetednumberCentragency;
        private TextEdit txtIndependentFinancialCentragency;
        private TextEdit txtSetednumFocusagencies;
        /// <summary>
        /// Read-only and skipped by Tab. Filled by txtAgenciesnum1_EditValueChanged from the
        /// two agency counts.
        /// </summary>
        private TextEdit txtAgenciesTotal;
        private TextEdit txtIncodeNumberFocusagencies;
        private TextEdit txtAgenciesnum1;
        private TextEdit txtGovprocofficers1;
        private TextEdit txtAgenciesnum4;
        private TextEdit txtGovprocofficers4;
        /// <summary>
        /// Null means no stored record for this key; SaveData uses that to choose Insert over
        /// Update, and after a successful save holds the model just written.
        /// </summary>
        private StaPurBuyerinfoModel currentModel = null;
        private IContainer components = null;

        /// <summary>
        /// Builds the controls only; type, year and period stay 0, so a record loaded through this
        /// path is keyed by zeros.
        /// </summary>
        private CtrlRecordReport3()
        {
            InitializeComponent();
        }
        /// <summary>统计表3政府采购当事人基本情况</summary>
        /// <param name="type">类型的编码</param>
        /// <param name="year">年度</param>
        /// <param name="period">期间</param>
        public CtrlRecordReport3(int type, int year, int period)
        {
            InitializeComponent();
            this.type = type;
            this.year = year;
            this.period = period;
        }

        /// <summary>
        /// base.OnLoad runs first and raises the Load event; the data is fetched only after that.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Lets pending window messages, such as painting, run before the query blocks the UI
            // thread.
            Application.DoEvents();
            this.InitializeData();
            // Must follow InitializeData, because it reads currentModel.
            this.ResetData();
        }

        /// <summary>初始化查询数据</summary>
        private void InitializeData()
        {
            StaPurBuyerinfoBll bll = new StaPurBuyerinfoBll();
            // A null result leaves currentModel null, which makes ResetData blank the boxes and
            // SaveData insert a new record.
            currentModel = bll.SelectByPeriod(type, year, period, SysParam.CurrentPurchaseUnit.PurUnitId);
        }

        /// <summary>重置数据控件中的数据</summary>
        private void ResetData()
        {
            // The Reset button calls this too, so it restores the last loaded or last saved values
            // without querying again.
            if (currentModel != null)
            {
                // Setting the purchaser and agency counts raises their EditValueChanged handlers,
                // which recompute the totals; the stored totals are written last, so they win.
                txtAgenciesnum1.Text = Convert.ToString(currentModel.Agenciesnum1);
                txtAgenciesnum4.Text = Convert.ToString(currentModel.Agenciesnum4);
                txtGovprocofficers1.Text = Convert.ToString(currentModel.Govprocofficers1);
                txtGovprocofficers4.Text = Convert.ToString(currentModel.Govprocofficers4);
                txtIncodednumCentragency.Text = Convert.ToString(currentModel.IncodednumCentragency);
                txtIncodeNumber.Text = Convert.ToString(currentModel.IncodeNumber);
                txtIncodeNumberFocusagencies.Text = Convert.ToString(currentModel.IncodeNumberFocusagencies);
                txtIndependentFinancialCentragency.Text = Convert.ToString(currentModel.IndependentFinancialCentrage);
                txtInstitutionPurchaser.Text = Convert.ToString(currentModel.InstitutionPurchaser);
                txtOrgandPurchaser.Text = Convert.ToString(currentModel.OrgandPurchaser);
                txtSetedNumber.Text = Convert.ToString(currentModel.SetedNumber);
                txtSetednumberCentragency.Text = Convert.ToString(currentModel.SetednumberCentragency);
                txtSetednumFocusagencies.Text = Convert.ToString(currentModel.SetednumFocusagencies);
                txtSocietyorgPurchaser.Text = Convert.ToString(currentModel.SocietyorgPurchaser);
                txtPurchaserTotal.Text = Convert.ToString(currentModel.PurchaserTotal);
                txtAgenciesTotal.Text = Convert.ToString(currentModel.AgenciesTotal);
            }
            else
            {
                // Clearing the counts makes the handlers write 0 into the totals; the last two
                // lines then empty the totals again, so the order matters.
                txtAgenciesnum1.Text = string.Empty;
                txtAgenciesnum4.Text = string.Empty; 
                txtGovprocofficers1.Text = string.Empty;
                txtGovprocofficers4.Text = string.Empty;
                txtIncodednumCentragency.Text = string.Empty;
                txtIncodeNumber.Text = string.Empty;
                txtIncodeNumberFocusagencies.Text = string.Empty;
                txtIndependentFinancialCentragency.Text = string.Empty;
                txtInstitutionPurchaser.Text = string.Empty;
                txtOrgandPurchaser.Text = string.Empty;
                txtSetedNumber.Text = string.Empty;
                txtSetednumberCentragency.Text = string.Empty;
                txtSetednumFocusagencies.Text = string.Empty;
                txtSocietyorgPurchaser.Text = string.Empty;
                txtPurchaserTotal.Text = string.Empty;
                txtAgenciesTotal.Text = string.Empty;
            }
        }

        /// <summary>保存处理</summary>
        private void SaveData()
        {
            // Nothing is built or saved when any required box is empty; CheckInfo has already
            // marked and focused the first such box.
            if (CheckInfo())
            {
                StaPurBuyerinfoModel model = new StaPurBuyerinfoModel();
                // A new record gets a fresh key and creator data from the current session; an
                // existing one keeps its key and creation fields so Update targets the same row.
                if (currentModel == null)
                {
                    //生成唯一标识
                    model.PurStatisticsCode = Guid.NewGuid().ToString("N");
                    model.AreaCode = SysParam.CurrentPurchaseUnit.Region;
                    model.RelationGrade = SysParam.CurrentPurchaseUnit.RelationGrade;
                    model.OperatorCode = SysParam.CurrentUser.OperatorCode;
                    model.CreateUser = SysParam.CurrentUser.OperatorName;
                    model.CreateDatatime = System.DateTime.Now;
                    model.PurUnitCode = SysParam.CurrentPurchaseUnit.PurUnitId;
                }
                else
                {
                    model.PurStatisticsCode = currentModel.PurStatisticsCode;
                    model.AreaCode = currentModel.AreaCode;
                    model.RelationGrade = currentModel.RelationGrade;
                    model.OperatorCode = currentModel.OperatorCode;
                    model.CreateUser = currentModel.CreateUser;
                    model.CreateDatatime = currentModel.CreateDatatime;
                    model.PurUnitCode = currentModel.PurUnitCode;
                }
                
                // The record key is stored as strings, for example year 2015 becomes "2015".
                model.Type = type.ToString();
                model.ExecutesitYear = year.ToString();
                model.ExecutesitPeriod = period.ToString();
                model.SetedNumber = txtSetedNumber.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtSetedNumber.Text.Trim()));
                model.IncodeNumber = txtIncodeNumber.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtIncodeNumber.Text.Trim()));
                model.PurchaserTotal = txtPurchaserTotal.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtPurchaserTotal.Text.Trim()));
                model.OrgandPurchaser = txtOrgandPurchaser.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtOrgandPurchaser.Text.Trim()));
                model.InstitutionPurchaser = txtInstitutionPurchaser.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtInstitutionPurchaser.Text.Trim()));
                model.SocietyorgPurchaser = txtSocietyorgPurchaser.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtSocietyorgPurchaser.Text.Trim()));
                model.SetednumberCentragency = txtSetednumberCentragency.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtSetednumberCentragency.Text.Trim()));
                model.IncodeNumberFocusagencies = txtIncodeNumberFocusagencies.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtIncodeNumberFocusagencies.Text.Trim()));
                model.IndependentFinancialCentrage = txtIndependentFinancialCentragency.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtIndependentFinancialCentragency.Text.Trim()));
                model.IncodednumCentragency = txtIncodednumCentragency.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtIncodednumCentragency.Text.Trim()));
                model.SetednumFocusagencies = txtSetednumFocusagencies.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtSetednumFocusagencies.Text.Trim()));
                // The total is taken from the box as the handler last computed it, not summed
                // again here.
                model.AgenciesTotal = txtAgenciesTotal.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtAgenciesTotal.Text.Trim()));
                model.Agenciesnum1 = txtAgenciesnum1.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtAgenciesnum1.Text.Trim()));
                model.Govprocofficers1 = txtGovprocofficers1.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtGovprocofficers1.Text.Trim()));
                model.Agenciesnum4 = txtAgenciesnum4.Text == string.Empty ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtAgenciesnum4.Text.Trim()));
                model.Govprocofficers4 = txtGovprocofficers4.Text == string.Empty ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtGovprocofficers4.Text.Trim()));
                // Every save, insert or update, sets State to "1".
                model.State = "1"; 

                try
                {
                    // Insert or Update is picked by the same null test used above, so key fields
                    // and operation always agree.
                    StaPurBuyerinfoBll bll = new StaPurBuyerinfoBll();
                    if (currentModel == null)
                    {
                        bll.Insert(model);
                    }
                    else
                    {
                        bll.Update(model);
                    }
                    SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_SUCCESS);
                    // Replacing currentModel only on success makes the next save an Update and
                    // lets Reset show the saved values; after a failure it stays unchanged, so the
                    // next save repeats the same operation.
                    this.currentModel = model;
                }
                catch (Exception)
                {
                    // Any exception from the database calls is reported with the save-failed
                    // message only; the box contents are kept for another try.
                    SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_FAILED);
                }
            }
        }

        /// <summary>编辑效验</summary>
        /// <returns></returns>
        private bool CheckInfo()
        {
            // Clears the marks from the previous check so boxes that are now filled lose their
            // error icon.
            this.dxErrorCheck.ClearErrors();
            //是否检查通过
            bool isSuccess = true;
            //采购管理机构:已设置数量
            if (String.IsNullOrEmpty(this.txtSetedNumber.Text))
            {
                // The checks never return early, so every empty required box is marked in one
                // pass; the two read-only totals are not checked.
                this.dxErrorCheck.SetError(this.txtSetedNumber, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //采购管理机构:在编人数
            if (String.IsNullOrEmpty(this.txtIncodeNumber.Text))
            {
                this.dxErrorCheck.SetError(this.txtIncodeNumber, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //采购人:国家机关
            if (String.IsNullOrEmpty(this.txtOrgandPurchaser.Text))
            {
                this.dxErrorCheck.SetError(this.txtOrgandPurchaser, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //采购人:事业单位
            if (String.IsNullOrEmpty(this.txtInstitutionPurchaser.Text))
            {
                this.dxErrorCheck.SetError(this.txtInstitutionPurchaser, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //采购人:团体组织
            if (String.IsNullOrEmpty(this.txtSocietyorgPurchaser.Text))
            {
                this.dxErrorCheck.SetError(this.txtSocietyorgPurchaser, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //集中采购:已设置数量
            if (String.IsNullOrEmpty(this.txtSetednumberCentragency.Text))
            {
                this.dxErrorCheck.SetError(this.txtSetednumberCentragency, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //集中采购:独立于财政设置
            if (String.IsNullOrEmpty(this.txtIndependentFinancialCentragency.Text))
            {
                this.dxErrorCheck.SetError(this.txtIndependentFinancialCentragency, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //集中采购:在编人数
            if (String.IsNullOrEmpty(this.txtIncodednumCentragency.Text))
            {
                this.dxErrorCheck.SetError(this.txtIncodednumCentragency, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //部门集中采购:已设置数量
            if (String.IsNullOrEmpty(this.txtSetednumFocusagencies.Text))
            {
                this.dxErrorCheck.SetError(this.txtSetednumFocusagencies, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //部门集中采购:在编人数
            if (String.IsNullOrEmpty(this.txtIncodeNumberFocusagencies.Text))
            {
                this.dxErrorCheck.SetError(this.txtIncodeNumberFocusagencies, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //社会代理机构:甲级机构数量
            if (String.IsNullOrEmpty(this.txtAgenciesnum1.Text))
            {
                this.dxErrorCheck.SetError(this.txtAgenciesnum1, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //社会代理机构:甲级从事政府采购人员数量
            if (String.IsNullOrEmpty(this.txtGovprocofficers1.Text))
            {
                this.dxErrorCheck.SetError(this.txtGovprocofficers1, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //社会代理机构:乙级机构数量
            if (String.IsNullOrEmpty(this.txtAgenciesnum4.Text))
            {
                this.dxErrorCheck.SetError(this.txtAgenciesnum4, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            //社会代理机构:乙级从事政府采购人员数量
            if (String.IsNullOrEmpty(this.txtGovprocofficers4.Text))
            {
                this.dxErrorCheck.SetError(this.txtGovprocofficers4, Properties.Resources.NOTNULL);
                isSuccess = false;
            }
            // On failure, focus moves to the first entry in the provider's list of controls with
            // errors.
            if (!isSuccess)
            {
                IList<Control> listControl = this.dxErrorCheck.GetControlsWithError();
                if (listControl != null && listControl.Count > 0)
                {
                    // A disabled control cannot take focus, so it is enabled briefly, focused,
                    // then disabled again.
                    if (!listControl[0].Enabled)
                    {
                        listControl[0].Enabled = true;
                        listControl[0].Focus();
                        this.ScrollToControl(listControl[0]);
                        listControl[0].Enabled = false;
                    }
                    else
                    {
                        listControl[0].Focus();
                        this.ScrollToControl(listControl[0]);
                    }
                }
            }
            // True only when all fourteen required boxes hold text.
            return isSuccess;
        }

        /// <summary>采购人数量变化</summary>
        private void txtOrgandPurchaser_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the three purchaser boxes; empty counts as 0, so 3, 5 and empty give a
            // total of "8".
            var a = txtOrgandPurchaser.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtOrgandPurchaser.Text.Trim()));
            var b = txtInstitutionPurchaser.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtInstitutionPurchaser.Text.Trim()));
            var c = txtSocietyorgPurchaser.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtSocietyorgPurchaser.Text.Trim()));
            this.txtPurchaserTotal.Text = (a + b + c).ToString();
        }

        /// <summary>社会代理机构数量变化</summary>
        private void txtAgenciesnum1_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the two agency-count boxes; the officer counts are not included, so 2 and
            // 7 give a total of "9".
            var a = txtAgenciesnum1.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtAgenciesnum1.Text.Trim()));
            var c = txtAgenciesnum4.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(SysFormat.ConvertNumber(txtAgenciesnum4.Text.Trim()));
            this.txtAgenciesTotal.Text = (a + c).ToString();
        }

        #region 界面按钮事件
        /// <summary>
        /// Validation and the insert-or-update choice happen inside SaveData.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Restores the boxes from currentModel and does not clear existing error marks.
            this.ResetData();
        }
        #endregion

        private void CtrlRecordReport3_Load(object sender, EventArgs e)
        {

        }

        private void labelControl39_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposing the components container also releases dxErrorCheck, which was created inside
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupControl1 is the only child added to this control; it holds the 6-column, 16-row
        /// table of labels and boxes, the red asterisks beside required rows and the two buttons,
        /// and the EditValueChanged handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl85 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl84 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlBorderedTableLayoutPanel1 = new CtrlBorderedTableLayoutPanel();
            this.txtIncodednumCentragency = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtPurchaserTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtSocietyorgPurchaser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtInstitutionPurchaser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrgandPurchaser = new DevExpress.XtraEditors.TextEdit();
            this.txtIncodeNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtSetedNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.txtSetednumberCentragency = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtIndependentFinancialCentragency = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.txtSetednumFocusagencies = new DevExpress.XtraEditors.TextEdit();
            this.txtAgenciesTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtIncodeNumberFocusagencies = new DevExpress.XtraEditors.TextEdit();
            this.txtAgenciesnum1 = new DevExpress.XtraEditors.TextEdit();
            this.txtGovprocofficers1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAgenciesnum4 = new DevExpress.XtraEditors.TextEdit();
            this.txtGovprocofficers4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.ctrlBorderedTableLayoutPanel2 = new CtrlBorderedTableLayoutPanel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.ctrlBorderedTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncodednumCentragency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaserTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSocietyorgPurchaser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstitutionPurchaser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgandPurchaser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncodeNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetedNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetednumberCentragency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndependentFinancialCentragency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetednumFocusagencies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenciesTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncodeNumberFocusagencies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenciesnum1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovprocofficers1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenciesnum4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovprocofficers4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            this.ctrlBorderedTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(524, 481);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(623, 481);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl85);
            this.groupControl1.Controls.Add(this.labelControl84);
            this.groupControl1.Controls.Add(this.labelControl79);
            this.groupControl1.Controls.Add(this.labelControl78);
            this.groupControl1.Controls.Add(this.labelControl77);
            this.groupControl1.Controls.Add(this.labelControl76);
            this.groupControl1.Controls.Add(this.labelControl75);
            this.groupControl1.Controls.Add(this.labelControl74);
            this.groupControl1.Controls.Add(this.labelControl73);
            this.groupControl1.Controls.Add(this.labelControl72);
            this.groupControl1.Controls.Add(this.labelControl71);
            this.groupControl1.Controls.Add(this.labelControl70);
            this.groupControl1.Controls.Add(this.labelControl69);
            this.groupControl1.Controls.Add(this.labelControl45);
            this.groupControl1.Controls.Add(this.ctrlBorderedTableLayoutPanel1);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(720, 780);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "政府采购当事人基本情况统计表";
            // 
            // labelControl85
            // 
            this.labelControl85.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl85.Appearance.Options.UseForeColor = true;
            this.labelControl85.Location = new System.Drawing.Point(704, 436);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(7, 14);
            this.labelControl85.TabIndex = 32;
            this.labelControl85.Text = "*";
            // 
            // labelControl84
            // 
            this.labelControl84.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl84.Appearance.Options.UseForeColor = true;
            this.labelControl84.Location = new System.Drawing.Point(704, 409);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(7, 14);
            this.labelControl84.TabIndex = 31;
            this.labelControl84.Text = "*";
            // 
            // labelControl79
            // 
            this.labelControl79.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl79.Appearance.Options.UseForeColor = true;
            this.labelControl79.Location = new System.Drawing.Point(704, 382);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(7, 14);
            this.labelControl79.TabIndex = 26;
            this.labelControl79.Text = "*";
            // 
            // labelControl78
            // 
            this.labelControl78.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl78.Appearance.Options.UseForeColor = true;
            this.labelControl78.Location = new System.Drawing.Point(704, 355);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(7, 14);
            this.labelControl78.TabIndex = 25;
            this.labelControl78.Text = "*";
            // 
            // labelControl77
            // 
            this.labelControl77.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl77.Appearance.Options.UseForeColor = true;
            this.labelControl77.Location = new System.Drawing.Point(704, 300);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(7, 14);
            this.labelControl77.TabIndex = 24;
            this.labelControl77.Text = "*";
            // 
            // labelControl76
            // 
            this.labelControl76.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl76.Appearance.Options.UseForeColor = true;
            this.labelControl76.Location = new System.Drawing.Point(704, 273);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(7, 14);
            this.labelControl76.TabIndex = 23;
            this.labelControl76.Text = "*";
            // 
            // labelControl75
            // 
            this.labelControl75.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl75.Appearance.Options.UseForeColor = true;
            this.labelControl75.Location = new System.Drawing.Point(704, 246);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(7, 14);
            this.labelControl75.TabIndex = 22;
            this.labelControl75.Text = "*";
            // 
            // labelControl74
            // 
            this.labelControl74.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl74.Appearance.Options.UseForeColor = true;
            this.labelControl74.Location = new System.Drawing.Point(704, 217);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(7, 14);
            this.labelControl74.TabIndex = 21;
            this.labelControl74.Text = "*";
            // 
            // labelControl73
            // 
            this.labelControl73.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl73.Appearance.Options.UseForeColor = true;
            this.labelControl73.Location = new System.Drawing.Point(704, 191);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(7, 14);
            this.labelControl73.TabIndex = 20;
            this.labelControl73.Text = "*";
            // 
            // labelControl72
            // 
            this.labelControl72.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl72.Appearance.Options.UseForeColor = true;
            this.labelControl72.Location = new System.Drawing.Point(704, 163);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(7, 14);
            this.labelControl72.TabIndex = 19;
            this.labelControl72.Text = "*";
            // 
            // labelControl71
            // 
            this.labelControl71.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl71.Appearance.Options.UseForeColor = true;
            this.labelControl71.Location = new System.Drawing.Point(704, 136);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(7, 14);
            this.labelControl71.TabIndex = 18;
            this.labelControl71.Text = "*";
            // 
            // labelControl70
            // 
            this.labelControl70.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl70.Appearance.Options.UseForeColor = true;
            this.labelControl70.Location = new System.Drawing.Point(704, 110);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(7, 14);
            this.labelControl70.TabIndex = 17;
            this.labelControl70.Text = "*";
            // 
            // labelControl69
            // 
            this.labelControl69.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl69.Appearance.Options.UseForeColor = true;
            this.labelControl69.Location = new System.Drawing.Point(704, 58);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(7, 14);
            this.labelControl69.TabIndex = 16;
            this.labelControl69.Text = "*";
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl45.Appearance.Options.UseForeColor = true;
            this.labelControl45.Location = new System.Drawing.Point(704, 31);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(7, 14);
            this.labelControl45.TabIndex = 15;
            this.labelControl45.Text = "*";
            // 
            // ctrlBorderedTableLayoutPanel1
            // 
            this.ctrlBorderedTableLayoutPanel1.ColumnCount = 6;
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtIncodednumCentragency, 5, 8);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl9, 1, 8);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtPurchaserTotal, 5, 2);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl10, 1, 6);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtSocietyorgPurchaser, 5, 5);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl5, 0, 0);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtInstitutionPurchaser, 5, 4);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl6, 4, 0);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtOrgandPurchaser, 5, 3);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtIncodeNumber, 5, 1);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl11, 1, 5);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl7, 1, 1);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl3, 1, 4);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl14, 4, 1);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl4, 1, 3);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl8, 1, 0);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtSetedNumber, 5, 0);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl15, 4, 2);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl16, 4, 3);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl17, 4, 4);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl18, 4, 5);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl19, 4, 6);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl20, 4, 7);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl21, 4, 8);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl22, 4, 9);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl23, 4, 10);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl24, 4, 11);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl25, 4, 12);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl26, 4, 13);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl27, 4, 14);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl28, 4, 15);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl39, 0, 2);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl40, 0, 6);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl41, 0, 9);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl42, 0, 11);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl43, 1, 2);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtSetednumberCentragency, 5, 6);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl1, 1, 7);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtIndependentFinancialCentragency, 5, 7);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl2, 1, 9);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl12, 1, 10);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl13, 1, 11);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl44, 1, 12);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl46, 1, 14);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl49, 2, 12);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl52, 2, 14);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtSetednumFocusagencies, 5, 9);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtAgenciesTotal, 5, 11);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtIncodeNumberFocusagencies, 5, 10);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtAgenciesnum1, 5, 12);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtGovprocofficers1, 5, 13);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtAgenciesnum4, 5, 14);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtGovprocofficers4, 5, 15);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl58, 3, 14);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl61, 3, 13);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl64, 3, 15);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl55, 3, 12);
            this.ctrlBorderedTableLayoutPanel1.Location = new System.Drawing.Point(1, 21);
            this.ctrlBorderedTableLayoutPanel1.Name = "ctrlBorderedTableLayoutPanel1";
            this.ctrlBorderedTableLayoutPanel1.RowCount = 16;
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel1.Size = new System.Drawing.Size(700, 433);
            this.ctrlBorderedTableLayoutPanel1.TabIndex = 0;
            // 
            // txtIncodednumCentragency
            // 
            this.txtIncodednumCentragency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIncodednumCentragency.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIncodednumCentragency.Location = new System.Drawing.Point(523, 219);
            this.txtIncodednumCentragency.Name = "txtIncodednumCentragency";
            this.txtIncodednumCentragency.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtIncodednumCentragency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIncodednumCentragency.Size = new System.Drawing.Size(174, 21);
            this.txtIncodednumCentragency.TabIndex = 8;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel1.SetColumnSpan(this.labelControl9, 3);
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Location = new System.Drawing.Point(113, 219);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(344, 21);
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Text = "在编人数：";
            // 
            // txtPurchaserTotal
            // 
            this.txtPurchaserTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPurchaserTotal.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPurchaserTotal.Location = new System.Drawing.Point(523, 57);
            this.txtPurchaserTotal.Name = "txtPurchaserTotal";
            this.txtPurchaserTotal.Properties.Mask.EditMask = "\\d{0,32}";
            this.txtPurchaserTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPurchaserTotal.Properties.ReadOnly = true;
            this.txtPurchaserTotal.Size = new System.Drawing.Size(174, 21);
            this.txtPurchaserTotal.TabIndex = 2;
            this.txtPurchaserTotal.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel1.SetColumnSpan(this.labelControl10, 3);
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl10.Location = new System.Drawing.Point(113, 165);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(344, 21);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "已设置数量：";
            // 
            // txtSocietyorgPurchaser
            // 
            this.txtSocietyorgPurchaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSocietyorgPurchaser.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSocietyorgPurchaser.Location = new System.Drawing.Point(523, 138);
            this.txtSocietyorgPurchaser.Name = "txtSocietyorgPurchaser";
            this.txtSocietyorgPurchaser.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtSocietyorgPurchaser.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSocietyorgPurchaser.Size = new System.Drawing.Size(174, 21);
            this.txtSocietyorgPurchaser.TabIndex = 5;
            this.txtSocietyorgPurchaser.EditValueChanged += new System.EventHandler(this.txtOrgandPurchaser_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(3, 3);
            this.labelControl5.Name = "labelControl5";
            this.ctrlBorderedTableLayoutPanel1.SetRowSpan(this.labelControl5, 2);
            this.labelControl5.Size = new System.Drawing.Size(104, 48);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "采购管理机构";
            // 
            // txtInstitutionPurchaser
            // 
            this.txtInstitutionPurchaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInstitutionPurchaser.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtInstitutionPurchaser.Location = new System.Drawing.Point(523, 111);
            this.txtInstitutionPurchaser.Name = "txtInstitutionPurchaser";
            this.txtInstitutionPurchaser.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtInstitutionPurchaser.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtInstitutionPurchaser.Size = new System.Drawing.Size(174, 21);
            this.txtInstitutionPurchaser.TabIndex = 4;
            this.txtInstitutionPurchaser.EditValueChanged += new System.EventHandler(this.txtOrgandPurchaser_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(463, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(54, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "1";
            // 
            // txtOrgandPurchaser
            // 
            this.txtOrgandPurchaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrgandPurchaser.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrgandPurchaser.Location = new System.Drawing.Point(523, 84);
            this.txtOrgandPurchaser.Name = "txtOrgandPurchaser";
            this.txtOrgandPurchaser.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtOrgandPurchaser.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOrgandPurchaser.Size = new System.Drawing.Size(174, 21);
            this.txtOrgandPurchaser.TabIndex = 3;
            this.txtOrgandPurchaser.EditValueChanged += new System.EventHandler(this.txtOrgandPurchaser_EditValueChanged);
            // 
            // txtIncodeNumber
            // 
            this.txtIncodeNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIncodeNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIncodeNumber.Location = new System.Drawing.Point(523, 30);
            this.txtIncodeNumber.Name = "txtIncodeNumber";
            this.txtIncodeNumber.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtIncodeNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIncodeNumber.Size = new System.Drawing.Size(174, 21);
            this.txtIncodeNumber.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel1.SetColumnSpan(this.labelControl11, 3);
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl11.Location = new System.Drawing.Point(113, 138);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(344, 21);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "团体组织：";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel1.SetColumnSpan(this.labelControl7, 3);
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(113, 30);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(344, 21);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "在编人数：";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel1.SetColumnSpan(this.labelControl3, 3);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(113, 111);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(344, 21);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "事业单位：";
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl14.Location = new System.Drawing.Point(463, 30);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(54, 14);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Text = "2";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel1.SetColumnSpan(this.labelControl4, 3);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(113, 84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(344, 21);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "国家机关：";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel1.SetColumnSpan(this.labelControl8, 3);
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl8.Location = new System.Drawing.Point(113, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(344, 21);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "已设置数量：";
            // 
            // txtSetedNumber
            // 
            this.txtSetedNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSetedNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSetedNumber.Location = new System.Drawing.Point(523, 3);
            this.txtSetedNumber.Name = "txtSetedNumber";
            this.txtSetedNumber.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtSetedNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSetedNumber.Size = new System.Drawing.Size(174, 21);
            this.txtSetedNumber.TabIndex = 0;
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl15.Location = new System.Drawing.Point(463, 57);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(54, 14);
            this.labelControl15.TabIndex = 3;
            this.labelControl15.Text = "3";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl16.Location = new System.Drawing.Point(463, 84);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(54, 14);
            this.labelControl16.TabIndex = 4;
            this.labelControl16.Text = "4";
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Location = new System.Drawing.Point(463, 111);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(54, 14);
            this.labelControl17.TabIndex = 5;
            this.labelControl17.Text = "5";
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl18.Location = new System.Drawing.Point(463, 138);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(54, 14);
            this.labelControl18.TabIndex = 6;
            this.labelControl18.Text = "6";
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl19.Location = new System.Drawing.Point(463, 165);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(54, 14);
            this.labelControl19.TabIndex = 7;
            this.labelControl19.Text = "7";
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl20.Location = new System.Drawing.Point(463, 192);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(54, 14);
            this.labelControl20.TabIndex = 8;
            this.labelControl20.Text = "8";
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl21.Location = new System.Drawing.Point(463, 219);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(54, 14);
            this.labelControl21.TabIndex = 9;
            this.labelControl21.Text = "9";
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl22.Location = new System.Drawing.Point(463, 246);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(54, 14);
            this.labelControl22.TabIndex = 10;
            this.labelControl22.Text = "10";
            // 
            // labelControl23
            // 
            this.labelControl23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl23.Location = new System.Drawing.Point(463, 273);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(54, 14);
            this.labelControl23.TabIndex = 11;
            this.labelControl23.Text = "11";
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl24.Location = new System.Drawing.Point(463, 300);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(54, 14);
            this.labelControl24.TabIndex = 12;
            this.labelControl24.Text = "12";
            // 
            // labelControl25
            // 
            this.labelControl25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl25.Location = new System.Drawing.Point(463, 327);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(54, 14);
            this.labelControl25.TabIndex = 13;
            this.labelControl25.Text = "13";
            // 
            // labelControl26
            // 
            this.labelControl26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl26.Location = new System.Drawing.Point(463, 354);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(54, 14);
            this.labelControl26.TabIndex = 14;
            this.labelControl26.Text = "14";
            // 
            // labelControl27
            // 
            this.labelControl27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl27.Location = new System.Drawing.Point(463, 381);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(54, 14);
            this.labelControl27.TabIndex = 15;
            this.labelControl27.Text = "15";
            // 
            // labelControl28
            // 
            this.labelControl28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl28.Location = new System.Drawing.Point(463, 408);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(54, 14);
            this.labelControl28.TabIndex = 16;
            this.labelControl28.Text = "16";
            // 
            // labelControl39
            // 
            this.labelControl39.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl39.Appearance.Options.UseTextOptions = true;
            this.labelControl39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.Location = new System.Drawing.Point(3, 57);
            this.labelControl39.Name = "labelControl39";
            this.ctrlBorderedTableLayoutPanel1.SetRowSpan(this.labelControl39, 4);
            this.labelControl39.Size = new System.Drawing.Size(104, 102);
            this.labelControl39.TabIndex = 27;
            this.labelControl39.Text = "采购人";
            this.labelControl39.Click += new System.EventHandler(this.labelControl39_Click);
            // 
            // labelControl40
            // 
            this.labelControl40.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl40.Appearance.Options.UseTextOptions = true;
            this.labelControl40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl40.Location = new System.Drawing.Point(3, 165);
            this.labelControl40.Name = "labelControl40";
            this.ctrlBorderedTableLayoutPanel1.SetRowSpan(this.labelControl40, 3);
            this.labelControl40.Size = new System.Drawing.Size(104, 75);
            this.labelControl40.TabIndex = 28;
            this.labelControl40.Text = "集中采购";
            // 
            // labelControl41
            // 
            this.labelControl41.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.Location = new System.Drawing.Point(3, 246);
            this.labelControl41.Name = "labelControl41";
            this.ctrlBorderedTableLayoutPanel1.SetRowSpan(this.labelControl41, 2);
            this.labelControl41.Size = new System.Drawing.Size(104, 48);
            this.labelControl41.TabIndex = 29;
            this.labelControl41.Text = "部门集中采购";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl42.Location = new System.Drawing.Point(3, 300);
            this.labelControl42.Name = "labelControl42";
            this.ctrlBorderedTableLayoutPanel1.SetRowSpan(this.labelControl42, 5);
            this.labelControl42.Size = new System.Drawing.Size(104, 130);
            this.labelControl42.TabIndex = 30;
            this.labelControl42.Text = "社会代理机构";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel1.SetColumnSpan(this.labelControl43, 3);
            this.labelControl43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl43.Location = new System.Drawing.Point(113, 57);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(344, 21);
            this.labelControl43.TabIndex = 31;
            this.labelControl43.Text = "合计";
            // 
            // txtSetednumberCentragency
            // 
            this.txtSetednumberCentragency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSetednumberCentragency.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSetednumberCentragency.Location = new System.Drawing.Point(523, 165);
            this.txtSetednumberCentragency.Name = "txtSetednumberCentragency";
            this.txtSetednumberCentragency.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtSetednumberCentragency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSetednumberCentragency.Size = new System.Drawing.Size(174, 21);
            this.txtSetednumberCentragency.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel1.SetColumnSpan(this.labelControl1, 3);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(113, 192);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(344, 21);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "其中：独立于财政设置";
            // 
            // txtIndependentFinancialCentragency
            // 
            this.txtIndependentFinancialCentragency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIndependentFinancialCentragency.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIndependentFinancialCentragency.Location = new System.Drawing.Point(523, 192);
            this.txtIndependentFinancialCentragency.Name = "txtIndependentFinancialCentragency";
            this.txtIndependentFinancialCentragency.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtIndependentFinancialCentragency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIndependentFinancialCentragency.Size = new System.Drawing.Size(174, 21);
            this.txtIndependentFinancialCentragency.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel1.SetColumnSpan(this.labelControl2, 3);
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(113, 246);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(344, 21);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "已设置数量：";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel1.SetColumnSpan(this.labelControl12, 3);
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl12.Location = new System.Drawing.Point(113, 273);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(344, 21);
            this.labelControl12.TabIndex = 35;
            this.labelControl12.Text = "在编人数：";
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel1.SetColumnSpan(this.labelControl13, 3);
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl13.Location = new System.Drawing.Point(113, 300);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(344, 21);
            this.labelControl13.TabIndex = 36;
            this.labelControl13.Text = "机构数量合计 ";
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl44.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl44.Location = new System.Drawing.Point(113, 327);
            this.labelControl44.Name = "labelControl44";
            this.ctrlBorderedTableLayoutPanel1.SetRowSpan(this.labelControl44, 2);
            this.labelControl44.Size = new System.Drawing.Size(104, 48);
            this.labelControl44.TabIndex = 37;
            this.labelControl44.Text = "财政部颁发         （甲级）";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl46.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl46.Location = new System.Drawing.Point(113, 381);
            this.labelControl46.Name = "labelControl46";
            this.ctrlBorderedTableLayoutPanel1.SetRowSpan(this.labelControl46, 2);
            this.labelControl46.Size = new System.Drawing.Size(104, 49);
            this.labelControl46.TabIndex = 39;
            this.labelControl46.Text = "省级财政部门颁发   （乙级）";
            // 
            // labelControl49
            // 
            this.labelControl49.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl49.Location = new System.Drawing.Point(223, 327);
            this.labelControl49.Name = "labelControl49";
            this.ctrlBorderedTableLayoutPanel1.SetRowSpan(this.labelControl49, 2);
            this.labelControl49.Size = new System.Drawing.Size(104, 48);
            this.labelControl49.TabIndex = 42;
            this.labelControl49.Text = "只具有审批资质";
            // 
            // labelControl52
            // 
            this.labelControl52.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.Location = new System.Drawing.Point(223, 381);
            this.labelControl52.Name = "labelControl52";
            this.ctrlBorderedTableLayoutPanel1.SetRowSpan(this.labelControl52, 2);
            this.labelControl52.Size = new System.Drawing.Size(104, 49);
            this.labelControl52.TabIndex = 45;
            this.labelControl52.Text = "只具有审批资质";
            // 
            // txtSetednumFocusagencies
            // 
            this.txtSetednumFocusagencies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSetednumFocusagencies.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSetednumFocusagencies.Location = new System.Drawing.Point(523, 246);
            this.txtSetednumFocusagencies.Name = "txtSetednumFocusagencies";
            this.txtSetednumFocusagencies.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtSetednumFocusagencies.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSetednumFocusagencies.Size = new System.Drawing.Size(174, 21);
            this.txtSetednumFocusagencies.TabIndex = 9;
            // 
            // txtAgenciesTotal
            // 
            this.txtAgenciesTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAgenciesTotal.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAgenciesTotal.Location = new System.Drawing.Point(523, 300);
            this.txtAgenciesTotal.Name = "txtAgenciesTotal";
            this.txtAgenciesTotal.Properties.Mask.EditMask = "\\d{0,32}";
            this.txtAgenciesTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAgenciesTotal.Properties.ReadOnly = true;
            this.txtAgenciesTotal.Size = new System.Drawing.Size(174, 21);
            this.txtAgenciesTotal.TabIndex = 11;
            this.txtAgenciesTotal.TabStop = false;
            // 
            // txtIncodeNumberFocusagencies
            // 
            this.txtIncodeNumberFocusagencies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIncodeNumberFocusagencies.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIncodeNumberFocusagencies.Location = new System.Drawing.Point(523, 273);
            this.txtIncodeNumberFocusagencies.Name = "txtIncodeNumberFocusagencies";
            this.txtIncodeNumberFocusagencies.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtIncodeNumberFocusagencies.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIncodeNumberFocusagencies.Size = new System.Drawing.Size(174, 21);
            this.txtIncodeNumberFocusagencies.TabIndex = 10;
            // 
            // txtAgenciesnum1
            // 
            this.txtAgenciesnum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAgenciesnum1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAgenciesnum1.Location = new System.Drawing.Point(523, 327);
            this.txtAgenciesnum1.Name = "txtAgenciesnum1";
            this.txtAgenciesnum1.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtAgenciesnum1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAgenciesnum1.Size = new System.Drawing.Size(174, 21);
            this.txtAgenciesnum1.TabIndex = 12;
            this.txtAgenciesnum1.EditValueChanged += new System.EventHandler(this.txtAgenciesnum1_EditValueChanged);
            // 
            // txtGovprocofficers1
            // 
            this.txtGovprocofficers1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGovprocofficers1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtGovprocofficers1.Location = new System.Drawing.Point(523, 354);
            this.txtGovprocofficers1.Name = "txtGovprocofficers1";
            this.txtGovprocofficers1.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtGovprocofficers1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtGovprocofficers1.Size = new System.Drawing.Size(174, 21);
            this.txtGovprocofficers1.TabIndex = 13;
            // 
            // txtAgenciesnum4
            // 
            this.txtAgenciesnum4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAgenciesnum4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAgenciesnum4.Location = new System.Drawing.Point(523, 381);
            this.txtAgenciesnum4.Name = "txtAgenciesnum4";
            this.txtAgenciesnum4.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtAgenciesnum4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAgenciesnum4.Size = new System.Drawing.Size(174, 21);
            this.txtAgenciesnum4.TabIndex = 14;
            this.txtAgenciesnum4.EditValueChanged += new System.EventHandler(this.txtAgenciesnum1_EditValueChanged);
            // 
            // txtGovprocofficers4
            // 
            this.txtGovprocofficers4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGovprocofficers4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtGovprocofficers4.Location = new System.Drawing.Point(523, 408);
            this.txtGovprocofficers4.Name = "txtGovprocofficers4";
            this.txtGovprocofficers4.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtGovprocofficers4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtGovprocofficers4.Size = new System.Drawing.Size(174, 21);
            this.txtGovprocofficers4.TabIndex = 15;
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(333, 381);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(48, 14);
            this.labelControl58.TabIndex = 68;
            this.labelControl58.Text = "机构数量";
            // 
            // labelControl61
            // 
            this.labelControl61.Location = new System.Drawing.Point(333, 354);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(120, 14);
            this.labelControl61.TabIndex = 71;
            this.labelControl61.Text = "从事政府采购人员数量";
            // 
            // labelControl64
            // 
            this.labelControl64.Location = new System.Drawing.Point(333, 408);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(120, 14);
            this.labelControl64.TabIndex = 74;
            this.labelControl64.Text = "从事政府采购人员数量";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(333, 327);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(48, 14);
            this.labelControl55.TabIndex = 65;
            this.labelControl55.Text = "机构数量";
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl67);
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(200, 100);
            this.groupControl2.TabIndex = 0;
            // 
            // labelControl67
            // 
            this.labelControl67.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl67.Appearance.Options.UseForeColor = true;
            this.labelControl67.Location = new System.Drawing.Point(704, 31);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(7, 14);
            this.labelControl67.TabIndex = 15;
            this.labelControl67.Text = "*";
            // 
            // textEdit2
            // 
            this.textEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textEdit2.Location = new System.Drawing.Point(523, 57);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Mask.EditMask = "\\d{0,32}";
            this.textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(174, 21);
            this.textEdit2.TabIndex = 7;
            // 
            // ctrlBorderedTableLayoutPanel2
            // 
            this.ctrlBorderedTableLayoutPanel2.ColumnCount = 6;
            this.ctrlBorderedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.ctrlBorderedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.ctrlBorderedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.ctrlBorderedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.ctrlBorderedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.ctrlBorderedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.ctrlBorderedTableLayoutPanel2.Controls.Add(this.textEdit1, 5, 8);
            this.ctrlBorderedTableLayoutPanel2.Controls.Add(this.labelControl68, 1, 8);
            this.ctrlBorderedTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.ctrlBorderedTableLayoutPanel2.Name = "ctrlBorderedTableLayoutPanel2";
            this.ctrlBorderedTableLayoutPanel2.RowCount = 9;
            this.ctrlBorderedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ctrlBorderedTableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.ctrlBorderedTableLayoutPanel2.TabIndex = 0;
            // 
            // textEdit1
            // 
            this.textEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textEdit1.Location = new System.Drawing.Point(523, 163);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Mask.EditMask = "\\d{0,7}";
            this.textEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit1.Size = new System.Drawing.Size(174, 21);
            this.textEdit1.TabIndex = 1;
            // 
            // labelControl68
            // 
            this.labelControl68.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrlBorderedTableLayoutPanel2.SetColumnSpan(this.labelControl68, 3);
            this.labelControl68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl68.Location = new System.Drawing.Point(113, 163);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(344, 14);
            this.labelControl68.TabIndex = 3;
            this.labelControl68.Text = "在编人数：";
            // 
            // CtrlRecordReport3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(720, 780);
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlRecordReport3";
            this.Size = new System.Drawing.Size(720, 780);
            this.Load += new System.EventHandler(this.CtrlRecordReport3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ctrlBorderedTableLayoutPanel1.ResumeLayout(false);
            this.ctrlBorderedTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncodednumCentragency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaserTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSocietyorgPurchaser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstitutionPurchaser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgandPurchaser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncodeNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetedNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetednumberCentragency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndependentFinancialCentragency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetednumFocusagencies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenciesTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncodeNumberFocusagencies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenciesnum1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovprocofficers1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgenciesnum4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovprocofficers4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            this.ctrlBorderedTableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
