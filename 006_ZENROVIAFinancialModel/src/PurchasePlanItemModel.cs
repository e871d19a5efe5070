/*
 * Describes one line of a purchase plan for XML exchange. It is tied to its plan only through
 * PurchasePlanId, which uses the same PURCHASE_PLAN_ID element name as the plan model. Every
 * property here sets IsNullable, so a null value is still written, as an element with xsi:nil. The
 * accessors only store values and validate nothing.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 采购计划明细表
    /// </summary>
    public class PurchasePlanItemModel
    {

        private string _purchasePlanItemId;
        /// <summary>
        /// 采购计划正文ID
        /// </summary>
		[XmlElement(ElementName = "PURCHASE_PLAN_ITEM_ID", IsNullable = true)]
        public string PurchasePlanItemId
        {
            get { return _purchasePlanItemId; }
            set { _purchasePlanItemId = value; }
        }

        private string _purItemCode;
        /// <summary>
        /// 项目编号
        /// </summary>
		[XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }

        private string _purItemVersion;
        /// <summary>
        /// 项目版本号
        /// </summary>
		[XmlElement(ElementName = "PUR_ITEM_VERSION", IsNullable = true)]
        public string PurItemVersion
        {
            get { return _purItemVersion; }
            set { _purItemVersion = value; }
        }

        private string _purItemName;
        /// <summary>
        /// 项目名称
        /// </summary>
		[XmlElement(ElementName = "PUR_ITEM_NAME", IsNullable = true)]
        public string PurItemName
        {
            get { return _purItemName; }
            set { _purItemName = value; }
        }

        /// <summary>
        /// The parent link is a bare string, and nothing checks that a plan with this id exists.
        /// Unlike the plan model's own id, a null value here is written out with xsi:nil.
        /// </summary>
        private string _purchasePlanId;
        /// <summary>
        /// 采购计划ID
        /// </summary>
		[XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }

        /// <summary>
        /// No DataType is set on the attribute, so CreateDate is written as a full date and time,
        /// not as a date alone.
        /// </summary>
        private DateTime? _createDate = null;
        /// <summary>
        /// 创建日期
        /// </summary>
		[XmlElement(ElementName = "CREATE_DATE", IsNullable = true)]
        public DateTime? CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        /// <summary>
        /// PurItemNum and PurItemTotalPrice are separate nullable doubles, so a missing element
        /// yields null and not 0.
        /// </summary>
        private double? _purItemNum = null;
        /// <summary>
        /// 项目数量
        /// </summary>
		[XmlElement(ElementName = "PUR_ITEM_NUM", IsNullable = true)]
        public double? PurItemNum
        {
            get { return _purItemNum; }
            set { _purItemNum = value; }
        }

        /// <summary>
        /// The total is stored as given and not derived from PurItemNum. Setting the quantity to 3
        /// leaves this value unchanged.
        /// </summary>
        private double? _purItemTotalPrice = null;
        /// <summary>
        /// 总金额
        /// </summary>
		[XmlElement(ElementName = "PUR_ITEM_TOTAL_PRICE", IsNullable = true)]
        public double? PurItemTotalPrice
        {
            get { return _purItemTotalPrice; }
            set { _purItemTotalPrice = value; }
        }

    }
}
