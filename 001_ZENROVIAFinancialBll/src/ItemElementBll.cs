/*
 * Wraps ItemElementDal for item-element records. Basic insert, delete, update and lookup calls
 * forward directly. The SelectAllByPurItem family either maps a configuration type to a filter
 * value or fixes that value at "3" before calling the DAL. GetParasByElement reads element
 * parameters through an ItemElementParameterBll created on each call rather than through the DAL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp;

namespace ZENROVIA.Financial.Bll
{
    public class ItemElementBll
    {
        /// <summary>
        /// Created once in the constructor and shared by every method except GetParasByElement.
        /// </summary>
        private ZENROVIA.Financial.Access.ItemElementDal _itemElementDal;
        public ItemElementBll()
        {
            _itemElementDal = new ZENROVIA.Financial.Access.ItemElementDal();
        }

        public Boolean Insert(ZENROVIA.Financial.Model.ItemElementModel _pItemElementModel)
        {
            return _itemElementDal.Insert(_pItemElementModel);
        }

        public Boolean DeleteByPrimary(string pItemElementCode)
        {
            return _itemElementDal.DeleteOneByPrimary(pItemElementCode);
        }

        public Boolean Update(ZENROVIA.Financial.Model.ItemElementModel _pItemElementModel)
        {
            return _itemElementDal.Update(_pItemElementModel);
        }
        public string GeneratePrimarykey()
        {
            return _itemElementDal.GeneratePrimarykey();
        }

        public ZENROVIA.Financial.Model.ItemElementModel SelectOneByPrimary(string pItemElementCode)
        {
            return _itemElementDal.SelectOneByPrimary(pItemElementCode);
        }

        public List<ZENROVIA.Financial.Model.ItemElementModel> SelectAll()
        {
            return _itemElementDal.SelectAll();
        }

        /// <summary>
        /// The filter value: BMPZFL001 maps to '2', BMPZFL002 to '3',
        /// and any other type, null included, to '1'.
        /// </summary>
        public List<ZENROVIA.Financial.Model.ItemElementModel> SelectAllByPurItem(string pPurItemCode, string pConfigType)
        {
            // The checks run in order, so if a value passed both tests the first one would decide
            // and "2" would be used.
            if (BaseDataBll.IsBMPZFL001(pConfigType))
                return _itemElementDal.SelectAllByPurItem(pPurItemCode, "2");

            else if (BaseDataBll.IsBMPZFL002(pConfigType))
                return _itemElementDal.SelectAllByPurItem(pPurItemCode, "3");
            else return _itemElementDal.SelectAllByPurItem(pPurItemCode, "1");
        }

        /// <summary>
        /// Without a type this overload always filters with "3", the value the mapped overload uses
        /// for BMPZFL002.
        /// </summary>
        public List<ZENROVIA.Financial.Model.ItemElementModel> SelectAllByPurItem(string pPurItemCode)
        {
            return _itemElementDal.SelectAllByPurItem(pPurItemCode, "3");
        }

        /// <summary>
        /// Unlike the list overload, this passes pConfigType through unmapped, so the caller must
        /// supply the type value itself.
        /// </summary>
        public DataTable SelectAllByPurItem1(string pPurItemCode, string pConfigType)
        {
            return _itemElementDal.SelectAllByPurItem1(pPurItemCode, pConfigType);
        }

        /// <summary>
        /// Defaults to "3" like the list overload without a type.
        /// </summary>
        public DataTable SelectAllByPurItem1(string pPurItemCode)
        {
            return _itemElementDal.SelectAllByPurItem1(pPurItemCode, "3");
        }

        /// <summary>
        /// Adds an item-name argument to the DAL query while keeping the type filter fixed at "3".
        /// </summary>
        public DataTable SelectAllByPurItem2(string pPurItemCode, string ItemName)
        {
            return _itemElementDal.SelectAllByPurItem2(pPurItemCode, "3", ItemName);
        }

        public string GetName(string ItemElementCode)
        {
            return _itemElementDal.GetName(ItemElementCode);
        }

        public Boolean UpdateLeafState(string ItemElementCode)
        {
            return _itemElementDal.UpdateLeafState(ItemElementCode);
        }

        public List<ItemElementModel> GetSubItems(string ItemElementCode)
        {
            return _itemElementDal.GetSubItems(ItemElementCode);
        }

        /// <summary>
        /// 根据编码获取要素参数
        /// </summary>
        /// <param name="pElementCode"></param>
        /// <returns></returns>
        public List<ItemElementParameterModel> GetParasByElement(string pElementCode, string pConfigType)
        {
            // pConfigType is passed on unmapped here, unlike SelectAllByPurItem, which converts it
            // to "1", "2" or "3".
            ItemElementParameterBll _itemElementParameterBll = new ItemElementParameterBll();
            return _itemElementParameterBll.SelectAllByElement(pElementCode, pConfigType);
        }
    }
}
