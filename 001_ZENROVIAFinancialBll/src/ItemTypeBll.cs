/*
 * Exposes item types through one ItemTypeDal built in the constructor, passing each call and its
 * result straight through without checks or transactions. Besides key-based CRUD, it can resolve a
 * type's id from its name and list the types tied to an item code.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class ItemTypeBll
    {
       
        /// <summary>
        /// Assigned only in the constructor and shared by every method of the instance.
        /// </summary>
        ItemTypeDal _itemTypeDal;
        public ItemTypeBll()
        {
            _itemTypeDal = new ItemTypeDal();
        }

        #region 简单的增删该查

        public bool Insert(ItemTypeModel _pItemTypeModel)
        {
            return _itemTypeDal.Insert(_pItemTypeModel);
        }

        public bool DeleteByPrimary(string pItemTypeId)
        {
            return _itemTypeDal.DeleteOneByPrimary(pItemTypeId);
        }

        public bool Update(ItemTypeModel _pItemTypeModel)
        {
            return _itemTypeDal.Update(_pItemTypeModel);
        }

        public string GeneratePrimarykey()
        {
            return _itemTypeDal.GeneratePrimarykey();
        }

        public ItemTypeModel SelectOneByPrimary(string pItemTypeId)
        {
            return _itemTypeDal.SelectOneByPrimary(pItemTypeId);
        }

        public List<ItemTypeModel> SelectAll()
        {
            return _itemTypeDal.SelectAll();
        }

        #endregion


        #region  重要业务逻辑代码

        /// <summary>
        /// Returns the id as a string rather than a model, so callers can use it directly as a key.
        /// </summary>
        public string SelectIdByTypeName(string name)
        {
            return _itemTypeDal.SelectIdByTypeName(name);
        }

        public List<ItemTypeModel> SelectByItemCode(string itemCode)
        {
            return _itemTypeDal.SelectByItemCode(itemCode);
        }

        #endregion
    }
}
