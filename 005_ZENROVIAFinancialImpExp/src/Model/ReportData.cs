/*
 * Defines the BODY document of a data report as 38 lists of model rows. Its two attributes map
 * each list to a wrapper element ending in _SET, which holds one child element per row. The
 * constructor creates every list empty, so a caller fills a report by adding rows through the
 * getters and then passes the object to XmlSerializer. Members inherited from ExecuteSituationData
 * are written inside the same BODY element. Reading works the other way: XmlSerializer calls the
 * constructor, then fills only the lists whose wrapper elements appear in the input.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    /// <summary>
    /// 上报数据实体类
    /// </summary>
    [XmlRoot("BODY")]
    public class ReportData : ExecuteSituationData
    {
        /// <summary>
        /// 集中采购机构信息集合
        /// </summary>
        private List<Financial.Model.PurchaseUnitModel> _purchaseUnitList;

        /// <summary>
        /// 集中采购供应商投诉/举报及处理情况集合
        /// </summary>
        private List<Financial.Model.StaPurSupplierComplaintsModel> _staPurSupplierComList;

        /// <summary>
        /// 采购项目拓展信息信息集合
        /// </summary>
        private List<Financial.Model.StaPurExpandinfoModel> _staPurExpList;

        /// <summary>
        /// 供应商征集采购意向集合
        /// </summary>
        private List<Financial.Model.StaPurBuyerinfoModel> _staPurBuyerList;

        /// <summary>
        /// 企业节能产品采购冲击情况集合
        /// </summary>
        private List<Financial.Model.EntrSpareModel> _entrSpareList;

        /// <summary>
        /// 企业节能产品采购冲击情况集合
        /// </summary>
        private List<Financial.Model.SpareDeptAmountModel> _spareAmountList;

        /// <summary>
        /// 企业节能产品采购冲击情况集合
        /// </summary>
        private List<Financial.Model.EntrSpare2015Model> _entrSpare2015List;

        /// <summary>
        /// 企业节能产品采购冲击情况集合
        /// </summary>
        private List<Financial.Model.SpareDeptAmount2015Model> _spareAmount2015List;

        /// <summary>
        /// 台账--公务用车汇总表(汇总)--新
        /// </summary>
        private List<Financial.Model.StaGovBuyBusModel> _staGovBuyBusList;

        /// <summary>
        /// 台账--计算机类汇总表(汇总)--新
        /// </summary>
        private List<Financial.Model.StaGovBuyComputerModel> _staGovBuyComputerList;

        /// <summary>
        /// 台账--节能照明产品政府采购落实情况统计表(汇总)--新
        /// </summary>
        private List<Financial.Model.StaGovBuyEnergyModel> _staGovBuyEnergyList;

        /// <summary>
        /// 台账--环保和节能环保产品汇总--新
        /// </summary>
        private List<Financial.Model.StaGovBuyEnvModel> _staGovBuyEnvList;

        /// <summary>
        /// 台账--政府采购基金计划信息备案表明细--新
        /// </summary>
        private List<Financial.Model.StaGovBuyFundModel> _staGovBuyFundList;

        /// <summary>
        /// 台账--办公设备汇总表(汇总)--新
        /// </summary>
        private List<Financial.Model.StaGovBuyOtherModel> _staGovBuyOtherList;

        /// <summary>
        /// 台账--政府采购项目采购统计表(汇总)--新
        /// </summary>
        private List<Financial.Model.StaGovBuyStatisticsModel> _staGovBuyStatisticsList;

        /// <summary>
        /// 台账--地方政府采购重点项目(汇总)--新
        /// </summary>
        private List<Financial.Model.StaGovImportantItemModel> _staGovImportItemList;

        /// <summary>
        /// 台账--地方政府采购统计代码表--新
        /// </summary>
        private List<Financial.Model.StaStatisticsCodeModel> _staStatisticsCodeList;

        /// <summary>
        /// 台账--公务用车汇总表(汇总)2015
        /// </summary>
        private List<Financial.Model.StaGovBuyBus2015Model> _staGovBuyBus2015List;

        /// <summary>
        /// 台账--计算机类汇总表(汇总)2015
        /// </summary>
        private List<Financial.Model.StaGovBuyComputer2015Model> _staGovBuyComputer2015List;

        /// <summary>
        /// 台账--节能照明产品政府采购落实情况统计表(汇总)2015
        /// </summary>
        private List<Financial.Model.StaGovBuyEnergy2015Model> _staGovBuyEnergy2015List;

        /// <summary>
        /// 台账--环保和节能环保产品汇总2015
        /// </summary>
        private List<Financial.Model.StaGovBuyEnv2015Model> _staGovBuyEnv2015List;

        /// <summary>
        /// 台账--政府采购基金计划信息备案表明细2015
        /// </summary>
        private List<Financial.Model.StaGovBuyFund2015Model> _staGovBuyFund2015List;

        /// <summary>
        /// 台账--办公设备汇总表(汇总)2015
        /// </summary>
        private List<Financial.Model.StaGovBuyOther2015Model> _staGovBuyOther2015List;

        /// <summary>
        /// 台账--政府采购项目采购统计表(汇总)2015
        /// </summary>
        private List<Financial.Model.StaGovBuyStatistics2015Model> _staGovBuyStatistics2015List;

        /// <summary>
        /// 台账--地方政府采购重点项目(汇总)2015
        /// </summary>
        private List<Financial.Model.StaGovImportantItem2015Model> _staGovImportItem2015List;

        /// <summary>
        /// 台账--服务类采购项目(汇总)2015
        /// </summary>
        private List<Financial.Model.StaGovServiceItem2015Model> _staGovServiceItem2015List;

        /// <summary>
        /// 台账--服务类采购项目明细2015
        /// </summary>
        private List<Financial.Model.StaGovServiceItemHjModel> _staGovServiceItemHjList;

        /// <summary>
        /// 台账--PPP模式采购项目(汇总)2015
        /// </summary>
        private List<Financial.Model.StaPppMode2015Model> _staPppModeList;

        /// <summary>
        /// 供应商征集采购意向2015
        /// </summary>
        private List<Financial.Model.StaPurBuyerinfo2015Model> _staPurBuyerinfo2015List;

        /// <summary>
        /// 采购项目拓展信息2015
        /// </summary>
        private List<Financial.Model.StaPurExpandinfo2015Model> _staPurExpandinfo2015List;

        /// <summary>
        /// 台帐-政府采购项目采购统计明细表（财政电子卖场）
        /// </summary>
        private List<Financial.Model.StaGovBuyCgpmzx2016Model> _staGovBuyCgpmzx2016List;

        /// <summary>
        /// 台帐-法制办政府采购项目采购统计明细表（全省统考）
        /// </summary>
        private List<Financial.Model.StaGovBuyCgsstj2016Model> _staGovBuyCgsstj2016List;

        /// <summary>
        /// 台帐-政府采购基金计划备案信息（年度）
        /// </summary>
        private List<Financial.Model.StaGovBuyFund2016Model> _staGovBuyFund2016List;

        /// <summary>
        /// 台帐-政府采购项目采购统计明细表（协议定点）
        /// </summary>
        private List<Financial.Model.StaGovBuyXyddzx2016Model> _staGovBuyXyddzx2016List;

        /// <summary>
        /// 采购网数据_供应商资格审查（2016-4月修改，原STA_PUR_SUPPLIER_jg）
        /// </summary>
        private List<Financial.Model.StaPurSupplier2015Model> _staPurSupplier2015List;

        /// <summary>
        /// 台帐表数据_采购项目信息（新）
        /// </summary>
        private List<Financial.Model.CenProExecModel> _cenProExecList;

        /// <summary>
        /// 台帐表数据_货物类采购执行（新）
        /// </summary>
        private List<Financial.Model.CenGoodExecModel> _cenGoodExecList;

        /// <summary>
        /// 台帐表数据_采购执行（新）
        /// </summary>
        private List<Financial.Model.CenPurExecModel> _cenPurExecList;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object before
        /// reading into it, and the constructor of ExecuteSituationData runs first. The BODY root
        /// name applies only when a ReportData is itself the object being serialized. When it is
        /// held as a member of another serialized type, it takes that member's element name
        /// instead.
        /// </summary>
        public ReportData()
        {
            // An empty list is still serialized, as an empty wrapper. A new report with no rows
            // added therefore writes an empty PURCHASE_UNIT_SET element and one empty set for each
            // of the other 37 lists.
            PurchaseUnitList = new List<Financial.Model.PurchaseUnitModel>();
            StaPurSupplierComFileList = new List<Financial.Model.StaPurSupplierComplaintsModel>();
            StaPurExpFileList = new List<Financial.Model.StaPurExpandinfoModel>();
            StaPurBuyerFileList = new List<Financial.Model.StaPurBuyerinfoModel>();
            EntrSpareList = new List<Financial.Model.EntrSpareModel>();
            SpareDeptAmountList = new List<Financial.Model.SpareDeptAmountModel>();
            // These assignments do not follow the order in which the properties are declared, and
            // that has no effect: the order of steps in the constructor changes nothing in the
            // XML.
            StaStatisticsCodeList= new List<Financial.Model.StaStatisticsCodeModel>();
            StaGovImportantItemList=new List<Financial.Model.StaGovImportantItemModel>();
            StaGovBuyStatisticsList=new List<Financial.Model.StaGovBuyStatisticsModel>();
            StaGovBuyOtherList=new List<Financial.Model.StaGovBuyOtherModel>();
            StaGovBuyFundList=new List<Financial.Model.StaGovBuyFundModel>();
            StaGovBuyEnvList=new List<Financial.Model.StaGovBuyEnvModel>();
            StaGovBuyEnergyList=new List<Financial.Model.StaGovBuyEnergyModel>();
            StaGovBuyComputerList=new List<Financial.Model.StaGovBuyComputerModel>();
            StaGovBuyBusList=new List<Financial.Model.StaGovBuyBusModel>();

            // Each 2015 list is independent of the older list with the same stem. A row added to
            // StaGovBuyBusList is never written under STA_GOV_BUY_BUS_2015_SET, and the reverse
            // holds too.
            StaGovBuyBus2015List = new List<Financial.Model.StaGovBuyBus2015Model>();
            StaGovBuyComputer2015List = new List<Financial.Model.StaGovBuyComputer2015Model>();
            StaGovBuyEnergy2015List = new List<Financial.Model.StaGovBuyEnergy2015Model>();
            StaGovBuyEnv2015List = new List<Financial.Model.StaGovBuyEnv2015Model>();
            StaGovBuyFund2015List = new List<Financial.Model.StaGovBuyFund2015Model>();
            StaGovBuyOther2015List = new List<Financial.Model.StaGovBuyOther2015Model>();
            StaGovBuyStatistics2015List = new List<Financial.Model.StaGovBuyStatistics2015Model>();
            StaGovImportantItem2015List = new List<Financial.Model.StaGovImportantItem2015Model>();
            StaGovServiceItem2015List = new List<Financial.Model.StaGovServiceItem2015Model>();
            StaGovServiceItemHjList = new List<Financial.Model.StaGovServiceItemHjModel>();
            StaPppMode2015List = new List<Financial.Model.StaPppMode2015Model>();
            StaPurBuyerinfo2015List = new List<Financial.Model.StaPurBuyerinfo2015Model>();
            StaPurExpandinfo2015List = new List<Financial.Model.StaPurExpandinfo2015Model>();
            StaPurSupplier2015List=new List<Financial.Model.StaPurSupplier2015Model>();
            EntrSpare2015List = new List<Financial.Model.EntrSpare2015Model>();
            SpareDeptAmount2015List = new List<Financial.Model.SpareDeptAmount2015Model>();

            // A new list property needs its own line in this constructor. If it is left out, it
            // starts null and the first Add through its getter throws NullReferenceException.
            StaGovBuyCgpmzx2016List = new List<Financial.Model.StaGovBuyCgpmzx2016Model>();
            StaGovBuyCgsstj2016List = new List<Financial.Model.StaGovBuyCgsstj2016Model>();
            StaGovBuyFund2016List = new List<Financial.Model.StaGovBuyFund2016Model>();
            StaGovBuyXyddzx2016List = new List<Financial.Model.StaGovBuyXyddzx2016Model>();
            CenProExecList = new List<Financial.Model.CenProExecModel>();
            CenGoodExecList = new List<Financial.Model.CenGoodExecModel>();
            // From here on no list property is null. A new report, or one read back by
            // XmlSerializer, can be iterated or added to without null checks until a caller
            // assigns null.
            CenPurExecList = new List<Financial.Model.CenPurExecModel>();
        }

        /// <summary>
        /// 集中采购机构信息集合
        /// </summary>
        [XmlArray("PURCHASE_UNIT_SET")]
        [XmlArrayItem("PURCHASE_UNIT")]
        public List<Financial.Model.PurchaseUnitModel> PurchaseUnitList
        {
            // Returns the stored list itself, not a copy, so rows added through this getter are
            // exactly the rows that get serialized.
            get { return _purchaseUnitList; }
            // Keeps the caller's list by reference and does no null check. Later changes the
            // caller makes to that list appear in this report, and one list assigned to two
            // reports is shared by both.
            set { _purchaseUnitList = value; }
        }

        /// <summary>
        /// 集中采购供应商投诉/举报及处理情况集合
        /// </summary>
        [XmlArray("STA_PUR_SUPPLIER_COMPLAINTS_SET")]
        [XmlArrayItem("STA_PUR_SUPPLIER_COMPLAINTS")]
        public List<Financial.Model.StaPurSupplierComplaintsModel> StaPurSupplierComFileList
        {
            // With three complaint rows, the output holds one STA_PUR_SUPPLIER_COMPLAINTS_SET
            // element with three STA_PUR_SUPPLIER_COMPLAINTS children, each laid out by the
            // members of StaPurSupplierComplaintsModel.
            get { return _staPurSupplierComList; }
            // The setter writes _staPurSupplierComList, a field whose name differs from the
            // property's, so a text search for one name misses the other.
            set { _staPurSupplierComList = value; }
        }

        /// <summary>
        /// 采购项目拓展信息集合
        /// </summary>
        [XmlArray("STA_PUR_EXPANDINFO_SET")]
        [XmlArrayItem("STA_PUR_EXPANDINFO")]
        public List<Financial.Model.StaPurExpandinfoModel> StaPurExpFileList
        {
            // On reading, an input with no STA_PUR_EXPANDINFO_SET element leaves this as the empty
            // list from the constructor rather than null.
            get { return _staPurExpList; }
            set { _staPurExpList = value; }
        }

        /// <summary>
        /// 供应商征集采购意向集合
        /// </summary>
        [XmlArray("STA_PUR_BUYERINFO_SET")]
        [XmlArrayItem("STA_PUR_BUYERINFO")]
        public List<Financial.Model.StaPurBuyerinfoModel> StaPurBuyerFileList
        {
            // XML names are case-sensitive, so an input that spells this wrapper in lower case is
            // skipped as unknown and this list stays empty.
            get { return _staPurBuyerList; }
            set { _staPurBuyerList = value; }
        }

        /// <summary>
        /// 企业节能产品采购冲击情况集合
        /// </summary>
        [XmlArray("ENTR_SPARE_SET")]
        [XmlArrayItem("ENTR_SPARE")]
        public List<Financial.Model.EntrSpareModel> EntrSpareList
        {
            // EntrSpareList and EntrSpare2015List hold different model types under different
            // element names, so a row of one type cannot go into the other list without being
            // converted.
            get { return _entrSpareList; }
            set { _entrSpareList = value; }
        }

        /// <summary>
        /// 企业节能产品采购冲击情况集合
        /// </summary>
        [XmlArray("SPARE_DEPT_AMOUNT_SET")]
        [XmlArrayItem("SPARE_DEPT_AMOUNT")]
        public List<Financial.Model.SpareDeptAmountModel> SpareDeptAmountList
        {
            // Backed by _spareAmountList, whose name leaves out the Dept that the property and the
            // element names carry.
            get { return _spareAmountList; }
            set { _spareAmountList = value; }
        }

        /// <summary>
        /// 企业节能产品采购冲击情况集合
        /// </summary>
        [XmlArray("ENTR_SPARE_2015_SET")]
        [XmlArrayItem("ENTR_SPARE_2015")]
        public List<Financial.Model.EntrSpare2015Model> EntrSpare2015List
        {
            // The constructor creates this list empty. It becomes null only if a caller assigns
            // null, and while it is null no element is written.
            get { return _entrSpare2015List; }
            set { _entrSpare2015List = value; }
        }

        /// <summary>
        /// 企业节能产品采购冲击情况集合
        /// </summary>
        [XmlArray("SPARE_DEPT_AMOUNT_2015_SET")]
        [XmlArrayItem("SPARE_DEPT_AMOUNT_2015")]
        public List<Financial.Model.SpareDeptAmount2015Model> SpareDeptAmount2015List
        {
            // The constructor creates this list empty as well, so rows can be added without a
            // null check.
            get { return _spareAmount2015List; }
            set { _spareAmount2015List = value; }
        }

        /// <summary>
        /// 台账--公务用车汇总表(汇总)--新
        /// </summary>
        [XmlArray("STA_GOV_BUY_BUS_SET")]
        [XmlArrayItem("STA_GOV_BUY_BUS")]
        public List<Financial.Model.StaGovBuyBusModel> StaGovBuyBusList
        {
            // XmlArrayItem names no type, so each item is written as StaGovBuyBusModel. An
            // instance of a class derived from it in this list makes XmlSerializer throw unless
            // that derived type is made known to it.
            get { return _staGovBuyBusList; }
            set { _staGovBuyBusList = value; }
        }

        /// <summary>
        /// 台账--计算机类汇总表(汇总)--新
        /// </summary>
        [XmlArray("STA_GOV_BUY_COMPUTER_SET")]
        [XmlArrayItem("STA_GOV_BUY_COMPUTER")]
        public List<Financial.Model.StaGovBuyComputerModel> StaGovBuyComputerList
        {
            // Items are written in list order and, when read, added in document order, so row
            // order survives a round trip.
            get { return _staGovBuyComputerList; }
            set { _staGovBuyComputerList = value; }
        }

        /// <summary>
        /// 台账--节能照明产品政府采购落实情况统计表(汇总)--新
        /// </summary>
        [XmlArray("STA_GOV_BUY_ENERGY_SET")]
        [XmlArrayItem("STA_GOV_BUY_ENERGY")]
        public List<Financial.Model.StaGovBuyEnergyModel> StaGovBuyEnergyList
        {
            // An empty STA_GOV_BUY_ENERGY_SET in the output says nothing about data; only its
            // STA_GOV_BUY_ENERGY children carry rows.
            get { return _staGovBuyEnergyList; }
            set { _staGovBuyEnergyList = value; }
        }

        /// <summary>
        /// 台账--环保和节能环保产品汇总--新
        /// </summary>
        [XmlArray("STA_GOV_BUY_ENV_SET")]
        [XmlArrayItem("STA_GOV_BUY_ENV")]
        public List<Financial.Model.StaGovBuyEnvModel> StaGovBuyEnvList
        {
            get { return _staGovBuyEnvList; }
            set { _staGovBuyEnvList = value; }
        }

        /// <summary>
        /// 台账--政府采购基金计划信息备案表明细--新
        /// </summary>
        [XmlArray("STA_GOV_BUY_FUND_SET")]
        [XmlArrayItem("STA_GOV_BUY_FUND")]
        public List<Financial.Model.StaGovBuyFundModel> StaGovBuyFundList
        {
            // StaGovBuyFundList, StaGovBuyFund2015List and StaGovBuyFund2016List are three
            // independent sets with three model types, and filling one leaves the other two empty.
            get { return _staGovBuyFundList; }
            set { _staGovBuyFundList = value; }
        }

        /// <summary>
        /// 台账--办公设备汇总表(汇总)--新
        /// </summary>
        [XmlArray("STA_GOV_BUY_OTHER_SET")]
        [XmlArrayItem("STA_GOV_BUY_OTHER")]
        public List<Financial.Model.StaGovBuyOtherModel> StaGovBuyOtherList
        {
            // Replacing the list through the setter detaches the old list from the report without
            // clearing it, so rows added to the old list afterwards are not serialized.
            get { return _staGovBuyOtherList; }
            set { _staGovBuyOtherList = value; }
        }

        /// <summary>
        /// 台账--政府采购项目采购统计表(汇总)--新
        /// </summary>
        [XmlArray("STA_GOV_BUY_STATISTICS_SET")]
        [XmlArrayItem("STA_GOV_BUY_STATISTICS")]
        public List<Financial.Model.StaGovBuyStatisticsModel> StaGovBuyStatisticsList
        {
            // Only the attribute strings decide the XML, so the field can be renamed freely.
            get { return _staGovBuyStatisticsList; }
            // A setter call replaces the whole set. To append rows from another source, add them
            // to the list the getter returns instead.
            set { _staGovBuyStatisticsList = value; }
        }

        /// <summary>
        /// 台账--地方政府采购重点项目(汇总)--新
        /// </summary>
        [XmlArray("STA_GOV_IMPORTANT_ITEM_SET")]
        [XmlArrayItem("STA_GOV_IMPORTANT_ITEM")]
        public List<Financial.Model.StaGovImportantItemModel> StaGovImportantItemList
        {
            // Backed by _staGovImportItemList, a field whose name shortens Important.
            // StaGovImportantItem2015List is backed the same way by _staGovImportItem2015List.
            get { return _staGovImportItemList; }
            set { _staGovImportItemList = value; }
        }

        /// <summary>
        /// 台账--地方政府采购统计代码表--新
        /// </summary>
        [XmlArray("STA_STATISTICS_CODE_SET")]
        [XmlArrayItem("STA_STATISTICS_CODE")]
        public List<Financial.Model.StaStatisticsCodeModel> StaStatisticsCodeList
        {
            // No 2015 or 2016 counterpart of this list exists in the class, so statistics code
            // rows have only this one set in a report.
            get { return _staStatisticsCodeList; }
            set { _staStatisticsCodeList = value; }
        }

        /// <summary>
        /// 台账--公务用车汇总表(汇总)--新2015
        /// </summary>
        [XmlArray("STA_GOV_BUY_BUS_2015_SET")]
        [XmlArrayItem("STA_GOV_BUY_BUS_2015")]
        public List<Financial.Model.StaGovBuyBus2015Model> StaGovBuyBus2015List
        {
            // Two rows here produce one STA_GOV_BUY_BUS_2015_SET element holding two
            // STA_GOV_BUY_BUS_2015 children; with no rows, only the empty set is written.
            get { return _staGovBuyBus2015List; }
            set { _staGovBuyBus2015List = value; }
        }

        /// <summary>
        /// 台账--计算机类汇总表(汇总)2015
        /// </summary>
        [XmlArray("STA_GOV_BUY_COMPUTER_2015_SET")]
        [XmlArrayItem("STA_GOV_BUY_COMPUTER_2015")]
        public List<Financial.Model.StaGovBuyComputer2015Model> StaGovBuyComputer2015List
        {
            get { return _staGovBuyComputer2015List; }
            set { _staGovBuyComputer2015List = value; }
        }

        /// <summary>
        /// 台账--节能照明产品政府采购落实情况统计表(汇总)2015
        /// </summary>
        [XmlArray("STA_GOV_BUY_ENERGY_2015_SET")]
        [XmlArrayItem("STA_GOV_BUY_ENERGY_2015")]
        public List<Financial.Model.StaGovBuyEnergy2015Model> StaGovBuyEnergy2015List
        {
            // List is not synchronized, so threads that add rows to the same report at the same
            // time must lock around those calls.
            get { return _staGovBuyEnergy2015List; }
            set { _staGovBuyEnergy2015List = value; }
        }

        /// <summary>
        /// 台账--环保和节能环保产品汇总2015
        /// </summary>
        [XmlArray("STA_GOV_BUY_ENV_2015_SET")]
        [XmlArrayItem("STA_GOV_BUY_ENV_2015")]
        public List<Financial.Model.StaGovBuyEnv2015Model> StaGovBuyEnv2015List
        {
            // Getting the list twice returns the same object both times, so a reference taken
            // before filling stays valid as long as no setter call replaces it.
            get { return _staGovBuyEnv2015List; }
            set { _staGovBuyEnv2015List = value; }
        }

        /// <summary>
        /// 台账--政府采购基金计划信息备案表明细2015
        /// </summary>
        [XmlArray("STA_GOV_BUY_FUND_2015_SET")]
        [XmlArrayItem("STA_GOV_BUY_FUND_2015")]
        public List<Financial.Model.StaGovBuyFund2015Model> StaGovBuyFund2015List
        {
            // Its rows use StaGovBuyFund2015Model, and the typed list makes the compiler reject a
            // StaGovBuyFundModel or StaGovBuyFund2016Model row here.
            get { return _staGovBuyFund2015List; }
            set { _staGovBuyFund2015List = value; }
        }

        /// <summary>
        /// 台账--办公设备汇总表(汇总)2015
        /// </summary>
        [XmlArray("STA_GOV_BUY_OTHER_2015_SET")]
        [XmlArrayItem("STA_GOV_BUY_OTHER_2015")]
        public List<Financial.Model.StaGovBuyOther2015Model> StaGovBuyOther2015List
        {
            get { return _staGovBuyOther2015List; }
            set { _staGovBuyOther2015List = value; }
        }

        /// <summary>
        /// 台账--政府采购项目采购统计表(汇总)--新2015
        /// </summary>
        [XmlArray("STA_GOV_BUY_STATISTICS_2015_SET")]
        [XmlArrayItem("STA_GOV_BUY_STATISTICS_2015")]
        public List<Financial.Model.StaGovBuyStatistics2015Model> StaGovBuyStatistics2015List
        {
            // Rows here go under STA_GOV_BUY_STATISTICS_2015_SET, apart from the set of
            // StaGovBuyStatisticsList, though both sets appear in every report written from a new
            // instance.
            get { return _staGovBuyStatistics2015List; }
            set { _staGovBuyStatistics2015List = value; }
        }

        /// <summary>
        /// 台账--地方政府采购重点项目(汇总)--新2015
        /// </summary>
        [XmlArray("STA_GOV_IMPORTANT_ITEM_2015_SET")]
        [XmlArrayItem("STA_GOV_IMPORTANT_ITEM_2015")]
        public List<Financial.Model.StaGovImportantItem2015Model> StaGovImportantItem2015List
        {
            get { return _staGovImportItem2015List; }
            set { _staGovImportItem2015List = value; }
        }

        /// <summary>
        /// 台账--服务类采购项目(汇总)--新2015
        /// </summary>
        [XmlArray("STA_GOV_SERVICE_ITEM_2015_SET")]
        [XmlArrayItem("STA_GOV_SERVICE_ITEM_2015")]
        public List<Financial.Model.StaGovServiceItem2015Model> StaGovServiceItem2015List
        {
            // Its rows use StaGovServiceItem2015Model and its set is
            // STA_GOV_SERVICE_ITEM_2015_SET, distinct from the STA_GOV_SERVICE_ITEM_HJ_SET written
            // by the next list.
            get { return _staGovServiceItem2015List; }
            set { _staGovServiceItem2015List = value; }
        }

        /// <summary>
        /// 台账--服务类采购项目明细2015
        /// </summary>
        [XmlArray("STA_GOV_SERVICE_ITEM_HJ_SET")]
        [XmlArrayItem("STA_GOV_SERVICE_ITEM_HJ")]
        public List<Financial.Model.StaGovServiceItemHjModel> StaGovServiceItemHjList
        {
            // Unlike the 2015 lists around it, its elements are STA_GOV_SERVICE_ITEM_HJ_SET and
            // STA_GOV_SERVICE_ITEM_HJ, with no year suffix. Input files and consumers must use
            // exactly these names.
            get { return _staGovServiceItemHjList; }
            set { _staGovServiceItemHjList = value; }
        }

        /// <summary>
        /// 台账--PPP模式采购项目(汇总)--新2015
        /// </summary>
        [XmlArray("STA_PPP_MODE_2015_SET")]
        [XmlArrayItem("STA_PPP_MODE_2015")]
        public List<Financial.Model.StaPppMode2015Model> StaPppMode2015List
        {
            // Backed by _staPppModeList, whose name lacks the 2015 that the property and its
            // elements carry.
            get { return _staPppModeList; }
            set { _staPppModeList = value; }
        }

        /// <summary>
        /// 供应商征集采购意向2015
        /// </summary>
        [XmlArray("STA_PUR_BUYERINFO_2015_SET")]
        [XmlArrayItem("STA_PUR_BUYERINFO_2015")]
        public List<Financial.Model.StaPurBuyerinfo2015Model> StaPurBuyerinfo2015List
        {
            // This set and the older STA_PUR_BUYERINFO_SET from StaPurBuyerFileList can both
            // appear in one report, each with its own model type.
            get { return _staPurBuyerinfo2015List; }
            set { _staPurBuyerinfo2015List = value; }
        }

        /// <summary>
        /// 采购项目拓展信息2015
        /// </summary>
        [XmlArray("STA_PUR_EXPANDINFO_2015_SET")]
        [XmlArrayItem("STA_PUR_EXPANDINFO_2015")]
        public List<Financial.Model.StaPurExpandinfo2015Model> StaPurExpandinfo2015List
        {
            // When a document contains STA_PUR_EXPANDINFO_2015_SET with no children, reading
            // leaves this list empty, the same result as when the element is absent.
            get { return _staPurExpandinfo2015List; }
            set { _staPurExpandinfo2015List = value; }
        }

        /// <summary>
        /// 台帐-政府采购项目采购统计明细表（财政电子卖场）
        /// </summary>
        [XmlArray("STA_GOV_BUY_CGPMZX_2016_SET")]
        [XmlArrayItem("STA_GOV_BUY_CGPMZX_2016")]
        public List<Financial.Model.StaGovBuyCgpmzx2016Model> StaGovBuyCgpmzx2016List
        {
            // The four lists with 2016 in their names follow the same mapping as the rest. Nothing
            // in this class links them to the 2015 lists or checks that both are filled.
            get { return _staGovBuyCgpmzx2016List; }
            set { _staGovBuyCgpmzx2016List = value; }
        }

        /// <summary>
        /// 台帐-法制办政府采购项目采购统计明细表（全省统考）
        /// </summary>
        [XmlArray("STA_GOV_BUY_CGSSTJ_2016_SET")]
        [XmlArrayItem("STA_GOV_BUY_CGSSTJ_2016")]
        public List<Financial.Model.StaGovBuyCgsstj2016Model> StaGovBuyCgsstj2016List
        {
            // With zero rows the output holds an empty STA_GOV_BUY_CGSSTJ_2016_SET; with n rows it
            // holds n STA_GOV_BUY_CGSSTJ_2016 children in list order.
            get { return _staGovBuyCgsstj2016List; }
            set { _staGovBuyCgsstj2016List = value; }
        }

        /// <summary>
        /// 台帐-政府采购基金计划备案信息（年度）
        /// </summary>
        [XmlArray("STA_GOV_BUY_FUND_2016_SET")]
        [XmlArrayItem("STA_GOV_BUY_FUND_2016")]
        public List<Financial.Model.StaGovBuyFund2016Model> StaGovBuyFund2016List
        {
            get { return _staGovBuyFund2016List; }
            set { _staGovBuyFund2016List = value; }
        }

        /// <summary>
        /// 台帐-政府采购项目采购统计明细表（协议定点）
        /// </summary>
        [XmlArray("STA_GOV_BUY_XYDDZX_2016_SET")]
        [XmlArrayItem("STA_GOV_BUY_XYDDZX_2016")]
        public List<Financial.Model.StaGovBuyXyddzx2016Model> StaGovBuyXyddzx2016List
        {
            // One row here yields a STA_GOV_BUY_XYDDZX_2016_SET element with a single
            // STA_GOV_BUY_XYDDZX_2016 child.
            get { return _staGovBuyXyddzx2016List; }
            set { _staGovBuyXyddzx2016List = value; }
        }

        /// <summary>
        /// 采购网数据_供应商资格审查（2016-4月修改，原STA_PUR_SUPPLIER_jg）
        /// </summary>
        [XmlArray("STA_PUR_SUPPLIER_2015_SET")]
        [XmlArrayItem("STA_PUR_SUPPLIER_2015")]
        public List<Financial.Model.StaPurSupplier2015Model> StaPurSupplier2015List
        {
            // It is created with the 2016 lists in the constructor, but its elements are
            // STA_PUR_SUPPLIER_2015_SET and STA_PUR_SUPPLIER_2015. No list in this class writes a
            // STA_PUR_SUPPLIER_SET element.
            get { return _staPurSupplier2015List; }
            set { _staPurSupplier2015List = value; }
        }

        /// <summary>
        /// 台帐表数据_采购项目信息（新）
        /// </summary>
        [XmlArray("CEN_PRO_EXEC_SET")]
        [XmlArrayItem("CEN_PRO_EXEC")]
        public List<Financial.Model.CenProExecModel>  CenProExecList
        {
            // CenProExecList, CenGoodExecList and CenPurExecList have no year in their names and
            // no other version here; they write CEN_PRO_EXEC_SET, CEN_GOOD_EXEC_SET and
            // CEN_PUR_EXEC_SET.
            get { return _cenProExecList; }
            set { _cenProExecList = value; }
        }

        /// <summary>
        /// 台帐表数据_货物类采购执行（新）
        /// </summary>
        [XmlArray("CEN_GOOD_EXEC_SET")]
        [XmlArrayItem("CEN_GOOD_EXEC")]
        public List<Financial.Model.CenGoodExecModel>  CenGoodExecList
        {
            // Like the other lists, its contents go out in insertion order, so callers who want
            // sorted CEN_GOOD_EXEC rows must sort the list before serializing.
            get { return _cenGoodExecList; }
            set { _cenGoodExecList = value; }
        }

        /// <summary>
        /// 台帐表数据_采购执行（新）
        /// </summary>
        [XmlArray("CEN_PUR_EXEC_SET")]
        [XmlArrayItem("CEN_PUR_EXEC")]
        public List<Financial.Model.CenPurExecModel> CenPurExecList
        {
            // When reading, XmlSerializer skips elements inside BODY that neither this class nor
            // ExecuteSituationData maps, without throwing, so a misspelled set name quietly yields
            // an empty list.
            get { return _cenPurExecList; }
            set { _cenPurExecList = value; }
        }
    }
}
