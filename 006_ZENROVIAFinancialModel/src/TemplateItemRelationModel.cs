/*
 * Links a purchase-reason entry, an attachment item and a template code with a required flag and a
 * description, and implements IComparable so these links sort required-first. CompareTo reads only
 * IsRequired: any value other than "0" ranks before "0", and all other fields are ignored.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 模板附件项关系
	/// </summary>
    public class TemplateItemRelationModel : IComparable
	{
		public TemplateItemRelationModel()
		{ }
		#region Model
        private string _id;
        private string _itmeCodeReasion;
        private string _itemCodeAttach;
        private string _templatCode;
        private string _isRequired;
        private string _remark;
        /// <summary>
        /// 标识列
        /// </summary>
        [XmlElement(ElementName = "ID", IsNullable = true)]
        public string Id
        {
            set { _id = value;}
            get { return _id; }
        }
        /// <summary>
        /// 对应采购原因表ID
        /// </summary>
        [XmlElement(ElementName = "ITME_CODE_REASION", IsNullable = true)]
        public string ItmeCodeReasion
        {
            // The element name ITME_CODE_REASION is matched literally on read and write, so it
            // must keep this exact spelling.
            set { _itmeCodeReasion = value;}
            get { return _itmeCodeReasion; }
        }
        /// <summary>
        /// 附件项ID
        /// </summary>
        [XmlElement(ElementName = "ITEM_CODE_ATTACH", IsNullable = true)]
        public string ItemCodeAttach
        {
            set { _itemCodeAttach = value;}
            get { return _itemCodeAttach; }
        }
        /// <summary>
        /// 模板编号
        /// </summary>
        [XmlElement(ElementName = "TEMPLAT_CODE", IsNullable = true)]
        public string TemplatCode
        {
            set { _templatCode = value;}
            get { return _templatCode; }
        }
        /// <summary>
        /// 1是必填，0表示非必填
        /// </summary>
        [XmlElement(ElementName = "IS_REQUIRED", IsNullable = true)]
        public string IsRequired
        {
            set { _isRequired = value;}
            get { return _isRequired; }
        }
        /// <summary>
        /// 附件描述
        /// </summary>
        [XmlElement(ElementName = "REMARK", IsNullable = true)]
        public string Remark
        {
            set { _remark = value;}
            get { return _remark; }
        }
		#endregion Model
        #region IComparable 成员

        /// <summary>
        /// Takes object, so the argument is cast with as; a null argument or one of another type
        /// makes TempModel null, and reading its IsRequired then throws NullReferenceException.
        /// </summary>
        public int CompareTo(object pTemplateItemRelationModel)
        {
            //首先比较标志（必填还是非必填）
            TemplateItemRelationModel TempModel = pTemplateItemRelationModel as TemplateItemRelationModel;
            // Branch on the other item: "0" means optional, and any other value, including null,
            // counts as required.
            if (TempModel.IsRequired == "0")
            {
                if (this.IsRequired == "0")
                {
                    return 0;
                }
                // This item is required and the other is optional, so this one sorts first: this
                // "1" against other "0" gives -1.
                return -1;

            }
            else
            {
                if (this.IsRequired == "0")
                {
                    return 1;
                }
                // Both are required; equal items keep no guaranteed order in an unstable sort such
                // as List.Sort.
                return 0;
            }
        }

        #endregion




    }
}
