/*
 * Wraps a PurchaseItemsReportTypeDal created in the constructor and exposes its insert, update,
 * delete, key generation and query calls one for one. Every result, including a null record or an
 * empty list, comes back exactly as the data layer returns it.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
    public class PurchaseItemsReportTypeBll
    {
        /// <summary>
        /// Assigned once in the constructor and shared by all instance methods.
        /// </summary>
        PurchaseItemsReportTypeDal _purchaseItemsReportTypeDal;

        /// <summary>
        /// 引用PurchaseItemsReportTypeDal类方法
        /// </summary>
        public PurchaseItemsReportTypeBll()
        {
            _purchaseItemsReportTypeDal = new PurchaseItemsReportTypeDal();
        }

        /// <summary>
        /// 数据插入
        /// </summary>
        public bool Insert(PurchaseItemsReportTypeModel _pPurchaseItemsReportTypeModel)
        {
            return _purchaseItemsReportTypeDal.Insert(_pPurchaseItemsReportTypeModel);
        }

        /// <summary>
        /// 根据报名编号删除数据（逻辑删除）
        /// </summary>
        public bool DeleteByPrimary(string pReportTypeId)
        {
            // Maps onto the data layer's DeleteOneByPrimary, and the returned flag is passed
            // through.
            return _purchaseItemsReportTypeDal.DeleteOneByPrimary(pReportTypeId);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public bool Update(PurchaseItemsReportTypeModel _pPurchaseItemsReportTypeModel)
        {
            return _purchaseItemsReportTypeDal.Update(_pPurchaseItemsReportTypeModel);
        }

        /// <summary>
        /// 按主键生成规则生成主键
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            return _purchaseItemsReportTypeDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 按编号查询该条记录
        /// </summary>
        public PurchaseItemsReportTypeModel SelectOneByPrimary(string pReportTypeId)
        {
            // Looks up a single record by report type ID, with no trimming or null check on the ID
            // here.
            return _purchaseItemsReportTypeDal.SelectOneByPrimary(pReportTypeId);
        }

        /// <summary>
        /// 查询该类数据
        /// </summary>
        public List<PurchaseItemsReportTypeModel> SelectAll()
        {
            return _purchaseItemsReportTypeDal.SelectAll();
        }
        /// <summary>
        /// 按模型匹配查询该类数据
        /// </summary>
        public List<PurchaseItemsReportTypeModel> SelectListByModel(PurchaseItemsReportTypeModel model)
        {
            // The data layer applies the matching rules for the example model's fields, not this
            // class.
            return _purchaseItemsReportTypeDal.SelectListByModel(model);
        }

    }
}
