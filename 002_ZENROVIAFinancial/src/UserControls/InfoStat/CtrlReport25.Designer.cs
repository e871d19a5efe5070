using ZENROVIA.Financial.Bll.StateInfoReport;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace ZENROVIA.Financial.UserControls.InfoStat
{
	[ToolboxItem(false)]
	public class CtrlReport25 : UserControl
	{
		private IContainer components = null;
		private StateInfoReportBll _stateInfoReportBll = new StateInfoReportBll();
		private int role;
        public CtrlReport25()
		{
			this.InitializeComponent();
		}
        public CtrlReport25(int Role, string pReportIndex, int period, int type, int year,string execType)
		{
			this.InitializeComponent();
            this.role = Role;
            this.BindDataMethod(Role, pReportIndex, period, type, year, execType);
		}
        public CtrlReport25(string level, int Role, string pReportIndex, int period, int type, int year,string execType)
        {
            this.InitializeComponent();
            this.role = Role;
            this.BindDataMethod(level, Role, pReportIndex, period, type, year, execType);
        }
        public CtrlReport25(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year,string execType)
        {
            this.InitializeComponent();
            this.role = Role;
            this.BindDataMethod(unitCode, level, Role, pReportIndex, period, type, year, execType);
        }
        public CtrlReport25(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year, string code, string execType)
        {
            this.InitializeComponent();
            this.role = Role;
            this.BindDataMethod(unitCode, level, Role, pReportIndex, period, type, year, code, execType);
        }
		protected override void OnLoad(EventArgs e)
		{
            base.OnLoad(e);
            System.Windows.Forms.Application.DoEvents();  //处理事件,防止界面阻塞
			this.advBandedGridView1.Columns["cgje1"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
			this.advBandedGridView1.Columns["集中采购"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
			this.advBandedGridView1.Columns["部门集中采购"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
			this.advBandedGridView1.Columns["分散采购"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            this.advBandedGridView1.Columns["公开招标"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            this.advBandedGridView1.Columns["邀请招标"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            this.advBandedGridView1.Columns["竞争性谈判"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            this.advBandedGridView1.Columns["竞争性磋商"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            this.advBandedGridView1.Columns["询价"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            this.advBandedGridView1.Columns["单一来源采购"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            this.advBandedGridView1.Columns["协议供货"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            this.advBandedGridView1.Columns["定点采购"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            this.advBandedGridView1.Columns["国内"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);
            this.advBandedGridView1.Columns["进口"].DisplayFormat.Format = new MoneyFormatter(SysParam.MoneyUnit);

            switch (SysParam.MoneyUnit)
            {
                case Comm.SysEnum.MoneyUnitEnum.万元:
                    this.gridBand2.Caption = "金额单位：万元";
                    break;
                case Comm.SysEnum.MoneyUnitEnum.亿元:
                    this.gridBand2.Caption = "金额单位：亿元";
                    break;
                case Comm.SysEnum.MoneyUnitEnum.元:
                    this.gridBand2.Caption = "金额单位：元";
                    break;
            }
            this.gpcPurSearchCondition.Text = this.Text;

            //设置 列宽，GridView 20110711
            this.advBandedGridView1.BestFitColumns();
		}
		private void BindDataMethod(int Role,string pReportIndex,int period,int type,int year,string execType)
		{
			string textValue = SysParam.CurrentPurchaseUnit.OrgCode.ToString();
            DataTable dataTable = new DataTable();
            dataTable = this._stateInfoReportBll.SelectAllGovernmentPurchaseImportantItemsData((int.Parse(pReportIndex.Substring(0, 1)) + 1).ToString(), period.ToString(), year.ToString(), new int?(type), textValue, Role.ToString(), execType);
			DataTable dataTable2 = new DataTable();
			dataTable2 = this.Machining(dataTable);
			this.gdcTemplateList.DataSource = dataTable2;
		}
        private void BindDataMethod(string level, int Role, string pReportIndex, int period, int type, int year,string execType)
        {
            string textValue = SysParam.CurrentPurchaseUnit.OrgCode.ToString();
            DataTable dataTable = new DataTable();
            dataTable = _stateInfoReportBll.SelectAllGovernmentPurchaseImportantItemsData(level, (int.Parse(pReportIndex.Substring(0, 1)) + 1).ToString(), period.ToString(), year.ToString(), type, textValue, Role.ToString(), execType);
            if (dataTable != null)
            {
                DataTable dataTable2 = new DataTable();
                dataTable2 = Machining(dataTable);
                gdcTemplateList.DataSource = dataTable2;
            }
        }
        private void BindDataMethod(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year,string execType)
        {
            DataTable dataTable = new DataTable();
            dataTable = this._stateInfoReportBll.SelectAllGovernmentPurchaseImportantItemsData(level, (int.Parse(pReportIndex.Substring(0, 1)) + 1).ToString(), period.ToString(), year.ToString(), new int?(type), unitCode, Role.ToString(), execType);
            DataTable dataTable2 = new DataTable();
            dataTable2 = this.Machining(dataTable);
            this.gdcTemplateList.DataSource = dataTable2;
        }
        private void BindDataMethod(string unitCode, string level, int Role, string pReportIndex, int period, int type, int year,string code, string execType)
        {
            DataTable dataTable = new DataTable();
            dataTable = this._stateInfoReportBll.SelectAllGovernmentPurchaseImportantItemsData(level, (int.Parse(pReportIndex.Substring(0, 1)) + 1).ToString(), period.ToString(), year.ToString(), new int?(type), unitCode, Role.ToString(), code, execType);
            DataTable dataTable2 = new DataTable();
            dataTable2 = this.Machining(dataTable);
            this.gdcTemplateList.DataSource = dataTable2;
        }
        private DataTable Machining(DataTable dt)
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Item1", dt.Columns["PUR_ITEM_NAME"].DataType);
            dataTable.Columns.Add("Line1", typeof(int));
            dataTable.Columns.Add("Unit1", dt.Columns["MEASURE_UNIT"].DataType);

            dataTable.Columns.Add("cgsl1", dt.Columns["cgsl"].DataType);
            dataTable.Columns.Add("cgje1", dt.Columns["cgje"].DataType);
            dataTable.Columns.Add("集中采购",dt.Columns["集中采购"].DataType);
            dataTable.Columns.Add("部门集中采购", dt.Columns["部门集中采购"].DataType);
            dataTable.Columns.Add("分散采购",dt.Columns["分散采购"].DataType);
            dataTable.Columns.Add("公开招标",dt.Columns["公开招标"].DataType);
            dataTable.Columns.Add("邀请招标",dt.Columns["邀请招标"].DataType);
            dataTable.Columns.Add("竞争性谈判",dt.Columns["竞争性谈判"].DataType);
            dataTable.Columns.Add("竞争性磋商", dt.Columns["竞争性磋商"].DataType);
            dataTable.Columns.Add("询价", dt.Columns["询价"].DataType);
            dataTable.Columns.Add("单一来源采购", dt.Columns["单一来源采购"].DataType);
            dataTable.Columns.Add("协议供货",dt.Columns["协议供货"].DataType);
            dataTable.Columns.Add("定点采购", dt.Columns["定点采购"].DataType);
            dataTable.Columns.Add("国内",dt.Columns["国内"].DataType);
            dataTable.Columns.Add("进口",dt.Columns["进口"].DataType);
            


            for (int i = 0; i < dt.Rows.Count; i++)
            {
                object Item1 = dt.Rows[i]["PUR_ITEM_NAME"];
                object Unit1 = dt.Rows[i]["MEASURE_UNIT"];
                object cgsl1 = dt.Rows[i]["cgsl"];
                object cgje1 = dt.Rows[i]["cgje"];
                int Line = i + 1;
                DataRow dataRow = dataTable.NewRow();
                dataRow["Item1"] = string.Format("{0}", Item1);
                dataRow["Unit1"] = Unit1;
                dataRow["Line1"] = Line;
                dataRow["cgsl1"] = cgsl1; ;
                dataRow["cgje1"] = cgje1;
                dataRow["集中采购"] = dt.Rows[i]["集中采购"] as object;
                dataRow["部门集中采购"] = dt.Rows[i]["部门集中采购"] as object;
                dataRow["分散采购"] = dt.Rows[i]["分散采购"] as object;
                dataRow["公开招标"] = dt.Rows[i]["公开招标"] as object;
                dataRow["邀请招标"] = dt.Rows[i]["邀请招标"] as object;
                dataRow["竞争性谈判"] = dt.Rows[i]["竞争性谈判"] as object;
                dataRow["竞争性磋商"] = dt.Rows[i]["竞争性磋商"] as object;
                dataRow["询价"] = dt.Rows[i]["询价"] as object;
                dataRow["单一来源采购"] = dt.Rows[i]["单一来源采购"] as object;
                dataRow["协议供货"] = dt.Rows[i]["协议供货"] as object;
                dataRow["定点采购"] = dt.Rows[i]["定点采购"] as object;
                dataRow["国内"] = dt.Rows[i]["国内"] as object;
                dataRow["进口"] = dt.Rows[i]["进口"] as object;
                dataTable.Rows.Add(dataRow);
            }
            return dataTable;
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog exportFileDialog = GridViewHelper.GetExportFileDialog(gpcPurSearchCondition.Text);

            if (exportFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            else
            {
                try
                {
                    string directoryName = Path.GetDirectoryName(exportFileDialog.FileName);
                    if (!Directory.Exists(directoryName))
                    {
                        Directory.CreateDirectory(directoryName);
                    }
                }
                catch (Exception ex)
                {
                    SysMessageBox.ShowInformation(this, "创建目录失败！\n" + ex.Message);
                    return;
                }
                try
                {
                    GridViewHelper.ExportToExcel(advBandedGridView1, exportFileDialog.FileName, true);
                }
                catch (Exception ex)
                {
                    SysMessageBox.ShowInformation(this, "保存 Excel 文件失败！\n" + ex.Message);
                    return;
                }
                SysMessageBox.ShowInformation(this, Properties.Resources.SYS_EXPORT_SUCCESS);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gpcPurSearchCondition = new DevExpress.XtraEditors.GroupControl();
            this.gdcTemplateList = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand57 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand30 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand31 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand94 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand98 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand96 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand99 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand140 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand141 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand142 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand143 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand144 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand145 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand146 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand147 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand148 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand149 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand150 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand151 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand152 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand153 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand166 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand167 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand154 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand155 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand156 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand157 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand158 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand159 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand160 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand161 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand162 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand163 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand164 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand165 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.gridBand107 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand108 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand109 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand110 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand111 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand112 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand113 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand56 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand45 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand55 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand40 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand41 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand52 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand42 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand53 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand43 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand54 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand51 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand39 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand50 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand44 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand61 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand60 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand59 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand29 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand62 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand63 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand64 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand65 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand68 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand69 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand67 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand66 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand27 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand23 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand24 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand26 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand25 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand38 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand49 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand97 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand95 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand58 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand77 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand78 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand79 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand80 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand81 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand84 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand86 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand87 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand88 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand89 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand90 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand91 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand92 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand93 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand33 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand46 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand32 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand34 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand35 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand47 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand48 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand76 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand75 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand37 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand36 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand74 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand73 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand72 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand71 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand70 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand100 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand101 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand102 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand103 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand104 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand105 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand106 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand114 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand115 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand116 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand117 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand118 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand119 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand120 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand121 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand122 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand123 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand124 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand125 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand126 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand127 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand128 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand129 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand130 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand131 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand132 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand133 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand134 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand135 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand136 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand137 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand138 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand139 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurSearchCondition)).BeginInit();
            this.gpcPurSearchCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcTemplateList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpcPurSearchCondition
            // 
            this.gpcPurSearchCondition.Controls.Add(this.gdcTemplateList);
            this.gpcPurSearchCondition.Controls.Add(this.panelControl1);
            this.gpcPurSearchCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPurSearchCondition.Location = new System.Drawing.Point(0, 0);
            this.gpcPurSearchCondition.Name = "gpcPurSearchCondition";
            this.gpcPurSearchCondition.Size = new System.Drawing.Size(877, 529);
            this.gpcPurSearchCondition.TabIndex = 12;
            this.gpcPurSearchCondition.Text = "政府采购重要品目统计表";
            // 
            // gdcTemplateList
            // 
            this.gdcTemplateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Name = "";
            this.gdcTemplateList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcTemplateList.Location = new System.Drawing.Point(2, 61);
            this.gdcTemplateList.MainView = this.advBandedGridView1;
            this.gdcTemplateList.Name = "gdcTemplateList";
            this.gdcTemplateList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gdcTemplateList.Size = new System.Drawing.Size(873, 466);
            this.gdcTemplateList.TabIndex = 1;
            this.gdcTemplateList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Appearance.BandPanel.Options.UseTextOptions = true;
            this.advBandedGridView1.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advBandedGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9,
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn18,
            this.bandedGridColumn12,
            this.bandedGridColumn13,
            this.bandedGridColumn14,
            this.bandedGridColumn15,
            this.bandedGridColumn16,
            this.bandedGridColumn17});
            this.advBandedGridView1.GridControl = this.gdcTemplateList;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsBehavior.Editable = false;
            this.advBandedGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.advBandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.OptionsView.ShowIndicator = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridBand1.Caption = "采购05表";
            this.gridBand1.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.Width = 1455;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridBand2.Caption = "金额单位：万元";
            this.gridBand2.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand57,
            this.gridBand30,
            this.gridBand31,
            this.gridBand94,
            this.gridBand96,
            this.gridBand140,
            this.gridBand147,
            this.gridBand162,
            this.gridBand164});
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.Width = 1455;
            // 
            // gridBand57
            // 
            this.gridBand57.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand57.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand57.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand57.Caption = "采购项目";
            this.gridBand57.Columns.Add(this.bandedGridColumn1);
            this.gridBand57.Name = "gridBand57";
            this.gridBand57.OptionsBand.AllowMove = false;
            this.gridBand57.RowCount = 2;
            this.gridBand57.Width = 150;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.Caption = "采购项目";
            this.bandedGridColumn1.FieldName = "Item1";
            this.bandedGridColumn1.MinWidth = 150;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.ShowCaption = false;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 150;
            // 
            // gridBand30
            // 
            this.gridBand30.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand30.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand30.Caption = "行";
            this.gridBand30.Columns.Add(this.bandedGridColumn2);
            this.gridBand30.Name = "gridBand30";
            this.gridBand30.OptionsBand.AllowMove = false;
            this.gridBand30.RowCount = 2;
            this.gridBand30.Width = 40;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn2.Caption = "行";
            this.bandedGridColumn2.FieldName = "Line1";
            this.bandedGridColumn2.MinWidth = 40;
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.ShowCaption = false;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 40;
            // 
            // gridBand31
            // 
            this.gridBand31.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand31.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand31.Caption = "单位";
            this.gridBand31.Columns.Add(this.bandedGridColumn3);
            this.gridBand31.Name = "gridBand31";
            this.gridBand31.OptionsBand.AllowMove = false;
            this.gridBand31.RowCount = 2;
            this.gridBand31.Width = 50;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn3.Caption = "单位";
            this.bandedGridColumn3.FieldName = "Unit1";
            this.bandedGridColumn3.MinWidth = 50;
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.ShowCaption = false;
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 50;
            // 
            // gridBand94
            // 
            this.gridBand94.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand94.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand94.Caption = "采购数量";
            this.gridBand94.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand98});
            this.gridBand94.Name = "gridBand94";
            this.gridBand94.OptionsBand.AllowMove = false;
            this.gridBand94.RowCount = 2;
            this.gridBand94.Width = 80;
            // 
            // gridBand98
            // 
            this.gridBand98.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand98.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand98.Caption = "1";
            this.gridBand98.Columns.Add(this.bandedGridColumn4);
            this.gridBand98.Name = "gridBand98";
            this.gridBand98.OptionsBand.AllowMove = false;
            this.gridBand98.Width = 80;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn4.Caption = "1";
            this.bandedGridColumn4.FieldName = "cgsl1";
            this.bandedGridColumn4.MinWidth = 80;
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 80;
            // 
            // gridBand96
            // 
            this.gridBand96.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand96.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand96.Caption = "采购金额";
            this.gridBand96.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand99});
            this.gridBand96.Name = "gridBand96";
            this.gridBand96.OptionsBand.AllowMove = false;
            this.gridBand96.RowCount = 2;
            this.gridBand96.Width = 80;
            // 
            // gridBand99
            // 
            this.gridBand99.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand99.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand99.Caption = "2";
            this.gridBand99.Columns.Add(this.bandedGridColumn5);
            this.gridBand99.Name = "gridBand99";
            this.gridBand99.OptionsBand.AllowMove = false;
            this.gridBand99.Width = 80;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn5.Caption = "2";
            this.bandedGridColumn5.FieldName = "cgje1";
            this.bandedGridColumn5.MinWidth = 80;
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 80;
            // 
            // gridBand140
            // 
            this.gridBand140.Caption = "按组织机构划分";
            this.gridBand140.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand141,
            this.gridBand143,
            this.gridBand145});
            this.gridBand140.Name = "gridBand140";
            this.gridBand140.OptionsBand.AllowMove = false;
            this.gridBand140.Width = 243;
            // 
            // gridBand141
            // 
            this.gridBand141.Caption = "集中采购";
            this.gridBand141.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand142});
            this.gridBand141.Name = "gridBand141";
            this.gridBand141.OptionsBand.AllowMove = false;
            this.gridBand141.Width = 80;
            // 
            // gridBand142
            // 
            this.gridBand142.Caption = "3";
            this.gridBand142.Columns.Add(this.bandedGridColumn6);
            this.gridBand142.Name = "gridBand142";
            this.gridBand142.OptionsBand.AllowMove = false;
            this.gridBand142.Width = 80;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "3";
            this.bandedGridColumn6.FieldName = "集中采购";
            this.bandedGridColumn6.MinWidth = 80;
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            // 
            // gridBand143
            // 
            this.gridBand143.Caption = "部门集中采购";
            this.gridBand143.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand144});
            this.gridBand143.Name = "gridBand143";
            this.gridBand143.OptionsBand.AllowMove = false;
            this.gridBand143.Width = 83;
            // 
            // gridBand144
            // 
            this.gridBand144.Caption = "4";
            this.gridBand144.Columns.Add(this.bandedGridColumn7);
            this.gridBand144.Name = "gridBand144";
            this.gridBand144.OptionsBand.AllowMove = false;
            this.gridBand144.Width = 83;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "4";
            this.bandedGridColumn7.FieldName = "部门集中采购";
            this.bandedGridColumn7.MinWidth = 80;
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 83;
            // 
            // gridBand145
            // 
            this.gridBand145.Caption = "分散采购";
            this.gridBand145.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand146});
            this.gridBand145.Name = "gridBand145";
            this.gridBand145.OptionsBand.AllowMove = false;
            this.gridBand145.Width = 80;
            // 
            // gridBand146
            // 
            this.gridBand146.Caption = "5";
            this.gridBand146.Columns.Add(this.bandedGridColumn8);
            this.gridBand146.Name = "gridBand146";
            this.gridBand146.OptionsBand.AllowMove = false;
            this.gridBand146.Width = 80;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "5";
            this.bandedGridColumn8.FieldName = "分散采购";
            this.bandedGridColumn8.MinWidth = 80;
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            // 
            // gridBand147
            // 
            this.gridBand147.Caption = "按采购方式划分";
            this.gridBand147.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand148,
            this.gridBand150,
            this.gridBand152,
            this.gridBand166,
            this.gridBand154,
            this.gridBand156,
            this.gridBand158,
            this.gridBand160});
            this.gridBand147.Name = "gridBand147";
            this.gridBand147.OptionsBand.AllowMove = false;
            this.gridBand147.Width = 652;
            // 
            // gridBand148
            // 
            this.gridBand148.Caption = "公开招标";
            this.gridBand148.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand149});
            this.gridBand148.Name = "gridBand148";
            this.gridBand148.OptionsBand.AllowMove = false;
            this.gridBand148.Width = 80;
            // 
            // gridBand149
            // 
            this.gridBand149.Caption = "6";
            this.gridBand149.Columns.Add(this.bandedGridColumn9);
            this.gridBand149.Name = "gridBand149";
            this.gridBand149.OptionsBand.AllowMove = false;
            this.gridBand149.Width = 80;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.Caption = "6";
            this.bandedGridColumn9.FieldName = "公开招标";
            this.bandedGridColumn9.MinWidth = 80;
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Visible = true;
            // 
            // gridBand150
            // 
            this.gridBand150.Caption = "邀请招标";
            this.gridBand150.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand151});
            this.gridBand150.Name = "gridBand150";
            this.gridBand150.OptionsBand.AllowMove = false;
            this.gridBand150.Width = 80;
            // 
            // gridBand151
            // 
            this.gridBand151.Caption = "7";
            this.gridBand151.Columns.Add(this.bandedGridColumn10);
            this.gridBand151.Name = "gridBand151";
            this.gridBand151.OptionsBand.AllowMove = false;
            this.gridBand151.Width = 80;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.Caption = "7";
            this.bandedGridColumn10.FieldName = "邀请招标";
            this.bandedGridColumn10.MinWidth = 80;
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.Visible = true;
            // 
            // gridBand152
            // 
            this.gridBand152.Caption = "竞争性谈判";
            this.gridBand152.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand153});
            this.gridBand152.Name = "gridBand152";
            this.gridBand152.OptionsBand.AllowMove = false;
            this.gridBand152.Width = 80;
            // 
            // gridBand153
            // 
            this.gridBand153.Caption = "8";
            this.gridBand153.Columns.Add(this.bandedGridColumn11);
            this.gridBand153.Name = "gridBand153";
            this.gridBand153.OptionsBand.AllowMove = false;
            this.gridBand153.Width = 80;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.Caption = "8";
            this.bandedGridColumn11.FieldName = "竞争性谈判";
            this.bandedGridColumn11.MinWidth = 80;
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.Visible = true;
            // 
            // gridBand166
            // 
            this.gridBand166.Caption = "竞争性磋商";
            this.gridBand166.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand167});
            this.gridBand166.Name = "gridBand166";
            this.gridBand166.OptionsBand.AllowMove = false;
            this.gridBand166.Width = 80;
            // 
            // gridBand167
            // 
            this.gridBand167.Caption = "9";
            this.gridBand167.Columns.Add(this.bandedGridColumn18);
            this.gridBand167.Name = "gridBand167";
            this.gridBand167.OptionsBand.AllowMove = false;
            this.gridBand167.Width = 80;
            // 
            // bandedGridColumn18
            // 
            this.bandedGridColumn18.Caption = "9";
            this.bandedGridColumn18.FieldName = "竞争性磋商";
            this.bandedGridColumn18.MinWidth = 80;
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.Visible = true;
            // 
            // gridBand154
            // 
            this.gridBand154.Caption = "单一来源采购";
            this.gridBand154.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand155});
            this.gridBand154.Name = "gridBand154";
            this.gridBand154.OptionsBand.AllowMove = false;
            this.gridBand154.Width = 92;
            // 
            // gridBand155
            // 
            this.gridBand155.Caption = "10";
            this.gridBand155.Columns.Add(this.bandedGridColumn12);
            this.gridBand155.Name = "gridBand155";
            this.gridBand155.OptionsBand.AllowMove = false;
            this.gridBand155.Width = 92;
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.Caption = "10";
            this.bandedGridColumn12.FieldName = "单一来源采购";
            this.bandedGridColumn12.MinWidth = 80;
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.Visible = true;
            this.bandedGridColumn12.Width = 92;
            // 
            // gridBand156
            // 
            this.gridBand156.Caption = "询价";
            this.gridBand156.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand157});
            this.gridBand156.Name = "gridBand156";
            this.gridBand156.OptionsBand.AllowMove = false;
            this.gridBand156.Width = 80;
            // 
            // gridBand157
            // 
            this.gridBand157.Caption = "11";
            this.gridBand157.Columns.Add(this.bandedGridColumn13);
            this.gridBand157.Name = "gridBand157";
            this.gridBand157.OptionsBand.AllowMove = false;
            this.gridBand157.Width = 80;
            // 
            // bandedGridColumn13
            // 
            this.bandedGridColumn13.Caption = "11";
            this.bandedGridColumn13.FieldName = "询价";
            this.bandedGridColumn13.MinWidth = 80;
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            this.bandedGridColumn13.Visible = true;
            // 
            // gridBand158
            // 
            this.gridBand158.Caption = "协议供货";
            this.gridBand158.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand159});
            this.gridBand158.Name = "gridBand158";
            this.gridBand158.OptionsBand.AllowMove = false;
            this.gridBand158.Width = 80;
            // 
            // gridBand159
            // 
            this.gridBand159.Caption = "12";
            this.gridBand159.Columns.Add(this.bandedGridColumn14);
            this.gridBand159.Name = "gridBand159";
            this.gridBand159.OptionsBand.AllowMove = false;
            this.gridBand159.Width = 80;
            // 
            // bandedGridColumn14
            // 
            this.bandedGridColumn14.Caption = "12";
            this.bandedGridColumn14.FieldName = "协议供货";
            this.bandedGridColumn14.MinWidth = 80;
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.Visible = true;
            // 
            // gridBand160
            // 
            this.gridBand160.Caption = "定点采购";
            this.gridBand160.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand161});
            this.gridBand160.Name = "gridBand160";
            this.gridBand160.OptionsBand.AllowMove = false;
            this.gridBand160.Width = 80;
            // 
            // gridBand161
            // 
            this.gridBand161.Caption = "13";
            this.gridBand161.Columns.Add(this.bandedGridColumn15);
            this.gridBand161.Name = "gridBand161";
            this.gridBand161.OptionsBand.AllowMove = false;
            this.gridBand161.Width = 80;
            // 
            // bandedGridColumn15
            // 
            this.bandedGridColumn15.Caption = "13";
            this.bandedGridColumn15.FieldName = "定点采购";
            this.bandedGridColumn15.MinWidth = 80;
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.Visible = true;
            // 
            // gridBand162
            // 
            this.gridBand162.Caption = "国内";
            this.gridBand162.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand163});
            this.gridBand162.Name = "gridBand162";
            this.gridBand162.OptionsBand.AllowMove = false;
            this.gridBand162.RowCount = 2;
            this.gridBand162.Width = 80;
            // 
            // gridBand163
            // 
            this.gridBand163.Caption = "14";
            this.gridBand163.Columns.Add(this.bandedGridColumn16);
            this.gridBand163.Name = "gridBand163";
            this.gridBand163.OptionsBand.AllowMove = false;
            this.gridBand163.Width = 80;
            // 
            // bandedGridColumn16
            // 
            this.bandedGridColumn16.Caption = "14";
            this.bandedGridColumn16.FieldName = "国内";
            this.bandedGridColumn16.MinWidth = 80;
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.Visible = true;
            // 
            // gridBand164
            // 
            this.gridBand164.Caption = "进口";
            this.gridBand164.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand165});
            this.gridBand164.Name = "gridBand164";
            this.gridBand164.OptionsBand.AllowMove = false;
            this.gridBand164.RowCount = 2;
            this.gridBand164.Width = 80;
            // 
            // gridBand165
            // 
            this.gridBand165.Caption = "15";
            this.gridBand165.Columns.Add(this.bandedGridColumn17);
            this.gridBand165.Name = "gridBand165";
            this.gridBand165.OptionsBand.AllowMove = false;
            this.gridBand165.Width = 80;
            // 
            // bandedGridColumn17
            // 
            this.bandedGridColumn17.Caption = "15";
            this.bandedGridColumn17.FieldName = "进口";
            this.bandedGridColumn17.MinWidth = 80;
            this.bandedGridColumn17.Name = "bandedGridColumn17";
            this.bandedGridColumn17.Visible = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.panelControl1.Size = new System.Drawing.Size(873, 40);
            this.panelControl1.TabIndex = 8;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(20, 9);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // gridBand107
            // 
            this.gridBand107.Caption = "采购项目";
            this.gridBand107.Name = "gridBand107";
            this.gridBand107.Width = 150;
            // 
            // gridBand108
            // 
            this.gridBand108.Caption = "行";
            this.gridBand108.Name = "gridBand108";
            this.gridBand108.Width = 40;
            // 
            // gridBand109
            // 
            this.gridBand109.Caption = "单位";
            this.gridBand109.Name = "gridBand109";
            this.gridBand109.Width = 50;
            // 
            // gridBand110
            // 
            this.gridBand110.Caption = "采购数量";
            this.gridBand110.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand111});
            this.gridBand110.Name = "gridBand110";
            this.gridBand110.Width = 80;
            // 
            // gridBand111
            // 
            this.gridBand111.Caption = "3";
            this.gridBand111.Name = "gridBand111";
            this.gridBand111.Width = 80;
            // 
            // gridBand112
            // 
            this.gridBand112.Caption = "采购金额";
            this.gridBand112.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand113});
            this.gridBand112.Name = "gridBand112";
            this.gridBand112.Width = 80;
            // 
            // gridBand113
            // 
            this.gridBand113.Caption = "4";
            this.gridBand113.Name = "gridBand113";
            this.gridBand113.Width = 80;
            // 
            // gridBand5 .. gridBand70
            // 
            this.gridBand5.Name = "gridBand5";
            this.gridBand6.Name = "gridBand6";
            this.gridBand4.Name = "gridBand4";
            this.gridBand7.Name = "gridBand7";
            this.gridBand8.Name = "gridBand8";
            this.gridBand9.Name = "gridBand9";
            this.gridBand10.Name = "gridBand10";
            this.gridBand3.Name = "gridBand3";
            this.gridBand56.Name = "gridBand56";
            this.gridBand12.Name = "gridBand12";
            this.gridBand13.Name = "gridBand13";
            this.gridBand11.Name = "gridBand11";
            this.gridBand14.Name = "gridBand14";
            this.gridBand15.Name = "gridBand15";
            this.gridBand16.Name = "gridBand16";
            this.gridBand17.Name = "gridBand17";
            this.gridBand45.Name = "gridBand45";
            this.gridBand55.Name = "gridBand55";
            this.gridBand40.Name = "gridBand40";
            this.gridBand41.Name = "gridBand41";
            this.gridBand52.Name = "gridBand52";
            this.gridBand42.Name = "gridBand42";
            this.gridBand53.Name = "gridBand53";
            this.gridBand43.Name = "gridBand43";
            this.gridBand54.Name = "gridBand54";
            this.gridBand51.Name = "gridBand51";
            this.gridBand39.Name = "gridBand39";
            this.gridBand50.Name = "gridBand50";
            this.gridBand44.Name = "gridBand44";
            this.gridBand61.Name = "gridBand61";
            this.gridBand60.Name = "gridBand60";
            this.gridBand59.Name = "gridBand59";
            this.gridBand29.Name = "gridBand29";
            this.gridBand62.Name = "gridBand62";
            this.gridBand63.Name = "gridBand63";
            this.gridBand64.Name = "gridBand64";
            this.gridBand65.Name = "gridBand65";
            this.gridBand68.Name = "gridBand68";
            this.gridBand69.Name = "gridBand69";
            this.gridBand67.Name = "gridBand67";
            this.gridBand66.Name = "gridBand66";
            this.gridBand28.Name = "gridBand28";
            this.gridBand27.Name = "gridBand27";
            this.gridBand19.Name = "gridBand19";
            this.gridBand20.Name = "gridBand20";
            this.gridBand18.Name = "gridBand18";
            this.gridBand21.Name = "gridBand21";
            this.gridBand22.Name = "gridBand22";
            this.gridBand23.Name = "gridBand23";
            this.gridBand24.Name = "gridBand24";
            this.gridBand26.Name = "gridBand26";
            this.gridBand25.Name = "gridBand25";
            this.gridBand38.Name = "gridBand38";
            this.gridBand49.Name = "gridBand49";
            this.gridBand97.Name = "gridBand97";
            this.gridBand95.Name = "gridBand95";
            this.gridBand58.Name = "gridBand58";
            this.gridBand77.Name = "gridBand77";
            this.gridBand78.Name = "gridBand78";
            this.gridBand79.Name = "gridBand79";
            this.gridBand80.Name = "gridBand80";
            this.gridBand81.Name = "gridBand81";
            this.gridBand82.Name = "gridBand82";
            this.gridBand83.Name = "gridBand83";
            this.gridBand84.Name = "gridBand84";
            this.gridBand85.Name = "gridBand85";
            this.gridBand86.Name = "gridBand86";
            this.gridBand87.Name = "gridBand87";
            this.gridBand88.Name = "gridBand88";
            this.gridBand89.Name = "gridBand89";
            this.gridBand90.Name = "gridBand90";
            this.gridBand91.Name = "gridBand91";
            this.gridBand92.Name = "gridBand92";
            this.gridBand93.Name = "gridBand93";
            this.gridBand33.Name = "gridBand33";
            this.gridBand46.Name = "gridBand46";
            this.gridBand32.Name = "gridBand32";
            this.gridBand34.Name = "gridBand34";
            this.gridBand35.Name = "gridBand35";
            this.gridBand47.Name = "gridBand47";
            this.gridBand48.Name = "gridBand48";
            this.gridBand76.Name = "gridBand76";
            this.gridBand75.Name = "gridBand75";
            this.gridBand37.Name = "gridBand37";
            this.gridBand36.Name = "gridBand36";
            this.gridBand74.Name = "gridBand74";
            this.gridBand73.Name = "gridBand73";
            this.gridBand72.Name = "gridBand72";
            this.gridBand71.Name = "gridBand71";
            this.gridBand70.Name = "gridBand70";
            // 
            // gridBand100
            // 
            this.gridBand100.Caption = "采购项目";
            this.gridBand100.Name = "gridBand100";
            // 
            // gridBand101
            // 
            this.gridBand101.Caption = "行";
            this.gridBand101.Name = "gridBand101";
            // 
            // gridBand102
            // 
            this.gridBand102.Caption = "单位";
            this.gridBand102.Name = "gridBand102";
            // 
            // gridBand103
            // 
            this.gridBand103.Caption = "采购数量";
            this.gridBand103.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand104});
            this.gridBand103.Name = "gridBand103";
            // 
            // gridBand104
            // 
            this.gridBand104.Caption = "3";
            this.gridBand104.Name = "gridBand104";
            // 
            // gridBand105
            // 
            this.gridBand105.Caption = "采购金额";
            this.gridBand105.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand106});
            this.gridBand105.Name = "gridBand105";
            // 
            // gridBand106
            // 
            this.gridBand106.Caption = "4";
            this.gridBand106.Name = "gridBand106";
            // 
            // gridBand114
            // 
            this.gridBand114.Caption = "按组织形式划分";
            this.gridBand114.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand115,
            this.gridBand117,
            this.gridBand119});
            this.gridBand114.Name = "gridBand114";
            this.gridBand114.Width = 210;
            // 
            // gridBand115
            // 
            this.gridBand115.Caption = "集中采购";
            this.gridBand115.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand116});
            this.gridBand115.Name = "gridBand115";
            // 
            // gridBand116
            // 
            this.gridBand116.Caption = "3";
            this.gridBand116.Name = "gridBand116";
            // 
            // gridBand117
            // 
            this.gridBand117.Caption = "部门集中采购";
            this.gridBand117.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand118});
            this.gridBand117.Name = "gridBand117";
            // 
            // gridBand118
            // 
            this.gridBand118.Caption = "4";
            this.gridBand118.Name = "gridBand118";
            // 
            // gridBand119
            // 
            this.gridBand119.Caption = "分散采购";
            this.gridBand119.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand120});
            this.gridBand119.Name = "gridBand119";
            // 
            // gridBand120
            // 
            this.gridBand120.Caption = "5";
            this.gridBand120.Name = "gridBand120";
            // 
            // gridBand121
            // 
            this.gridBand121.Caption = "按采购方式划分";
            this.gridBand121.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand122,
            this.gridBand124,
            this.gridBand126,
            this.gridBand128,
            this.gridBand130,
            this.gridBand132,
            this.gridBand134});
            this.gridBand121.Name = "gridBand121";
            this.gridBand121.Width = 490;
            // 
            // gridBand122
            // 
            this.gridBand122.Caption = "公开招标";
            this.gridBand122.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand123});
            this.gridBand122.Name = "gridBand122";
            // 
            // gridBand123
            // 
            this.gridBand123.Caption = "6";
            this.gridBand123.Name = "gridBand123";
            // 
            // gridBand124
            // 
            this.gridBand124.Caption = "邀请招标";
            this.gridBand124.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand125});
            this.gridBand124.Name = "gridBand124";
            // 
            // gridBand125
            // 
            this.gridBand125.Caption = "7";
            this.gridBand125.Name = "gridBand125";
            // 
            // gridBand126
            // 
            this.gridBand126.Caption = "竞争性谈判";
            this.gridBand126.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand127});
            this.gridBand126.Name = "gridBand126";
            // 
            // gridBand127
            // 
            this.gridBand127.Caption = "8";
            this.gridBand127.Name = "gridBand127";
            // 
            // gridBand128
            // 
            this.gridBand128.Caption = "单一来源采购";
            this.gridBand128.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand129});
            this.gridBand128.Name = "gridBand128";
            // 
            // gridBand129
            // 
            this.gridBand129.Caption = "9";
            this.gridBand129.Name = "gridBand129";
            // 
            // gridBand130
            // 
            this.gridBand130.Caption = "询价";
            this.gridBand130.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand131});
            this.gridBand130.Name = "gridBand130";
            // 
            // gridBand131
            // 
            this.gridBand131.Caption = "10";
            this.gridBand131.Name = "gridBand131";
            // 
            // gridBand132
            // 
            this.gridBand132.Caption = "协议供货";
            this.gridBand132.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand133});
            this.gridBand132.Name = "gridBand132";
            // 
            // gridBand133
            // 
            this.gridBand133.Caption = "11";
            this.gridBand133.Name = "gridBand133";
            // 
            // gridBand134
            // 
            this.gridBand134.Caption = "定点采购";
            this.gridBand134.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand135});
            this.gridBand134.Name = "gridBand134";
            // 
            // gridBand135
            // 
            this.gridBand135.Caption = "12";
            this.gridBand135.Name = "gridBand135";
            // 
            // gridBand136
            // 
            this.gridBand136.Caption = "国内";
            this.gridBand136.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand137});
            this.gridBand136.Name = "gridBand136";
            this.gridBand136.RowCount = 2;
            // 
            // gridBand137
            // 
            this.gridBand137.Caption = "13";
            this.gridBand137.Name = "gridBand137";
            // 
            // gridBand138
            // 
            this.gridBand138.Caption = "进口";
            this.gridBand138.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand139});
            this.gridBand138.Name = "gridBand138";
            this.gridBand138.RowCount = 2;
            // 
            // gridBand139
            // 
            this.gridBand139.Caption = "14";
            this.gridBand139.Name = "gridBand139";
            // 
            // CtrlReport25
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcPurSearchCondition);
            this.Name = "CtrlReport25";
            this.Size = new System.Drawing.Size(877, 529);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurSearchCondition)).EndInit();
            this.gpcPurSearchCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcTemplateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gpcPurSearchCondition;
        private DevExpress.XtraGrid.GridControl gdcTemplateList;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand57;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand30;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand31;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand94;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand96;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand56;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand45;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand55;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand40;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand41;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand52;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand42;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand53;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand43;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand54;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand51;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand39;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand50;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand44;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand61;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand60;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand59;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand29;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand62;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand63;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand64;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand65;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand68;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand69;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand67;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand66;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand27;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand23;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand24;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand26;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand38;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand49;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand97;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand95;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand58;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand77;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand78;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand79;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand80;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand81;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand84;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand85;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand86;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand87;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand88;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand89;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand90;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand91;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand92;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand93;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand33;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand46;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand32;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand34;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand47;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand35;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand48;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand76;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand75;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand37;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand36;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand74;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand73;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand72;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand71;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand70;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand98;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand99;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand100;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand101;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand102;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand103;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand104;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand105;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand106;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand107;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand108;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand109;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand110;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand111;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand112;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand113;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand114;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand115;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand116;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand117;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand118;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand119;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand120;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand121;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand122;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand123;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand124;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand125;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand126;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand127;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand128;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand129;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand130;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand131;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand132;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand133;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand134;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand135;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand136;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand137;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand138;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand139;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand140;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand141;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand142;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand143;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand144;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand145;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand146;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand147;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand148;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand149;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand150;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand151;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand152;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand153;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand154;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand155;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand156;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand157;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand158;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand159;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand160;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand161;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand162;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand163;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand164;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand165;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand166;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand167;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
    }
}
