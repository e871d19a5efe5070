/*
 * Groups the basic-data tables carried as XML. Each property is a list that XmlArray and
 * XmlArrayItem map to a wrapper *_SET element holding one child element per row. The class has no
 * constructor, so every list starts null. A list only becomes non-null when it is assigned, or
 * when XmlSerializer reads its set element, so callers must null-check before iterating. The type
 * has no XmlRoot attribute, so serializing it as the document root gives a root element named
 * after the class. Every property is a plain pass-through to its own field, and the lists share no
 * state.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    /// <summary>
    /// 基础数据实体类
    /// </summary>
    public class BaseDataComm
    {
        /// <summary>
        /// 基础数据修改变更记录
        /// </summary>
        private List<BasicDataUpdatesModel> __basicDataUpdatesModelList;

        /// <summary>
        /// 基础数据修改变更记录
        /// </summary>
        [XmlArray("BASIC_DATA_UPDATES_SET")]
        [XmlArrayItem("BASIC_DATA_UPDATES")]
        public List<BasicDataUpdatesModel> BasicDataUpdatesModelList
        {
            // Returns the stored list itself, not a copy, so rows a caller adds or removes change
            // what this object serializes.
            get { return __basicDataUpdatesModelList; }
            // Accepts any list, including null. XmlSerializer writes nothing for a null list but
            // an empty BASIC_DATA_UPDATES_SET element for an empty one.
            set { __basicDataUpdatesModelList = value; }
        }

        /// <summary>
        /// 社会团体单位
        /// </summary>
        private List<SocialAgencyModel> __SocialAgencyModelList;

        /// <summary>
        /// 社会团体单位
        /// </summary>
        [XmlArray("SOCIAL_AGENCY_SET")]
        [XmlArrayItem("SOCIAL_AGENCY")]
        public List<SocialAgencyModel> SocialAgencyModelList
        {
            // Null until assigned or until a SOCIAL_AGENCY_SET element is deserialized, because no
            // constructor creates the list.
            get { return __SocialAgencyModelList; }
            // Example: a list of two rows serializes as one SOCIAL_AGENCY_SET element wrapping two
            // SOCIAL_AGENCY elements, one per SocialAgencyModel.
            set { __SocialAgencyModelList = value; }
        }

        /// <summary>
        /// 预算单位表
        /// </summary>
        private List<PurchaseUnitModel> __PurchaseUnitModelList;

        /// <summary>
        /// 预算单位表
        /// </summary>
        [XmlArray("PURCHASE_UNIT_SET")]
        [XmlArrayItem("PURCHASE_UNIT")]
        public List<PurchaseUnitModel> PurchaseUnitModelList
        {
            // XML names are case-sensitive, so input must use PURCHASE_UNIT_SET and PURCHASE_UNIT
            // exactly, or this list stays null.
            get { return __PurchaseUnitModelList; }
            set { __PurchaseUnitModelList = value; }
        }

        /// <summary>
        /// 政府采购品目版本表
        /// </summary>
        private List<PurchaseItemsVersionModel> __PurchaseItemsVersionModelList;

        /// <summary>
        /// 政府采购品目版本表
        /// </summary>
        [XmlArray("PURCHASE_ITEMS_VERSION_SET")]
        [XmlArrayItem("PURCHASE_ITEMS_VERSION")]
        public List<PurchaseItemsVersionModel> PurchaseItemsVersionModelList
        {
            // Version rows and item rows travel as separate sets, and nothing in this class links
            // a PurchaseItemsModel row to a version row.
            get { return __PurchaseItemsVersionModelList; }
            set { __PurchaseItemsVersionModelList = value; }
        }

        /// <summary>
        /// 政府采购品目表
        /// </summary>
        private List<PurchaseItemsModel> __PurchaseItemsModelList;

        /// <summary>
        /// 政府采购品目表
        /// </summary>
        [XmlArray("PURCHASE_ITEMS_SET")]
        [XmlArrayItem("PURCHASE_ITEMS")]
        public List<PurchaseItemsModel> PurchaseItemsModelList
        {
            get { return __PurchaseItemsModelList; }
            set { __PurchaseItemsModelList = value; }
        }

        /// <summary>
        /// 采购品目要素表
        /// </summary>
        private List<ItemElementModel> __ItemElementModelList;

        /// <summary>
        /// 采购品目要素表
        /// </summary>
        [XmlArray("ITEM_ELEMENT_SET")]
        [XmlArrayItem("ITEM_ELEMENT")]
        public List<ItemElementModel> ItemElementModelList
        {
            // Element rows and their parameter-definition rows below are independent lists, so any
            // pairing between them is done by code that reads both.
            get { return __ItemElementModelList; }
            set { __ItemElementModelList = value; }
        }

        /// <summary>
        /// 采购品目要素定义表
        /// </summary>
        private List<ItemElementParameterModel> __ItemElementParameterModelList;

        /// <summary>
        /// 采购品目要素定义表
        /// </summary>
        [XmlArray("ITEM_ELEMENT_PARAMETER_SET")]
        [XmlArrayItem("ITEM_ELEMENT_PARAMETER")]
        public List<ItemElementParameterModel> ItemElementParameterModelList
        {
            get { return __ItemElementParameterModelList; }
            set { __ItemElementParameterModelList = value; }
        }

        /// <summary>
        /// 采购品目类型表
        /// </summary>
        private List<ItemTypeModel> __ItemTypeModelList;

        /// <summary>
        /// 采购品目类型表
        /// </summary>
        [XmlArray("ITEM_TYPE_SET")]
        [XmlArrayItem("ITEM_TYPE")]
        public List<ItemTypeModel> ItemTypeModelList
        {
            // Item types and directory types are separate sets with their own element names; a row
            // under one set is never read into the other list.
            get { return __ItemTypeModelList; }
            set { __ItemTypeModelList = value; }
        }

        /// <summary>
        /// 采购目录类型表
        /// </summary>
        private List<DirectoryTypeModel> __DirectoryTypeModelList;

        /// <summary>
        /// 采购目录类型表
        /// </summary>
        [XmlArray("DIRECTORY_TYPE_SET")]
        [XmlArrayItem("DIRECTORY_TYPE")]
        public List<DirectoryTypeModel> DirectoryTypeModelList
        {
            get { return __DirectoryTypeModelList; }
            set { __DirectoryTypeModelList = value; }
        }

        /// <summary>
        /// 采购项目品目关系表
        /// </summary>
        private List<ItmeDirModel> __ItmeDirModelList;

        /// <summary>
        /// 采购项目品目关系表列表
        /// </summary>
        [XmlArray("ITME_DIR_SET")]
        [XmlArrayItem("ITME_DIR")]
        public List<ItmeDirModel> ItmeDirModelList
        {
            // Binds only to the spelling ITME_DIR_SET and ITME_DIR as written; a file using any
            // other spelling leaves this list null.
            get { return __ItmeDirModelList; }
            set { __ItmeDirModelList = value; }
        }

        /// <summary>
        ///监控控制点（警示信息）表
        /// </summary>
        private List<ControlPointModel> __ControlPointModelList;

        /// <summary>
        ///监控控制点（警示信息）表
        /// </summary>
        [XmlArray("CONTROL_POINT_SET")]
        [XmlArrayItem("CONTROL_POINT")]
        public List<ControlPointModel> ControlPointModelList
        {
            // Like every list here, it is only read from and written to as given; the class does
            // nothing with the rows it holds.
            get { return __ControlPointModelList; }
            set { __ControlPointModelList = value; }
        }

        /// <summary>
        /// 采购项目（品种）配置
        /// </summary>
        private List<ItmeConfigModel> __ItmeConfigModelList;

        /// <summary>
        /// 采购项目（品目）配置
        /// </summary>
        [XmlArray("ITME_CONFIG_SET")]
        [XmlArrayItem("ITME_CONFIG")]
        public List<ItmeConfigModel> ItmeConfigModelList
        {
            // Shares its summary with the next list, but the two bind to different elements,
            // ITME_CONFIG_SET and ITEM_CONFIG_DETAIL_SET, and hold different model types.
            get { return __ItmeConfigModelList; }
            set { __ItmeConfigModelList = value; }
        }

        /// <summary>
        /// 采购项目（品种）配置
        /// </summary>
        private List<ItemConfigDetailModel> __ItemConfigDetailModelList;

        /// <summary>
        /// 采购项目（品目）配置
        /// </summary>
        [XmlArray("ITEM_CONFIG_DETAIL_SET")]
        [XmlArrayItem("ITEM_CONFIG_DETAIL")]
        public List<ItemConfigDetailModel> ItemConfigDetailModelList
        {
            // Detail rows come only from ITEM_CONFIG_DETAIL_SET; leaving this unset while
            // ItmeConfigModelList is filled serializes the configs with no detail set.
            get { return __ItemConfigDetailModelList; }
            set { __ItemConfigDetailModelList = value; }
        }

        /// <summary>
        /// 条件设置表
        /// </summary>
        private List<SysLimitConditionModel> __SysLimitConditionModelList;

        /// <summary>
        /// 条件设置表
        /// </summary>
        [XmlArray("SYS_LIMIT_CONDITION_SET")]
        [XmlArrayItem("SYS_LIMIT_CONDITION")]
        public List<SysLimitConditionModel> SysLimitConditionModelList
        {
            // Condition rows are kept as deserialized, in document order, with no filtering or
            // de-duplication.
            get { return __SysLimitConditionModelList; }
            set { __SysLimitConditionModelList = value; }
        }

        /// <summary>
        /// 时间设置
        /// </summary>
        private List<ReportTimeConfigModel> __ReportTimeConfigModelList;

        /// <summary>
        /// 时间设置
        /// </summary>
        [XmlArray("REPORT_TIME_CONFIG_SET")]
        [XmlArrayItem("REPORT_TIME_CONFIG")]
        public List<ReportTimeConfigModel> ReportTimeConfigModelList
        {
            // Null here and an empty list serialize differently: the first omits
            // REPORT_TIME_CONFIG_SET, the second writes it with no children.
            get { return __ReportTimeConfigModelList; }
            set { __ReportTimeConfigModelList = value; }
        }

        /// <summary>
        /// 政策权属设置
        /// </summary>
        private List<PolicyAttributeModel> __PolicyAttributeModelList;

        /// <summary>
        /// 政策权属设置
        /// </summary>
        [XmlArray("POLICY_ATTRIBUTE_SET")]
        [XmlArrayItem("POLICY_ATTRIBUTE")]
        public List<PolicyAttributeModel> PolicyAttributeModelList
        {
            // Policy attributes and their item relations below are separate sets, so a relation
            // row can refer to an attribute that is absent from this list.
            get { return __PolicyAttributeModelList; }
            set { __PolicyAttributeModelList = value; }
        }

        /// <summary>
        /// 政策权属项目关系表
        /// </summary>
        private List<AttributeItmeModel> __AttributeItmeModelList;

        /// <summary>
        /// 政策权属项目关系表
        /// </summary>
        [XmlArray("ATTRIBUTE_ITME_SET")]
        [XmlArrayItem("ATTRIBUTE_ITME")]
        public List<AttributeItmeModel> AttributeItmeModelList
        {
            get { return __AttributeItmeModelList; }
            set { __AttributeItmeModelList = value; }
        }

        /// <summary>
        /// 采购文件
        /// </summary>
        private List<PurPlanConfigTemplateModel> _purPlanConfigTemplateModelList;

        /// <summary>
        /// 采购文件
        /// </summary>
        [XmlArray("PUR_PLAN_CONFIG_TEMPLATE_SET")]
        [XmlArrayItem("PUR_PLAN_CONFIG_TEMPLATE")]
        public List<PurPlanConfigTemplateModel> PurPlanConfigTemplateModelList
        {
            // This property and those after it use single-underscore fields accessed through this;
            // they behave the same as the pass-throughs above.
            get { return this._purPlanConfigTemplateModelList; }
            set { this._purPlanConfigTemplateModelList = value; }
        }

        /// <summary>
        /// 文件模版表
        /// </summary>
        private List<TemplateItemModel> _templateItemModelList;

        /// <summary>
        /// 文件模版表
        /// </summary>
        [XmlArray("TEMPLATE_ITEM_SET")]
        [XmlArrayItem("TEMPLATE_ITEM")]
        public List<TemplateItemModel> TemplateItemModelList
        {
            // Template rows and the relation rows below are read independently; neither list is
            // checked against the other.
            get { return this._templateItemModelList; }
            set { this._templateItemModelList = value; }
        }

        /// <summary>
        /// 文件模版与文件关系表
        /// </summary>
        private List<TemplateItemRelationModel> _templateItemRelationModelList;

        /// <summary>
        /// 文件模版与文件关系表
        /// </summary>
        [XmlArray("TEMPLATE_ITEM_RELATION_SET")]
        [XmlArrayItem("TEMPLATE_ITEM_RELATION")]
        public List<TemplateItemRelationModel> TemplateItemRelationModelList
        {
            // Replacing this list after deserialization discards the rows read from
            // TEMPLATE_ITEM_RELATION_SET, because the setter just swaps the reference.
            get { return this._templateItemRelationModelList; }
            set { this._templateItemRelationModelList = value; }
        }


        /// <summary>
        /// 课程信息表
        /// </summary>
        private List<CourseInfoModel> _CourseInfoModelList;

        /// <summary>
        /// 课程信息表
        /// </summary>
        [XmlArray("COURSE_INFO_SET")]
        [XmlArrayItem("COURSE_INFO")]
        public List<CourseInfoModel> CourseInfoModelList
        {
            // Stays null when the input has no COURSE_INFO_SET element; an empty set element gives
            // an empty list instead.
            get { return this._CourseInfoModelList; }
            set { this._CourseInfoModelList = value; }
        }

        /// <summary>
        /// 讲师信息表
        /// </summary>
        private List<SupplyinfoModel> _SupplyinfoModelList;

        /// <summary>
        /// 讲师信息表
        /// </summary>
        [XmlArray("SUPPLYINFO_SET")]
        [XmlArrayItem("SUPPLYINFO")]
        public List<SupplyinfoModel> SupplyinfoModelList
        {
            // A set element in the input that matches none of these properties is skipped by
            // XmlSerializer rather than stored anywhere on this object.
            get { return this._SupplyinfoModelList; }
            set { this._SupplyinfoModelList = value; }
        }

    }
}
