/*
 * Business layer for item-directory records that link a purchase item code and version to a
 * directory code. The batch Insert makes one directory's stored rows match the given list inside a
 * single transaction. Unmatched items are inserted with a new GUID key, matched items are left as
 * they are, and stored rows the list no longer holds are deleted. The first DAL call that returns
 * false ends the work and rolls back. The other methods forward to the ItmeDirDal created in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// 物品采购分类快捷尺寸数据访问类
	/// </summary>
	public class ItmeDirBll
	{
        /// <summary>
        /// Created only in the constructor; the batch Insert also uses its DataAccess for the
        /// connection and transaction.
        /// </summary>
        private ItmeDirDal _itmeDirDal;
        #region 基本方法

        public bool Insert(List<ItmeDirModel> pItmeDirModelList)
        {
            bool result = true;
            // The transaction wraps the DAL's own DataAccess, and the connection is opened before
            // Begin.
            SingleTransaction st = new SingleTransaction(_itmeDirDal.DataAccess);
            try
            {
                _itmeDirDal.DataAccess.Open();
                st.Begin();
                // A null or empty list changes nothing; the empty transaction is committed and
                // true is returned.
                if (pItmeDirModelList != null && pItmeDirModelList.Count > 0)
                {
                    // Stored rows are loaded only for the first item's DirCode. Items with another
                    // DirCode never match and are always inserted, and rows of their directory are
                    // never deleted.
                    List<ItmeDirModel> oldItmeDirModelList = SelectByDirCode(pItmeDirModelList[0].DirCode);
                    ItmeDirModel oldItmeDirModel = null;
                    foreach (ItmeDirModel model in pItmeDirModelList)
                    {
                        ItmeDirModel tempModel = model;
                        if (oldItmeDirModelList != null)
                        {
                            // A match needs equal PurItemCode, Version and DirCode. With stored
                            // A/1 and B/1 and the list A/1 and C/2, C/2 is inserted and B/1 is
                            // left over for deletion.
                            oldItmeDirModel = oldItmeDirModelList.Find(delegate(ItmeDirModel m) { return m.PurItemCode == tempModel.PurItemCode && m.Version == tempModel.Version && m.DirCode == tempModel.DirCode; });
                        }
                        if (oldItmeDirModel == null)
                        {
                            if(result)
                            {
                                // The N format gives 32 hex digits with no hyphens.
                                tempModel.ItemDirCode = Guid.NewGuid().ToString("N");
                                result = _itmeDirDal.Insert(tempModel);
                            }
                            else
                            {
                                // After a failed insert the remaining items are skipped, and the
                                // commit step then rolls back.
                                break;
                            }
                        }
                        else
                        {
                            //剔除本次中已经存储的保存旧物品采购分类快捷尺寸
                            oldItmeDirModelList.Remove(oldItmeDirModel);
                        }
                    }

                    //还有部分老数据没有重复增加在其中,再需要进行删除
                    if(oldItmeDirModelList!=null && oldItmeDirModelList.Count>0)
                    {
                        // Whatever is still in the old list was absent from the new one and is
                        // deleted by its key.
                        foreach(ItmeDirModel tempModel in oldItmeDirModelList)
                        {
                            if(result)
                                result = _itmeDirDal.DeleteOneByPrimary(tempModel.ItemDirCode);
                            else
                                break;
                        }
                    }
                }
                // Commits only if every insert and delete returned true; otherwise the earlier
                // successful calls are rolled back too.
                if (result)
                    st.Commit();
                else
                    st.Rollback();
            }
            catch (Exception ex)
            {
                // Any exception rolls back and is rethrown, so callers see it instead of a false
                // result.
                st.Rollback();
                throw ex;
            }
            finally
            {
                // The connection is closed on every path, including after a rollback.
                _itmeDirDal.DataAccess.Close();
            }
            return result;
        }

        /// <summary>
        /// Only the first matching row is turned into a model; null when nothing matches.
        /// </summary>
        public ItmeDirModel SelectByDirCodeAndPurItemCode(string pDirCode, string pPurItemCode, string pPurItemVer)
        {
            ItmeDirModel model = null;
            System.Data.DataTable dt = _itmeDirDal.SelectByDirCodeAndPurItemCode(pDirCode, pPurItemCode, pPurItemVer);
            if (dt != null && dt.Rows.Count > 0)
            {
                model = _itmeDirDal.DataRowToModel(dt.Rows[0]);
            }
            return model;
        }

        public List<ItmeDirModel> SelectByDirCode(string pDirCode)
        {
            return _itmeDirDal.ConvertTableToModel(_itmeDirDal.SelectByDirCode(pDirCode));
        }

        public bool Delete(string pDirCode)
        {
            return _itmeDirDal.Delete(pDirCode);
        }
        #endregion

        #region 默认基本增删改查
        public ItmeDirBll()
        {
            _itmeDirDal = new ItmeDirDal();
        }
		/// <summary>
		/// Unlike the batch Insert, the model is stored as given, with no ItemDirCode filled in and
		/// no transaction.
		/// </summary>
		public bool Insert(ItmeDirModel _pItmeDirModel)
		{
			return _itmeDirDal.Insert( _pItmeDirModel );
		}
		public bool DeleteByPrimary(String pItemDirCode)
		{
			return _itmeDirDal.DeleteOneByPrimary(pItemDirCode);
		}
		public bool Update(ItmeDirModel _pItmeDirModel)
		{
			return _itmeDirDal.Update(_pItmeDirModel);
		}
		public String GeneratePrimarykey()
        {
			return _itmeDirDal.GeneratePrimarykey();
        }
		public ItmeDirModel SelectOneByPrimary(String pItemDirCode)
		{
			return _itmeDirDal.SelectOneByPrimary(pItemDirCode);
		}
		public List<ItmeDirModel> SelectAll()
		{
			return _itmeDirDal.SelectAll();
		}
        #endregion

    }
}
