using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model {
    /// <summary>
    /// 2011年以来XX市县集中采购情况表详情--010203154 --model
    /// </summary>
    [Serializable()]
    public class StaPurSituationDetailsModel {

        /// <summary>
        /// 采购情况编码
        /// </summary>
        private string _purSituationCode = null;

        /// <summary>
        /// 采购情况编码
        /// </summary>
        public string PurSituationCode {
            // This class has no XmlElement attributes, so XmlSerializer uses the property names as
            // element names, for example PurSituationCode.
            get { return _purSituationCode; }
            set { _purSituationCode = value; }
        }

        /// <summary>
        /// 中央采购机构
        /// </summary>
        private int? _central = null;

        /// <summary>
        /// 中央采购机构
        /// </summary>
        public int? Central {
            get { return _central; }
            set { _central = value; }
        }

        /// <summary>
        /// 地方采购机构
        /// </summary>
        private int? _province = null;

        /// <summary>
        /// 地方采购机构
        /// </summary>
        public int? Province {
            get { return _province; }
            set { _province = value; }
        }

        /// <summary>
        /// 区域采购机构
        /// </summary>
        private int? _region = null;

        /// <summary>
        /// 区域采购机构
        /// </summary>
        public int? Region {
            get { return _region; }
            set { _region = value; }
        }

        /// <summary>
        /// 县级采购机构
        /// </summary>
        private int? _county = null;

        /// <summary>
        /// 县级采购机构
        /// </summary>
        public int? County {
            get { return _county; }
            set { _county = value; }
        }

        /// <summary>
        /// 合计
        /// </summary>
        private int? _total = null;

        /// <summary>
        /// 合计
        /// </summary>
        public int? Total {
            // The total is stored, not computed. By convention it would be Central + Province +
            // Region + County, for example 1 + 2 + 3 + 4 = 10, but nothing here enforces that.
            get { return _total; }
            set { _total = value; }
        }

        /// <summary>
        /// 货物合计
        /// </summary>
        private int? _goods = null;

        /// <summary>
        /// 货物合计
        /// </summary>
        public int? Goods {
            // Goods, Engineering and Serve split the purchases by kind and are stored
            // independently of Total.
            get { return _goods; }
            set { _goods = value; }
        }

        /// <summary>
        /// 工程合计
        /// </summary>
        private int? _engineering = null;

        /// <summary>
        /// 工程合计
        /// </summary>
        public int? Engineering {
            get { return _engineering; }
            set { _engineering = value; }
        }

        /// <summary>
        /// 服务合计
        /// </summary>
        private int? _serve = null;

        /// <summary>
        /// 服务合计
        /// </summary>
        public int? Serve {
            get { return _serve; }
            set { _serve = value; }
        }

        /// <summary>
        /// 采购金额（万元）
        /// </summary>
        private int? _purMoney = null;

        /// <summary>
        /// 采购金额（万元）
        /// </summary>
        public int? PurMoney {
            // The amount is an int in ten thousand yuan, so any fraction must be rounded before it
            // is assigned.
            get { return _purMoney; }
            set { _purMoney = value; }
        }

        /// <summary>
        /// 采购项目数量（个）
        /// </summary>
        private int? _purCount = null;

        /// <summary>
        /// 采购项目数量（个）
        /// </summary>
        public int? PurCount {
            get { return _purCount; }
            set { _purCount = value; }
        }

        /// <summary>
        /// 采购项目规模比例（%）
        /// </summary>
        private int? _purProportion = null;

        /// <summary>
        /// 采购项目规模比例（%）
        /// </summary>
        public int? PurProportion {
            // The proportion is a whole-number percent, so 12.5% cannot be held.
            get { return _purProportion; }
            set { _purProportion = value; }
        }

        /// <summary>
        /// 批复的采购总额（万元）
        /// </summary>
        private int? _purTotalAmount = null;

        /// <summary>
        /// 批复的采购总额（万元）
        /// </summary>
        public int? PurTotalAmount {
            get { return _purTotalAmount; }
            set { _purTotalAmount = value; }
        }

        /// <summary>
        /// 行类型
        /// </summary>
        private int? _type = null;

        /// <summary>
        /// 行类型
        /// </summary>
        public int? Type {
            // The row type tells apart the kinds of rows in one return. Its codes are defined
            // elsewhere.
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 填报的主编码
        /// </summary>
        private string _purStatisticsId = null;

        /// <summary>
        /// 填报的主编码
        /// </summary>
        public string PurStatisticsId {
            // This links a detail row to its parent return by ID.
            get { return _purStatisticsId; }
            set { _purStatisticsId = value; }
        }
    }
}
