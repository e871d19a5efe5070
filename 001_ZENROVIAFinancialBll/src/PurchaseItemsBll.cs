/*
 * Wraps the purchase-item DAL, whose rows are keyed by item code plus version, and adds in-memory
 * helpers. These classify a code by its first letter and filter an already-loaded list by parent
 * code or by name.
 */
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZENROVIA.Financial.Bll
{
	public class PurchaseItemsBll
    {
        private ZENROVIA.Financial.Access.PurchaseItemsDal _purchaseItemsDal;
		
		public PurchaseItemsBll()
        {
            _purchaseItemsDal = new ZENROVIA.Financial.Access.PurchaseItemsDal();
		}
        public bool Insert(ZENROVIA.Financial.Model.PurchaseItemsModel _pPurchaseItemsModel)
        {
            return _purchaseItemsDal.Insert(_pPurchaseItemsModel);
        }

        /// <summary>
        /// Both code and version are needed to identify the row to delete.
        /// </summary>
        public bool DeleteByPrimary(string pPurItemCode, string pVersion)
        {
            return _purchaseItemsDal.DeleteOneByPrimary(pPurItemCode,  pVersion);
        }

        public bool Update(ZENROVIA.Financial.Model.PurchaseItemsModel _pPurchaseItemsModel)
        {
            return _purchaseItemsDal.Update(_pPurchaseItemsModel);
        }
        public string GeneratePrimarykey()
        {
            return _purchaseItemsDal.GeneratePrimarykey();
        }

        public ZENROVIA.Financial.Model.PurchaseItemsModel SelectOneByPrimary(string pPurItemCode, string pVersion)
        {
            return _purchaseItemsDal.SelectOneByPrimary(pPurItemCode, pVersion);
        }
        public List<PurchaseItemsModel> SelectAll()
        {
            return _purchaseItemsDal.SelectAll();
        }
        /// <summary>
        /// Case-insensitive first-letter test: "a101" is upper-cased to "A101" and counts as goods.
        /// An empty code returns false, and a null code throws.
        /// </summary>
        public static bool IsGoods(string pCode)
        {
            if(pCode.ToUpper().StartsWith("A"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same test with B: "b2" gives true here and false in IsGoods and IsServices.
        /// </summary>
        public static bool IsProject(string pCode)
        {
            if (pCode.ToUpper().StartsWith("B"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same test with C; a code starting with any other letter matches none of the three.
        /// </summary>
        public static bool IsServices(string pCode)
        {
            if (pCode.ToUpper().StartsWith("C"))
            {
                return true;
            }
            return false;
        }
        public List<PurchaseItemsModel> SelectAllValidByVersion(string pVersion)
        {
            return _purchaseItemsDal.SelectAllValidByVersion(pVersion);
        }
        /// <summary>
        /// The overload adds a code filter that is passed to the DAL along with the version.
        /// </summary>
        public List<PurchaseItemsModel> SelectAllValidByVersion(string pVersion, string code)
        {
            return _purchaseItemsDal.SelectAllValidByVersion(pVersion, code);
        }

        /// <summary>
        /// 获取该版本下的所有部门自行组织采购品
        /// </summary>
        /// <param name="pVersion"></param>
        /// <returns></returns>
        public List<PurchaseItemsModel> SelectDepPurItems(string pVersion)
        {
            return _purchaseItemsDal.SelectDepPurItems(pVersion);
        }
        /// <summary>
        /// 获取该版本下的所有集中采购品
        /// </summary>
        /// <param name="pVersion"></param>
        /// <returns></returns>
        public List<PurchaseItemsModel> SelectBachPurItems(string pVersion)
        {
            return _purchaseItemsDal.SelectBachPurItems(pVersion);
        }
        /// <summary>
        /// 获取所有采购品
        /// </summary>
        /// <returns></returns>
        public List<PurchaseItemsModel> GetAllPurItems()
        {
            return _purchaseItemsDal.GetAllPurItems();
        }
        /// <summary>
        /// according to parent code select it's submenu
        /// 根据父类编号查询子类，不带递归，加载第一层
        /// </summary>
        /// <param name="pParent"></param>
        /// <param name="pPurchaseItemsModelList"></param>
        /// <returns></returns>
        public List<PurchaseItemsModel> SelectSubMenu(string pParent, List<PurchaseItemsModel> pPurchaseItemsModelList)
        {
            if (pPurchaseItemsModelList == null)
                return null;
            return pPurchaseItemsModelList.FindAll(n => n.ParentCode == pParent && n.PurItemCode != pParent);
        }
        /// <summary>
        /// 按采购品名称查询采购品
        /// </summary>
        /// <returns></returns>
        public List<PurchaseItemsModel> SelectAllByPurItemName(string pPurItemName,List<PurchaseItemsModel> pPurchaseItemsModelList)
        {
            if (pPurchaseItemsModelList == null)
                return null;
            return pPurchaseItemsModelList.FindAll(n => n.PurItemName.Contains(pPurItemName));
        }

        /// <summary>
        /// 根据类型获得采购品
        /// </summary>
        /// <param name="pDirCode"></param>
        /// <returns></returns>
        public List<PurchaseItemsModel> GetPurItemsByDirType(string pDirCode)
        {
            return _purchaseItemsDal.GetPurItemsByDirType(pDirCode);
        }

        /// <summary>
        /// Unlike the one-argument overload, this one also limits the items to the given version.
        /// </summary>
        public List<PurchaseItemsModel> GetPurItemsByDirType(string pDirTypeCode, string pVersion)
        {
            return _purchaseItemsDal.GetPurItemsByDirType(pDirTypeCode, pVersion);
        }

        public DataTable GetPurItems()
        {
            return _purchaseItemsDal.GetPurItems();
        }

        public bool UpdatePurItemNameSpellByPurItemName(string itemName, string itemNameJP)
        {
            return _purchaseItemsDal.UpdatePurItemNameSpellByPurItemName(itemName, itemNameJP);
        }

        public string SelectCodeByPurItemName(string itemName)
        {
            return _purchaseItemsDal.SelectCodeByPurItemName(itemName);
        }
    }
}
