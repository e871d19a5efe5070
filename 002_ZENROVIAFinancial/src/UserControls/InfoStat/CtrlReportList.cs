/*
 * Shows a two-pane report browser: a tree of report entries on the left and, on the right, the
 * report control for the entry the user clicks. Each constructor stores the viewing context (role,
 * type, year, period, and for some constructors level, execType, unitCode and code) and fills the
 * header labels. It then either reshapes the tree through SetReportList or, for the entry-form
 * view, replaces it with GenerateTreeList. A click on a node passes the node's index string and
 * title to LoadReport. LoadReport picks a control class by year band, by which of level, unitCode
 * and code are present, and by the index, then docks the result in the right panel. The context
 * fields are assigned only in the constructors, so every report opened from one instance gets the
 * same context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ZENROVIA.Comm;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.Progress;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.UserControls.InfoStat.PlanExecReport;

namespace ZENROVIA.Financial.UserControls.InfoStat
{
     /// <summary>
     /// Kept out of the toolbox; instances are built in code. Every constructor calls
     /// InitializeComponent before touching labels or nodes, because the designer code creates them
     /// and builds the default statistics tree that SetReportList indexes into for years up to
     /// 2014.
     /// </summary>
     [ToolboxItem(false)]
    public class CtrlReportList : UserControl
    {
        /// <summary>
        /// Report type. SetReportList and the entry-form constructor map 0 to 月报, 1 to 季报 and 3 to
        /// 年报. For any other value they leave the type and period labels at their designer text and
        /// skip the type-specific hiding of the reserved-share entry. The value is passed unchanged
        /// to every report control LoadReport builds.
        /// </summary>
        private int type;
        /// <summary>
        /// Report year. It decides the tree: SetReportList rebuilds it only above 2014. It decides
        /// the reserved-share entry index in GenerateTreeList: 107 below 2015, 108 otherwise. It
        /// also decides the control family in LoadReport, whose bands are below 2015, exactly 2015,
        /// exactly 2016, and everything else.
        /// </summary>
        private int year;
        /// <summary>
        /// Period within the year: a month for type 0 and a quarter for type 1, shown as 第n月 or
        /// 第n季度. For years from 2016, 0 makes SetReportList load the 2015 tree. For example, year
        /// 2017 with period 0 loads ReportList2015, and with period 4 loads ReportList2016.
        /// </summary>
        private int period;

        
         /// <summary>
         /// 执行类型层级编码
         /// </summary>
        private string level = "";

        /// <summary>
        /// 角色
        /// </summary>
        private int role = -1;

        /// <summary>
        /// 预算类型
        /// </summary>
        private string execType = "";
        /// <summary>
        /// Split view: Panel1 holds the report tree and Panel2 the control that LoadReport builds.
        /// LoadReport clears Panel2 before adding, so it holds at most one report at a time.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl spcReportList;
        /// <summary>
        /// Report tree. Each node carries a display title in column 0 and an index string in column
        /// 1. Depending on constructor and year, the nodes come from the designer, ReportList2015,
        /// ReportList2016 or GenerateTreeList, and only the index decides which control opens.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tlReportList;
        /// <summary>
        /// Title column, the only one made visible. tlReportList_MouseClick reads it as
        /// GetValue(0), and LoadReport assigns it to the report control's Text.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        /// <summary>
        /// Index column, not made visible. tlReportList_MouseClick reads it as GetValue(1).
        /// LoadReport switches on it and stores it in the report control's Tag to detect a repeated
        /// click on the same entry.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIndex;

        /// <summary>
        /// Organisation level code (机构层级编码). Only the nine-argument constructor sets it; otherwise
        /// it is null. LoadReport reads it only in the branch where level and unitCode are also
        /// present. There it is always passed to the table controls just before execType.
        /// </summary>
        private string code = null;

        /// <summary>
        /// Operation kind from the five-argument constructor, coded as its parameter documents (0
        /// to 3). The other constructors leave it at -1.
        /// </summary>
        private int operation = -1;

        /// <summary>
        /// Unit whose reports are viewed. It is null unless the eight- or nine-argument constructor
        /// supplies it. When present, those constructors show the looked-up unit's name, and
        /// LoadReport passes it as the first argument to the table controls in its unit branches.
        /// </summary>
        private string unitCode = null;
        private DateTime?  startDate = null;
        private DateTime? endDate = null;

        /// <summary>
        /// Header strip docked at the top. It holds caption labels 1–4, value labels 5–8 beside
        /// them, and the return button at the right.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gpcPurPlanManage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Period value label. It is written as 第n月 or 第n季度 for types 0 and 1. For type 3 it is
        /// hidden together with its caption labelControl3, since annual reports show no period.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Year value label. The constructors write the year followed by 年, so 2016 is shown as
        /// 2016年.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Report type value label: 月报, 季报 or 年报, as mapped from type.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Unit name value label. It shows either the current purchase unit from SysParam or the
        /// unit looked up from unitCode.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Return button (返回). Its click handler disposes this whole control; the entry-form
        /// constructor hides it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnClose;

        /// <summary>
        /// Designer component container. Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 总体查看报表构造函数
        /// </summary>
        public CtrlReportList()
        {
            // Builds only the designer state: the default statistics tree with all nodes visible,
            // placeholder label texts, year 0 and role -1. Since year 0 is below 2015, a click
            // goes through LoadReport's pre-2015 band.
            InitializeComponent();
        }



        /// <summary>
        /// 采购科长登记审批
        /// </summary>
        /// <param name="role"></param>
        /// <param name="type"></param>
        /// <param name="year"></param>
        /// <param name="period"></param> 
        public CtrlReportList(int role, int type, int year, int period)
        {
            // Must come first. The fields stored below are read by SetReportList, which writes
            // labels and indexes into tree nodes that InitializeComponent creates.
            InitializeComponent();
            this.role = role;
            this.type = type;
            this.year = year;
            this.period = period;
            // This constructor takes no unit, so the header always names the current purchase unit
            // from SysParam.
            labelControl5.Text = SysParam.CurrentPurchaseUnit.UnitName;
            // level, execType, unitCode and code keep their defaults here. With execType empty,
            // SetReportList's annual-report test cannot match "zxqkfl001". So for type 3, the
            // reserved-share entry is hidden in every view built by this constructor.
            SetReportList();
        }
        /// <summary>
        /// 查看用户报表的方法
        /// </summary>
        /// <param name="level">执行类型层级编码</param>
        /// <param name="type"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        public CtrlReportList(string level, int role, int type, string execType, int year, int period, string unitCode, string unitName)
        {
            InitializeComponent();
            // Every context field is stored before the unit lookup and SetReportList, so the tree
            // shaping and all later clicks read the same values.
            this.level = level;
            this.role = role;
            this.type = type;
            this.execType = execType;
            this.year = year;
            this.period = period;
            this.unitCode = unitCode;
            PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
            // With no unit code, the header falls back to the current purchase unit. Otherwise the
            // unit is fetched by organisation code and its own name is shown.
            if (unitCode.IsNullOrDBNull())
            {
                labelControl5.Text = SysParam.CurrentPurchaseUnit.UnitName;
            }
            else
            {
                // The lookup has to find the unit: the next line reads UnitName from the returned
                // model without a check.
                PurchaseUnitModel model = purchaseUnitBll.SelectOneByOrgCode(unitCode);
                labelControl5.Text = model.UnitName;
            }
            
            // Runs last because the tree choice and node hiding depend on year, period, type and
            // execType, all stored above.
            SetReportList();
        }

        /// <summary>
        /// 查看基层用户报表的方法
        /// </summary>
        /// <param name="level">执行类型层级编码</param>
        /// <param name="type"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <param name="code">机构层级编码</param>
        public CtrlReportList(string level, int role, int type, string execType, int year, int period, string unitCode, string unitName, string code)
        {
            InitializeComponent();
            // The only addition over the eight-argument constructor is storing code. That lets
            // LoadReport reach its most specific branch, but only when level and unitCode are
            // present too.
            this.code = code;
            this.level = level;
            this.role = role;
            this.type = type;
            this.execType = execType;
            this.year = year;
            this.period = period;
            this.unitCode = unitCode;
            PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
            // Same unit-name rule as the eight-argument constructor: current purchase unit when no
            // code is given, otherwise the looked-up unit.
            if (unitCode.IsNullOrDBNull())
            {
                labelControl5.Text = SysParam.CurrentPurchaseUnit.UnitName;
            }
            else
            {
                PurchaseUnitModel model = purchaseUnitBll.SelectOneByOrgCode(unitCode);
                labelControl5.Text = model.UnitName;
            }

            // Shapes the tree exactly as the eight-argument constructor does; code plays no part
            // in SetReportList.
            SetReportList();
        }



        /// <summary>
        /// 查看基层用户报表的方法
        /// </summary>
        /// <param name="type"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <param name="operation">用于判断操作类型（预算下达：0，计划下达：1，确认填报：2，执行跟踪：3）</param>
        public CtrlReportList(int type, int year, int period, int operation,bool useDefaultTree)
        {
            InitializeComponent();
            // With the return button hidden, the header of this instance offers no way to close
            // it.
            this.btnClose.Visible = false;
            this.type = type;
            this.year = year;
            this.period = period;
            this.operation = operation;
            labelControl5.Text = SysParam.CurrentPurchaseUnit.UnitName;
            // This constructor never calls SetReportList, so it writes the year, type and period
            // labels itself. The unit shown is always the current purchase unit.
            labelControl7.Text = year + "年";

            // Same label mapping as SetReportList, but no node is hidden here. When useDefaultTree
            // is true, the designer tree is shown complete, including every group and the
            // reserved-share entry.
            if (type == 0)
            {
                labelControl6.Text = "月报";
                labelControl8.Text = "第" + period + "月";
            }
            else if (type == 1)
            {
                labelControl6.Text = "季报";
                labelControl8.Text = "第" + period + "季度";
            }
            else if (type == 3)
            {
                // Annual reports have no period, so the period caption and value are both hidden.
                labelControl6.Text = "年报";

                labelControl3.Hide();
                labelControl8.Hide();
            }
            // If useDefaultTree is true, the designer statistics tree is kept; if false, it is
            // replaced by the data-entry tree. Either way, level, execType and unitCode stay at
            // their defaults, role stays -1, and LoadReport later uses its role-only constructors.
            if (!useDefaultTree)
            {
                // The year passed on decides whether the reserved-share entry form gets index 107
                // or 108.
                GenerateTreeList(year);
            }
        }
		
        /// <summary>
        /// 判断报表类型,加载报表树
        /// </summary>
        private void SetReportList()
        {
      // Years up to 2014 keep the tree InitializeComponent built. The node indexes used further
      // down differ between that tree and the rebuilt ones.
      if (year > 2014)
            {
                // Picks the tree list. 2015 always uses ReportList2015. 2016 and any later year
                // use ReportList2015 when period is 0 and ReportList2016 otherwise. For example,
                // year 2016 with period 0 gives the 2015 list with "01" for the funds table. Year
                // 2016 with period 5 gives the 2016 list with "012016" and the three extra 2016
                // entries.
                switch (year)
                {
                    // 2015 ignores period: every report type gets the 2015 list.
                    case 2015:
                        ReportList2015();
                        break;
                    case 2016:
                        if (period == 0)
                            //年报
                            ReportList2015();
                        else
                            //月报
                            ReportList2016();
                        break;
                    // Every year after 2016 falls here and follows the same period rule as 2016.
                    default:
                        if (period == 0)
                            //年报
                            ReportList2015();
                        else
                            //月报
                            ReportList2016();
                        break;
                }
            }
            //设置查询条件
            labelControl7.Text = year + "年";
            if (type == 0)
            {
                labelControl6.Text = "月报";
                labelControl8.Text = "第" + period + "月";
                // Child indexes of the root depend on which tree is loaded. The designer tree,
                // used when year < 2015, has no PPP node, so "向中小型企业预留份额情况表" ("0") sits at index
                // 9. ReportList2015 and ReportList2016 insert "34" before "7", which pushes "0" to
                // index 10.
                if (year < 2015)  tlReportList.Nodes[0].Nodes[9].Visible = false;
                else tlReportList.Nodes[0].Nodes[10].Visible = false;
            }
            else if (type == 1)
            {
                // Quarterly reports: the same reserved-share hiding as monthly ones, with the
                // period shown as a quarter.
                labelControl6.Text = "季报";
                labelControl8.Text = "第" + period + "季度";
                if (year < 2015) tlReportList.Nodes[0].Nodes[9].Visible = false;
                else tlReportList.Nodes[0].Nodes[10].Visible = false;
            }
            else if (type == 3)
            {
                // Annual reports show no period. Whether the reserved-share entry stays depends on
                // the unit grade and execType below.
                labelControl6.Text = "年报";

                labelControl3.Hide();
                labelControl8.Hide();
                // The entry stays only for a current unit with OrgGrade "1" viewing execType
                // "zxqkfl001"; any other combination hides it. The inner if has no braces, so its
                // else pairs with the year test, and both index choices sit under this condition.
                if (!SysParam.CurrentPurchaseUnit.OrgGrade.Equals("1") || !execType.Equals("zxqkfl001"))
                    if (year < 2015) tlReportList.Nodes[0].Nodes[9].Visible = false; else tlReportList.Nodes[0].Nodes[10].Visible = false;
            }

            // Hides root children 1–8 for every type. In the designer tree these are "2", "3",
            // "4", "5", "6", "7", "8" and "9". In the rebuilt trees they are "2", "3", "4", "5",
            // "6", "34", "7" and "8". With the lines below, the only root entries that can stay
            // visible are 一般信息统计 and the reserved-share entry.
            tlReportList.Nodes[0].Nodes[1].Visible = false;
            tlReportList.Nodes[0].Nodes[2].Visible = false;
            tlReportList.Nodes[0].Nodes[3].Visible = false;
            tlReportList.Nodes[0].Nodes[4].Visible = false;
            tlReportList.Nodes[0].Nodes[5].Visible = false;
            tlReportList.Nodes[0].Nodes[6].Visible = false;
            tlReportList.Nodes[0].Nodes[7].Visible = false;
            tlReportList.Nodes[0].Nodes[8].Visible = false;
            // Rebuilt trees need one more root index hidden, because "34" pushed "9" from index 8
            // to 9. Nodes[0].Nodes[0].Nodes[10] is the eleventh child of 一般信息统计. That is "10" in
            // both the 2015 and 2016 lists, because "31" sits between "05" and "06". The designer
            // tree has only ten children there, so this line must stay inside the year test.
            if (year>2014)
            {
                tlReportList.Nodes[0].Nodes[9].Visible = false;
                tlReportList.Nodes[0].Nodes[0].Nodes[10].Visible = false;
            }
            // Expands the root and all descendants so the tables under 一般信息统计 are listed straight
            // away; nodes hidden above stay hidden.
            tlReportList.Nodes[0].ExpandAll();
        }
      
        /// <summary>
        /// 2015年报表列表
        /// </summary>
        private void ReportList2015()
        {
            // Rebuilds the tree from scratch. The second AppendNode argument is the parent node's
            // id, and the ids used here count from 0 in append order. Root is 0; 一般信息统计 is 1 with
            // children 2–12; 公共预算信息统计 is 13 with 14–24; 政府性基金信息统计 is 25 with 26–36; root entries
            // are 37–44. Inserting a node before a group header shifts its id, so the parent
            // numbers 13 and 25 must change with it.
            tlReportList.ClearNodes();
            // Appends between BeginUnboundLoad and EndUnboundLoad are applied to the tree as one
            // update.
            tlReportList.BeginUnboundLoad();
            // Root node; -1 means it has no parent.
            tlReportList.AppendNode(new object[] { "信息统计", "0" }, -1);
            // Child index 0 of the root, the one group SetReportList leaves visible.
            tlReportList.AppendNode(new object[] { "一般信息统计", "1" }, 0);
            tlReportList.AppendNode(new object[] { "全国政府采购资金情况表", "01" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购组织形式和采购方式统计表", "02" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购主体统计表", "03" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购合同授予情况表", "04" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购重要品目统计表", "05" }, 1);
            // Service-project table, which the designer tree lacks. It sits between "05" and "06",
            // so "06"–"10" move down one place and "10" ends at child index 10, the position
            // SetReportList hides.
            tlReportList.AppendNode(new object[] { "政府采购服务项目统计表", "31" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(计算机)", "06" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(汽车)", "07" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(节能)", "08" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(环保)", "09" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(其他)", "10" }, 1);
            // Group header "2", root index 1. SetReportList hides it with its eleven children, and
            // LoadReport has no case for "2".
            tlReportList.AppendNode(new object[] { "公共预算信息统计", "2" }, 0);
            tlReportList.AppendNode(new object[] { "全国政府采购资金情况表（公共预算）", "11" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购组织形式和采购方式统计表（公共预算）", "12" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购主体统计表（公共预算）", "13" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购合同授予情况表（公共预算）", "14" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购重要品目统计表（公共预算）", "15" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购服务项目统计表（公共预算）", "32" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(计算机)（公共预算）", "16" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(汽车)（公共预算）", "17" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(节能)（公共预算）", "18" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(环保)（公共预算）", "19" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(其他)（公共预算）", "20" }, 13);
            // Group header "3" at id 25, root index 2. It is hidden by SetReportList in the same
            // way as "2".
            tlReportList.AppendNode(new object[] { "政府性基金信息统计", "3" }, 0);
            tlReportList.AppendNode(new object[] { "全国政府采购资金情况表（政府基金）", "21" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购组织形式和采购方式统计表（政府基金）", "22" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购主体统计表（政府基金）", "23" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购合同授予情况表（政府基金）", "24" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购重要品目统计表（政府基金）", "25" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购服务项目统计表（政府基金）", "33" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(计算机)（政府基金）", "26" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(汽车)（政府基金）", "27" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(节能)（政府基金）", "28" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(环保)（政府基金）", "29" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(其他)（政府基金）", "30" }, 25);
            // Root index 3, the first of the single tables. SetReportList hides root indexes up to
            // 9 here, so this entry and the ones after it up to "9" are not shown.
            tlReportList.AppendNode(new object[] { "政府采购供应商投诉情况统计表", "4" }, 0);
            tlReportList.AppendNode(new object[] { "政府采购专家库及信息发布统计表", "5" }, 0);
            tlReportList.AppendNode(new object[] { "政府采购当事人基本情况统计表", "6" }, 0);
            // Root index 6. SetReportList hides it, and LoadReport has no case for "34".
            tlReportList.AppendNode(new object[] { "PPP模式项目统计表", "34" }, 0);
	          tlReportList.AppendNode(new object[] { "集中采购机构项目执行情况表", "7" }, 0);
            tlReportList.AppendNode(new object[] { "集中采购机构批量集中采购执行情况表", "8" }, 0);
            tlReportList.AppendNode(new object[] { "集中采购机构协议供货、定点采购执行情况表", "9" }, 0);
            // Last root entry, index 10. LoadReport opens CtrlReport18 for "0" from 2015 on, and
            // CtrlReport17 before 2015. The type branch in SetReportList decides whether it stays
            // visible.
            tlReportList.AppendNode(new object[] { "向中小型企业预留份额情况表", "0" }, 0);

            // Ends the batch; the tree repaints once here.
            tlReportList.EndUnboundLoad();
        }

        /// <summary>
        /// 2016年报表列表
        /// </summary>
        private void ReportList2016()
        {
            // Same structure, ids and root positions as ReportList2015, so SetReportList's
            // index-based hiding applies unchanged. The differences are the funds table index and
            // three added tables.
            tlReportList.ClearNodes();
            tlReportList.BeginUnboundLoad();
            tlReportList.AppendNode(new object[] { "信息统计", "0" }, -1);
            tlReportList.AppendNode(new object[] { "一般信息统计", "1" }, 0);
            // "012016" replaces "01". LoadReport has cases for it only in the 2016 and later
            // bands, which are the only years that load this list.
            tlReportList.AppendNode(new object[] { "全国政府采购资金情况表", "012016" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购组织形式和采购方式统计表", "02" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购主体统计表", "03" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购合同授予情况表", "04" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购重要品目统计表", "05" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购服务项目统计表", "31" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(计算机)", "06" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(汽车)", "07" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(节能)", "08" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(环保)", "09" }, 1);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(其他)", "10" }, 1);
            // Group header id 13 as in the 2015 list; the children below still name 13 as parent.
            tlReportList.AppendNode(new object[] { "公共预算信息统计", "2" }, 0);
            tlReportList.AppendNode(new object[] { "全国政府采购资金情况表（公共预算）", "11" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购组织形式和采购方式统计表（公共预算）", "12" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购主体统计表（公共预算）", "13" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购合同授予情况表（公共预算）", "14" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购重要品目统计表（公共预算）", "15" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购服务项目统计表（公共预算）", "32" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(计算机)（公共预算）", "16" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(汽车)（公共预算）", "17" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(节能)（公共预算）", "18" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(环保)（公共预算）", "19" }, 13);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(其他)（公共预算）", "20" }, 13);
            tlReportList.AppendNode(new object[] { "政府性基金信息统计", "3" }, 0);
            tlReportList.AppendNode(new object[] { "全国政府采购资金情况表（政府基金）", "21" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购组织形式和采购方式统计表（政府基金）", "22" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购主体统计表（政府基金）", "23" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购合同授予情况表（政府基金）", "24" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购重要品目统计表（政府基金）", "25" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购服务项目统计表（政府基金）", "33" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(计算机)（政府基金）", "26" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(汽车)（政府基金）", "27" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(节能)（政府基金）", "28" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(环保)（政府基金）", "29" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购专项统计表(其他)（政府基金）", "30" }, 25);
            tlReportList.AppendNode(new object[] { "政府采购供应商投诉情况统计表", "4" }, 0);
            tlReportList.AppendNode(new object[] { "政府采购专家库及信息发布统计表", "5" }, 0);
            tlReportList.AppendNode(new object[] { "政府采购当事人基本情况统计表", "6" }, 0);
            // Same root index 6 as in the 2015 list, so "0" again lands at root index 10.
            tlReportList.AppendNode(new object[] { "PPP模式项目统计表", "34" }, 0);
            tlReportList.AppendNode(new object[] { "集中采购机构项目执行情况表", "7" }, 0);
            tlReportList.AppendNode(new object[] { "集中采购机构批量集中采购执行情况表", "8" }, 0);
            tlReportList.AppendNode(new object[] { "集中采购机构协议供货、定点采购执行情况表", "9" }, 0);
            tlReportList.AppendNode(new object[] { "向中小型企业预留份额情况表", "0" }, 0);
            // These are appended after every root entry, so they get ids 45–47 and become children
            // 11–13 of 一般信息统计 (parent id 1). This adds them without moving any index SetReportList
            // relies on. They open CtrlReport201611, CtrlReport201612 and CtrlReport201613.
            tlReportList.AppendNode(new object[] { "集中采购采购方式和实施形式统计表", "0112016" }, 1);
            tlReportList.AppendNode(new object[] { "集中采购品目统计表", "0122016" }, 1);
            tlReportList.AppendNode(new object[] { "协议定点采购统计表", "0132016" }, 1);
            
            tlReportList.EndUnboundLoad();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);           
        }




        /// <summary>
        /// 生成填报树
        /// </summary>
        /// <param name="year"></param>
        private void GenerateTreeList(int year)
        {
            // Replaces the statistics tree with a data-entry tree. Nodes are appended with a
            // parent node reference rather than an id. Unlike SetReportList, nothing is hidden
            // afterwards: entries are either added or left out.
            tlReportList.Nodes.Clear();
            TreeListNode rootNode = tlReportList.AppendNode(new string[] { "信息统计录入", "0" }, null);
            // Entry forms 101–103 are added only when the current unit's OrgGrade is not "1". A
            // grade-"1" unit gets at most the reserved-share form below.
            if (!SysParam.CurrentPurchaseUnit.OrgGrade.Equals("1"))
            {
                tlReportList.AppendNode(new string[] { "采购供应商投诉情况录入", "101" }, rootNode);
                tlReportList.AppendNode(new string[] { "采购专家库及信息发布录入", "102" }, rootNode);
                tlReportList.AppendNode(new string[] { "采购当事人基本情况录入", "103" }, rootNode);
            }

          

            // The reserved-share form appears only for annual reports (type 3) of a grade-"1"
            // unit. LoadReport maps 107 to CtrlRecordReport7 in every band, but has 108
            // (CtrlRecordReport8) only from 2015. The index therefore follows the same year split:
            // year 2014 gives 107, year 2016 gives 108.
            if (type == 3 && SysParam.CurrentPurchaseUnit.OrgGrade.Equals("1"))
            {
                if (year < 2015)  tlReportList.AppendNode(new string[] { "向中小企业预留份额情况表", "107" }, rootNode);
                else tlReportList.AppendNode(new string[] { "向中小企业预留份额情况表", "108" }, rootNode);
            }
            // Expands the root so the entry forms show at once.
            rootNode.ExpandAll();
        }


        /// <summary>
        /// 根据报表索引加载报表,年报有2015年，2016年版本
        /// </summary>
        /// <param name="pReportIndex">报表索引</param>
        /// <param name="pReportTitle">报表标题</param>
        private void LoadReport(string pReportIndex, string pReportTitle)
        {
            //判断当前panel是否已有子控件，当用户展开菜单窗体的树形结构的节点相应操作时
            if (spcReportList.Panel2.Controls.Count > 0)
            {
                // Within this class only LoadReport adds to Panel2, and it sets Tag before adding.
                // So the first child's Tag holds the index of the report now displayed.
                Control ctl = spcReportList.Panel2.Controls[0];
                // A repeat click on the displayed entry returns at once and keeps the report as it
                // is. Any other index empties the panel before a new control is chosen, so an
                // index with no case leaves the panel empty.
                if (ctl.Tag.Equals(pReportIndex))
                {
                    return;
                }
                else
                {
                    spcReportList.Panel2.Controls.Clear();
                }
            }
            //根据报表索引来显示相应报表
            Control c = null;

      // Four year bands choose the control family. Before 2015: CtrlReport01–17 and
      // CtrlRecordReport1–7. 2015: CtrlReport21–31, CtrlReport18 for "0", and CtrlRecordReport8
      // added. 2016: the funds table becomes CtrlReport201601, plus three 2016 tables. Later
      // years: also CtrlReport201702, CtrlReport201709 and CtrlReport201710.
      if (year < 2015)
            {
                // Each band tests the context in this order: no level gives role-only
                // constructors; level without unitCode adds level; unitCode without code adds
                // unitCode and level; all three adds code too. A code without unitCode, or a
                // unitCode without level, is ignored. Example: year 2015 with level and unitCode
                // but no code, clicking "12", builds CtrlReport22(unitCode, level, role, "12",
                // period, type, year, execType).
                if (level.IsNullOrDBNull())
                {
                    // The index comes from column 1 of the clicked node. A string matching no case
                    // falls through with c still null.
                    switch (pReportIndex)
                    {
                        // Each group of three indexes is one table in its general ("0x"),
                        // public-budget ("1x") and government-fund ("2x") form, as the tree titles
                        // show. One control class serves all three and receives pReportIndex to
                        // tell them apart.
                        case "01":
                        case "11":
                        case "21":
                            c = new CtrlReport01(role, pReportIndex, period, type, year, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            c = new CtrlReport02(role, pReportIndex, period, type, year, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport03(role, pReportIndex, period, type, year, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport04(role, pReportIndex, period, type, year, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport05(role, pReportIndex, period, type, year, execType);
                            break;
                        // From the 06–10 groups on, the constructors take year before type, the
                        // reverse of the 01–05 groups. Both are ints, so swapping them still
                        // compiles; keep the order when editing these calls.
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport06(role, pReportIndex, period, year, type, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport07(role, pReportIndex, period, year, type, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            c = new CtrlReport08(role, pReportIndex, period, year, type, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport09(role, pReportIndex, period, year, type, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport10(role, pReportIndex, period, year, type, execType);
                            break;
                        // Indexes "4" to "9" and "0" are the single root-level tables. Their
                        // controls get only type, year and period, never role, level, unitCode or
                        // execType.
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        // "0" is the reserved-share table; before 2015 it opens CtrlReport17.
                        case "0":
                            c = new CtrlReport17(type, year, period);
                            break;
                        // Indexes from 101 up are the entry forms listed by GenerateTreeList. Like
                        // the root tables they get only type, year and period, so every branch
                        // creates them the same way.
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                    }
                }
                else if (unitCode.IsNullOrDBNull())
                {
                    // Level present, unitCode missing: the table controls now take level ahead of
                    // role.
                    switch (pReportIndex)
                    {
                        // Same grouping of indexes as the role-only branch; only the constructor
                        // arguments differ.
                        case "01":
                        case "11":
                        case "21":
                            c = new CtrlReport01(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            c = new CtrlReport02(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport03(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport04(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport05(level, role, pReportIndex, period, type, year, execType);
                            break;
                        // Year still comes before type for the 06–10 groups, even with level
                        // prepended.
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport06(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport07(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            c = new CtrlReport08(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport09(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport10(level, role, pReportIndex, period, year, type, execType);
                            break;
                         // From here on this branch repeats the role-only branch, since these
                         // controls take no context beyond type, year and period.
                         case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        case "0":
                            c = new CtrlReport17(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                    }
                }
                else if (code.IsNullOrDBNull())
                {
                    // unitCode present but no code: unitCode is passed first, then level and role.
                    switch (pReportIndex)
                    {
                        case "01":
                        case "11":
                        case "21":
                            // Example: clicking "21" (funds table, government fund) builds
                            // CtrlReport01(unitCode, level, role, "21", period, type, year,
                            // execType).
                            c = new CtrlReport01(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            c = new CtrlReport02(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport03(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport04(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport05(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            // Argument order here is unitCode, level, role, index, period, year,
                            // type, execType.
                            c = new CtrlReport06(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport07(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            c = new CtrlReport08(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport09(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport10(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                         // The root tables and entry forms below take no unitCode even in this
                         // branch.
                         case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        case "0":
                            c = new CtrlReport17(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                    }
                }
                else
                {
                    // level, unitCode and code all present: the most specific constructors.
                    switch (pReportIndex)
                    {
                        case "01":
                        case "11":
                        case "21":
                            // code is inserted between year and execType for the 01–05 groups.
                            c = new CtrlReport01(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            c = new CtrlReport02(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport03(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport04(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport05(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            // For the 06–10 groups, code comes between type and execType.
                            c = new CtrlReport06(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport07(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            c = new CtrlReport08(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport09(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport10(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        // Root tables and entry forms are the same as in every other branch of
                        // this band.
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        case "0":
                            c = new CtrlReport17(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                    }
                }
            }
            else if (year == 2015)
            {
                // 2015 band. The same indexes open the 21–31 control family, with "31"–"33" and
                // 108 added.
                if (level.IsNullOrDBNull())
                {
                    // Same four-way test on level, unitCode and code as the pre-2015 band.
                    switch (pReportIndex)
                    {
                        case "01":
                        case "11":
                        case "21":
                            // CtrlReport21 replaces CtrlReport01 for the funds table in all three
                            // forms.
                            c = new CtrlReport21(role, pReportIndex, period, type, year, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            c = new CtrlReport22(role, pReportIndex, period, type, year, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport23(role, pReportIndex, period, type, year, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport24(role, pReportIndex, period, type, year, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport25(role, pReportIndex, period, type, year, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            // CtrlReport26 to CtrlReport30 keep the year-before-type order of
                            // their pre-2015 counterparts.
                            c = new CtrlReport26(role, pReportIndex, period, year, type, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport27(role, pReportIndex, period, year, type, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            c = new CtrlReport28(role, pReportIndex, period, year, type, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport29(role, pReportIndex, period, year, type, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport30(role, pReportIndex, period, year, type, execType);
                            break;
                        // The service-project tables "31", "32" and "33" (general, public budget,
                        // government fund) first get a case here. The pre-2015 band has none, and
                        // the designer tree has no such entries. CtrlReport31 takes year before
                        // type.
                        case "31":
                        case "32":
                        case "33":
                            c = new CtrlReport31(role, pReportIndex, period, year, type, execType);
                            break;
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        // From 2015, "0" opens CtrlReport18 instead of CtrlReport17.
                        case "0":
                            c = new CtrlReport18(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                        // 108 is the reserved-share entry form that GenerateTreeList creates for
                        // years from 2015.
                        case "108":
                            c = new CtrlRecordReport8(type, year, period);
                            break;
                    }
                }
                else if (unitCode.IsNullOrDBNull())
                {
                    // Level without unitCode: level is passed first to every table control,
                    // CtrlReport31 included.
                    switch (pReportIndex)
                    {
                        case "01":
                        case "11":
                        case "21":
                            // Example: clicking "11" builds CtrlReport21(level, role, "11",
                            // period, type, year, execType).
                            c = new CtrlReport21(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            c = new CtrlReport22(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport23(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport24(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport25(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport26(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport27(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            c = new CtrlReport28(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport29(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport30(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "31":
                        case "32":
                        case "33":
                            c = new CtrlReport31(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        // The reserved-share table uses CtrlReport18 in every 2015 branch.
                        case "0":
                            c = new CtrlReport18(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                        case "108":
                            c = new CtrlRecordReport8(type, year, period);
                            break;
                    }
                }
                else if (code.IsNullOrDBNull())
                {
                    // unitCode without code: unitCode, then level and role, are passed to the
                    // table controls.
                    switch (pReportIndex)
                    {
                        case "01":
                        case "11":
                        case "21":
                            // Argument order: unitCode, level, role, index, period, type, year,
                            // execType.
                            c = new CtrlReport21(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            c = new CtrlReport22(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport23(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport24(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport25(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport26(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport27(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            c = new CtrlReport28(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport29(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport30(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "31":
                        case "32":
                        case "33":
                            // CtrlReport31 keeps year before type here as well.
                            c = new CtrlReport31(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        case "0":
                            c = new CtrlReport18(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                        case "108":
                            c = new CtrlRecordReport8(type, year, period);
                            break;
                    }
                }
                else
                {
                    // All three context values present: code is added just before execType.
                    switch (pReportIndex)
                    {
                        case "01":
                        case "11":
                        case "21":
                            // Example: clicking "01" builds CtrlReport21(unitCode, level, role,
                            // "01", period, type, year, code, execType).
                            c = new CtrlReport21(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            c = new CtrlReport22(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport23(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport24(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport25(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport26(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport27(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            c = new CtrlReport28(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport29(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport30(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "31":
                        case "32":
                        case "33":
                            // For CtrlReport31, code follows type, as for the 06–10 groups.
                            c = new CtrlReport31(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        case "0":
                            c = new CtrlReport18(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                        case "108":
                            c = new CtrlRecordReport8(type, year, period);
                            break;
                    }
                }
            }
            else if (year == 2016)
            {

                // In 2016 the funds table is reached through "012016", "01", "11" and "21" in this
                // branch, as in the branches with a level, which route them to CtrlReport201601.
                if (level.IsNullOrDBNull())
                {
                    // Role-only branch. 2016 differs from 2015 only in the funds table and the
                    // three 2016 tables.
                    switch (pReportIndex)
                    {
                        case "012016":
                        case "01":
                        case "11":
                        case "21":
                            c = new CtrlReport201601(role, pReportIndex, period, type, year, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            // Tables from "02" onward keep their 2015 controls in 2016.
                            c = new CtrlReport22(role, pReportIndex, period, type, year, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport23(role, pReportIndex, period, type, year, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport24(role, pReportIndex, period, type, year, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport25(role, pReportIndex, period, type, year, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport26(role, pReportIndex, period, year, type, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport27(role, pReportIndex, period, year, type, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            c = new CtrlReport28(role, pReportIndex, period, year, type, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport29(role, pReportIndex, period, year, type, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport30(role, pReportIndex, period, year, type, execType);
                            break;
                        case "31":
                        case "32":
                        case "33":
                            c = new CtrlReport31(role, pReportIndex, period, year, type, execType);
                            break;
                        // These three tables are listed under 一般信息统计 only in ReportList2016, so
                        // they can be reached only with a nonzero period from 2016. Their
                        // constructors take type before year.
                        case "0112016":
                            c = new CtrlReport201611(role, pReportIndex, period, type, year, execType);
                            break;
                        case "0122016":
                            c = new CtrlReport201612(role, pReportIndex, period, type, year, execType);
                            break;
                        case "0132016":
                            c = new CtrlReport201613(role, pReportIndex, period, type, year, execType);
                            break;
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        // "0" still opens CtrlReport18.
                        case "0":
                            c = new CtrlReport18(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                        case "108":
                            c = new CtrlRecordReport8(type, year, period);
                            break;
                    }
                }
                else if (unitCode.IsNullOrDBNull())
                {
                    switch (pReportIndex)
                    {
                        // Case order inside a group has no effect; "01" being listed before
                        // "012016" here changes nothing.
                        case "01":
                        case "012016":
                        case "11":
                        case "21":
                            c = new CtrlReport201601(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            // Level is passed first, as in the 2015 level branch.
                            c = new CtrlReport22(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport23(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport24(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport25(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport26(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport27(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            c = new CtrlReport28(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport29(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport30(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "31":
                        case "32":
                        case "33":
                            // In this branch and its later twin, "31"–"33" and the three 2016
                            // tables are given level when one is set (the role-only constructors
                            // leave it empty, which reads by role); the 2016 tables have no
                            // level-only constructor and take an empty unit instead.
                            c = new CtrlReport31(string.IsNullOrEmpty(level) ? null : level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "0112016":
                            c = new CtrlReport201611(null, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "0122016":
                            c = new CtrlReport201612(null, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "0132016":
                            c = new CtrlReport201613(null, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        case "0":
                            // Root tables and entry forms are unchanged from 2015.
                            c = new CtrlReport18(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                        case "108":
                            c = new CtrlRecordReport8(type, year, period);
                            break;
                    }
                }
                else if (code.IsNullOrDBNull())
                {
                    // unitCode without code: the unit is passed first to every table control, the
                    // 2016 tables included.
                    switch (pReportIndex)
                    {
                        case "012016":
                        case "01":
                        case "11":
                        case "21":
                            // Example: clicking "012016" builds CtrlReport201601(unitCode, level,
                            // role, "012016", period, type, year, execType).
                            c = new CtrlReport201601(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            c = new CtrlReport22(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport23(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport24(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport25(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport26(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport27(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            c = new CtrlReport28(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport29(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport30(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "31":
                        case "32":
                        case "33":
                            c = new CtrlReport31(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "0112016":
                            // In the unit branches the 2016 tables receive the actual unitCode in
                            // their first argument.
                            c = new CtrlReport201611(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "0122016":
                            c = new CtrlReport201612(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "0132016":
                            c = new CtrlReport201613(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        case "0":
                            c = new CtrlReport18(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                        case "108":
                            c = new CtrlRecordReport8(type, year, period);
                            break;
                    }
                }
                else
                {
                    // All of level, unitCode and code present.
                    switch (pReportIndex)
                    {
                        case "012016":
                        case "01":
                        case "11":
                        case "21":
                            // code comes just before execType, after year.
                            c = new CtrlReport201601(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            c = new CtrlReport22(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport23(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport24(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport25(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport26(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport27(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            c = new CtrlReport28(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport29(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport30(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "31":
                        case "32":
                        case "33":
                            c = new CtrlReport31(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "0112016":
                            // The 2016 tables take code after year as well.
                            c = new CtrlReport201611(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "0122016":
                            c = new CtrlReport201612(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "0132016":
                            c = new CtrlReport201613(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        case "0":
                            c = new CtrlReport18(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                        case "108":
                            c = new CtrlRecordReport8(type, year, period);
                            break;
                    }
                }
            }
            else
            {
                // Every year after 2016 reaches this band. It keeps the 2016 mapping except for
                // three table groups.
                if (level.IsNullOrDBNull())
                {
                    // Role-only branch of the later-year band.
                    switch (pReportIndex)
                    {
                        case "012016":
                        case "01":
                        case "11":
                        case "21":
                            // The funds table keeps CtrlReport201601 after 2016.
                            c = new CtrlReport201601(role, pReportIndex, period, type, year, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            // The "02" group moves to CtrlReport201702, which takes period, type,
                            // year like the other 01–05 tables.
                            c = new CtrlReport201702(role, pReportIndex, period, type, year, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport23(role, pReportIndex, period, type, year, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport24(role, pReportIndex, period, type, year, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport25(role, pReportIndex, period, type, year, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport26(role, pReportIndex, period, year, type, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport27(role, pReportIndex, period, year, type, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            // The "08" group moves to CtrlReport201709, keeping the 06–10 order of
                            // year before type.
                            c = new CtrlReport201709(role, pReportIndex, period, year, type, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            // The "09" group moves to CtrlReport201710, with the same
                            // year-before-type order.
                            c = new CtrlReport201710(role, pReportIndex, period, year, type, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport30(role, pReportIndex, period, year, type, execType);
                            break;
                        case "31":
                        case "32":
                        case "33":
                            c = new CtrlReport31(role, pReportIndex, period, year, type, execType);
                            break;
                        // The 2016 tables are unchanged after 2016.
                        case "0112016":
                            c = new CtrlReport201611(role, pReportIndex, period, type, year, execType);
                            break;
                        case "0122016":
                            c = new CtrlReport201612(role, pReportIndex, period, type, year, execType);
                            break;
                        case "0132016":
                            c = new CtrlReport201613(role, pReportIndex, period, type, year, execType);
                            break;
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        case "0":
                            c = new CtrlReport18(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                        case "108":
                            c = new CtrlRecordReport8(type, year, period);
                            break;
                    }
                }
                else if (unitCode.IsNullOrDBNull())
                {
                    // Level without unitCode in the later-year band.
                    switch (pReportIndex)
                    {
                        case "01":
                        case "012016":
                        case "11":
                        case "21":
                            // Same funds table control as 2016, with level first.
                            c = new CtrlReport201601(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            // CtrlReport201702 with level first, type before year.
                            c = new CtrlReport201702(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport23(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport24(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport25(level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport26(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport27(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            // CtrlReport201709 with level first, year before type.
                            c = new CtrlReport201709(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport201710(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport30(level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "31":
                        case "32":
                        case "33":
                            c = new CtrlReport31(string.IsNullOrEmpty(level) ? null : level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "0112016":
                            c = new CtrlReport201611(null, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "0122016":
                            c = new CtrlReport201612(null, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "0132016":
                            c = new CtrlReport201613(null, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        case "0":
                            c = new CtrlReport18(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                        case "108":
                            c = new CtrlRecordReport8(type, year, period);
                            break;
                    }
                }
                else if (code.IsNullOrDBNull())
                {
                    // unitCode without code in the later-year band.
                    switch (pReportIndex)
                    {
                        case "012016":
                        case "01":
                        case "11":
                        case "21":
                            c = new CtrlReport201601(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            // CtrlReport201702 takes unitCode, level and role first, then the
                            // usual order.
                            c = new CtrlReport201702(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport23(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport24(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport25(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport26(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport27(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            // Example: clicking "28" builds CtrlReport201709(unitCode, level,
                            // role, "28", period, year, type, execType).
                            c = new CtrlReport201709(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport201710(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport30(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "31":
                        case "32":
                        case "33":
                            c = new CtrlReport31(unitCode, level, role, pReportIndex, period, year, type, execType);
                            break;
                        case "0112016":
                            // 2016 tables with the actual unitCode, as in the 2016 band.
                            c = new CtrlReport201611(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "0122016":
                            c = new CtrlReport201612(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "0132016":
                            c = new CtrlReport201613(unitCode, level, role, pReportIndex, period, type, year, execType);
                            break;
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        case "0":
                            c = new CtrlReport18(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                        case "108":
                            c = new CtrlRecordReport8(type, year, period);
                            break;
                    }
                }
                else
                {
                    // All three context values present in the later-year band.
                    switch (pReportIndex)
                    {
                        case "012016":
                        case "01":
                        case "11":
                        case "21":
                            c = new CtrlReport201601(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "02":
                        case "12":
                        case "22":
                            // code goes after year for CtrlReport201702.
                            c = new CtrlReport201702(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "03":
                        case "13":
                        case "23":
                            c = new CtrlReport23(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "04":
                        case "14":
                        case "24":
                            c = new CtrlReport24(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "05":
                        case "15":
                        case "25":
                            c = new CtrlReport25(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "06":
                        case "16":
                        case "26":
                            c = new CtrlReport26(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "07":
                        case "17":
                        case "27":
                            c = new CtrlReport27(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "08":
                        case "18":
                        case "28":
                            // code goes after type for CtrlReport201709 and CtrlReport201710.
                            c = new CtrlReport201709(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "09":
                        case "19":
                        case "29":
                            c = new CtrlReport201710(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "10":
                        case "20":
                        case "30":
                            c = new CtrlReport30(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "31":
                        case "32":
                        case "33":
                            c = new CtrlReport31(unitCode, level, role, pReportIndex, period, year, type, code, execType);
                            break;
                        case "0112016":
                            // The 2016 tables take code after year.
                            c = new CtrlReport201611(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "0122016":
                            c = new CtrlReport201612(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "0132016":
                            c = new CtrlReport201613(unitCode, level, role, pReportIndex, period, type, year, code, execType);
                            break;
                        case "4":
                            c = new CtrlReport11(type, year, period);
                            break;
                        case "5":
                            c = new CtrlReport12(type, year, period);
                            break;
                        case "6":
                            c = new CtrlReport13(type, year, period);
                            break;
                        case "7":
                            c = new CtrlReport14(type, year, period);
                            break;
                        case "8":
                            c = new CtrlReport15(type, year, period);
                            break;
                        case "9":
                            c = new CtrlReport16(type, year, period);
                            break;
                        case "0":
                            c = new CtrlReport18(type, year, period);
                            break;
                        case "101":
                            c = new CtrlRecordReport1(type, year, period);
                            break;
                        case "102":
                            c = new CtrlRecordReport2(type, year, period);
                            break;
                        case "103":
                            c = new CtrlRecordReport3(type, year, period);
                            break;
                        case "104":
                            c = new CtrlRecordReport4(type, year, period);
                            break;
                        case "105":
                            c = new CtrlRecordReport5(type, year, period);
                            break;
                        case "106":
                            c = new CtrlRecordReport6(type, year, period);
                            break;
                        case "107":
                            c = new CtrlRecordReport7(type, year, period);
                            break;
                        case "108":
                            c = new CtrlRecordReport8(type, year, period);
                            break;
                    }
                }
            }


            // c stays null for indexes no case lists, such as group headers "1", "2" and "3" or
            // "34". Then nothing is added.
            if (c != null)
            {
                // The control is already constructed above; the progress display covers only
                // preparing it and adding it to the panel.
                try
                {
                    StaticProgress.Show("正在加载报表数据，请稍候...");
                    // Tag stores the index so that the next click on the same entry is caught by
                    // the check at the top.
                    c.Tag = pReportIndex;
                    // The tree title becomes the control's Text.
                    c.Text = pReportTitle;
                    // Sized to the panel's display area before Dock is set, so the control starts
                    // at the panel size. Fill then keeps it matched when the panel resizes.
                    c.Size = this.spcReportList.Panel2.DisplayRectangle.Size;
                    c.Dock = DockStyle.Fill;
                    // Once added, this control is the first child that the Tag check reads on the
                    // next call.
                    spcReportList.Panel2.Controls.Add(c);
                }
                finally
                {
                    // Runs even if adding the control throws, so the progress message is never
                    // left on screen.
                    StaticProgress.Hide();
                }
            }
        }

        /// <summary>
        /// 树单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlReportList_MouseClick(object sender, MouseEventArgs e)
        {
            // CalcHitInfo turns the click point, given in tree coordinates, into the node under
            // it. A click below the last row yields no node and is ignored.
            TreeListHitInfo info = tlReportList.CalcHitInfo(new Point(e.X, e.Y));
            if (info.Node != null)
            {
                // Column 1 gives the index and column 0 the title. Every node built in this class
                // sets both values, so neither ToString call meets a null value.
                LoadReport(info.Node.GetValue(1).ToString(), info.Node.GetValue(0).ToString());
            }
        }

        private void btnSelectUnit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Click handler of btnClose, wired in InitializeComponent despite its name.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
           // Disposing this control also disposes its child controls, including the tree and any
           // report shown in Panel2.
           this.Dispose();
        }

        /// <summary>
        /// Standard designer disposal. The component container is released only on explicit
        /// disposal, and the base class then disposes the control and its children.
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
        /// Designer layout. The split container fills the area below the 50-pixel header. Its
        /// Panel1 holds the tree, whose default statistics tree has ids 0–40, with groups at 1, 12
        /// and 23 holding ten tables each; SetReportList indexes this tree for years up to 2014.
        /// The header is added after the split container, which puts it behind in z-order, so
        /// WinForms docks it to the top first and Fill takes the rest. Both MouseClick and the
        /// return button's Click are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.spcReportList = new DevExpress.XtraEditors.SplitContainerControl();
            this.tlReportList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colIndex = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gpcPurPlanManage = new DevExpress.XtraEditors.GroupControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spcReportList)).BeginInit();
            this.spcReportList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlReportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanManage)).BeginInit();
            this.gpcPurPlanManage.SuspendLayout();
            this.SuspendLayout();
            // 
            // spcReportList
            // 
            this.spcReportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcReportList.Location = new System.Drawing.Point(0, 50);
            this.spcReportList.Name = "spcReportList";
            this.spcReportList.Panel1.Controls.Add(this.tlReportList);
            this.spcReportList.Panel1.Text = "pnlMenu";
            this.spcReportList.Panel2.Text = "pnlContent";
            this.spcReportList.Size = new System.Drawing.Size(800, 550);
            this.spcReportList.SplitterPosition = 192;
            this.spcReportList.TabIndex = 0;
            this.spcReportList.Text = "splitContainerControl1";
            // 
            // tlReportList
            // 
            this.tlReportList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlReportList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.colIndex});
            this.tlReportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReportList.Location = new System.Drawing.Point(0, 0);
            this.tlReportList.Name = "tlReportList";
            this.tlReportList.BeginUnboundLoad();
            this.tlReportList.AppendNode(new object[] { "信息统计", "0" }, -1);
            this.tlReportList.AppendNode(new object[] { "一般信息统计", "1" }, 0);
            this.tlReportList.AppendNode(new object[] { "全国政府采购资金情况表", "01" }, 1);
            this.tlReportList.AppendNode(new object[] { "政府采购组织形式和采购方式统计表", "02" }, 1);
            this.tlReportList.AppendNode(new object[] { "政府采购主体统计表", "03" }, 1);
            this.tlReportList.AppendNode(new object[] { "政府采购合同授予情况表", "04" }, 1);
            this.tlReportList.AppendNode(new object[] { "政府采购重要品目统计表", "05" }, 1);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(计算机)", "06" }, 1);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(汽车)", "07" }, 1);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(节能)", "08" }, 1);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(环保)", "09" }, 1);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(其他)", "10" }, 1);
            this.tlReportList.AppendNode(new object[] { "公共预算信息统计", "2" }, 0);
            this.tlReportList.AppendNode(new object[] { "全国政府采购资金情况表（公共预算）", "11" }, 12);
            this.tlReportList.AppendNode(new object[] { "政府采购组织形式和采购方式统计表（公共预算）", "12" }, 12);
            this.tlReportList.AppendNode(new object[] { "政府采购主体统计表（公共预算）", "13" }, 12);
            this.tlReportList.AppendNode(new object[] { "政府采购合同授予情况表（公共预算）", "14" }, 12);
            this.tlReportList.AppendNode(new object[] { "政府采购重要品目统计表（公共预算）", "15" }, 12);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(计算机)（公共预算）", "16" }, 12);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(汽车)（公共预算）", "17" }, 12);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(节能)（公共预算）", "18" }, 12);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(环保)（公共预算）", "19" }, 12);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(其他)（公共预算）", "20" }, 12);
            this.tlReportList.AppendNode(new object[] { "政府性基金信息统计", "3" }, 0);
            this.tlReportList.AppendNode(new object[] { "全国政府采购资金情况表（政府基金）", "21" }, 23);
            this.tlReportList.AppendNode(new object[] { "政府采购组织形式和采购方式统计表（政府基金）", "22" }, 23);
            this.tlReportList.AppendNode(new object[] { "政府采购主体统计表（政府基金）", "23" }, 23);
            this.tlReportList.AppendNode(new object[] { "政府采购合同授予情况表（政府基金）", "24" }, 23);
            this.tlReportList.AppendNode(new object[] { "政府采购重要品目统计表（政府基金）", "25" }, 23);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(计算机)（政府基金）", "26" }, 23);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(汽车)（政府基金）", "27" }, 23);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(节能)（政府基金）", "28" }, 23);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(环保)（政府基金）", "29" }, 23);
            this.tlReportList.AppendNode(new object[] { "政府采购专项统计表(其他)（政府基金）", "30" }, 23);
            this.tlReportList.AppendNode(new object[] { "政府采购供应商投诉情况统计表", "4" }, 0);
            this.tlReportList.AppendNode(new object[] { "政府采购专家库及信息发布统计表", "5" }, 0);
            this.tlReportList.AppendNode(new object[] { "政府采购当事人基本情况统计表", "6" }, 0);
            this.tlReportList.AppendNode(new object[] { "集中采购机构项目执行情况表", "7" }, 0);
            this.tlReportList.AppendNode(new object[] { "集中采购机构批量集中采购执行情况表", "8" }, 0);
            this.tlReportList.AppendNode(new object[] { "集中采购机构协议供货、定点采购执行情况表", "9" }, 0);
            this.tlReportList.AppendNode(new object[] { "向中小型企业预留份额情况表", "0" }, 0);
            this.tlReportList.EndUnboundLoad();
            this.tlReportList.OptionsView.ShowColumns = false;
            this.tlReportList.OptionsView.ShowHorzLines = false;
            this.tlReportList.OptionsView.ShowIndicator = false;
            this.tlReportList.OptionsView.ShowVertLines = false;
            this.tlReportList.Size = new System.Drawing.Size(188, 546);
            this.tlReportList.TabIndex = 0;
            this.tlReportList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tlReportList_MouseClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "报表名称";
            this.treeListColumn1.FieldName = "报表名称";
            this.treeListColumn1.MinWidth = 74;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowFocus = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // colIndex
            // 
            this.colIndex.Caption = "报表索引";
            this.colIndex.FieldName = "报表索引";
            this.colIndex.Name = "colIndex";
            // 
            // gpcPurPlanManage
            // 
            this.gpcPurPlanManage.Controls.Add(this.btnClose);
            this.gpcPurPlanManage.Controls.Add(this.labelControl8);
            this.gpcPurPlanManage.Controls.Add(this.labelControl7);
            this.gpcPurPlanManage.Controls.Add(this.labelControl6);
            this.gpcPurPlanManage.Controls.Add(this.labelControl5);
            this.gpcPurPlanManage.Controls.Add(this.labelControl4);
            this.gpcPurPlanManage.Controls.Add(this.labelControl3);
            this.gpcPurPlanManage.Controls.Add(this.labelControl2);
            this.gpcPurPlanManage.Controls.Add(this.labelControl1);
            this.gpcPurPlanManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcPurPlanManage.Location = new System.Drawing.Point(0, 0);
            this.gpcPurPlanManage.Name = "gpcPurPlanManage";
            this.gpcPurPlanManage.Size = new System.Drawing.Size(800, 50);
            this.gpcPurPlanManage.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(722, 22);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "返回";
            this.btnClose.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(636, 24);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 14);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "labelControl8";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(518, 24);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 14);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "labelControl7";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(400, 24);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 14);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "labelControl6";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(77, 24);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 14);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "labelControl5";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "组织机构：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(594, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "期间：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(358, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "类型：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(476, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "年份：";
            // 
            // CtrlReportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spcReportList);
            this.Controls.Add(this.gpcPurPlanManage);
            this.Name = "CtrlReportList";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.spcReportList)).EndInit();
            this.spcReportList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlReportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurPlanManage)).EndInit();
            this.gpcPurPlanManage.ResumeLayout(false);
            this.gpcPurPlanManage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
