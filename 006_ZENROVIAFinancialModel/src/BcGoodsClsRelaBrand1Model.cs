/*
 * Pairs an item code and version with a brand id; with no XmlElement attributes, XmlSerializer
 * would name the elements after the properties.
 */
using System;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 物资类目绑定品牌
    /// </summary>
    public class BcGoodsClsRelaBrand1Model
    {
        #region getter and setter
        public string RelaId { get; set; }
        public string PurItemCode { get; set; }
        public string Version { get; set; }
        public string BrandId { get; set; }
        #endregion
    }
}
