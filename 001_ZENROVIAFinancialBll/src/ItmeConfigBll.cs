/*
 * Business layer for configuration items and their detail rows. ItmeConfigBll writes a header and
 * its details in one transaction. Delete removes the details before the header. The two
 * InsertOrUpdate overloads save the header, then insert, update or delete details through an
 * ItemConfigDetailDal built on the same DataAccess, so all changes commit or roll back together.
 * ItemConfigDetailBll offers detail reads and a batch insert-or-update from a DataTable. New keys
 * are fresh GUIDs in "N" format, 32 hex digits without hyphens; the remaining methods forward to
 * the DAL.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.Access;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    ///  ItmeConfigBll（配置项）简要说明 
    /// </summary>
    /// <remarks>
    /// 修改纪录
    ///	2009-05-07 版本：1.0
    /// </remarks>
    public class ItmeConfigBll
    {
        /// <summary>
        /// DAL whose DataAccess also carries every transaction opened in this class.
        /// </summary>
        private ItmeConfigDal _itmeConfigDal;

        public bool Delete(string pConfigCode)
        {
            bool operFlag = true;
            // Open must come before Begin; finally closes the connection on every path.
            SingleTransaction tran = new SingleTransaction(_itmeConfigDal.DataAccess);
            try
            {
                _itmeConfigDal.DataAccess.Open();
                tran.Begin();

                ItemConfigDetailDal detail = new ItemConfigDetailDal(_itmeConfigDal.DataAccess);
                // Details are deleted before the header. If the header delete reports false, the
                // rollback also restores these details.
                detail.DeleteByConfigCode(pConfigCode);
                operFlag = _itmeConfigDal.DeleteOneByPrimary(pConfigCode);

                if (operFlag)
                {
                    tran.Commit();
                }
                else
                {
                    tran.Rollback();
                }
            }
            catch(Exception ex)
            {
                tran.Rollback();
                operFlag = false;
                // Exceptions roll back and are rethrown, so a false return comes only from a
                // header delete that reported no success.
                throw ex;
            }
            finally
            {
                _itmeConfigDal.DataAccess.Close();
            }
            return operFlag;
        }

        public DataTable SelectConfigByOrgSignAndPurItemCode(string pPurItemCode, string pOrgSign,bool pIsHaveDraft)
        {
            
            return _itmeConfigDal.SelectConfigByOrgSignAndPurItemCode(pPurItemCode, pOrgSign, pIsHaveDraft);
        }



        public DataTable SelectConfigByOrgSignAndPurItemCodeAndState(string pConfigType, string pPurItemCode, string pOrgSign, BaseDataStateEnum pBaseDataStateEnum)
        {
            DataTable dt = null;
            // When BaseDataBll.IsPZFL001 is true for the config type, the query runs with org sign
            // "0" and an empty type instead of the caller's values; otherwise both are passed
            // through.
            if (BaseDataBll.IsPZFL001(pConfigType))
            {
                return _itmeConfigDal.SelectConfigByOrgSignAndPurItemCodeAndState(pPurItemCode, "0", "", pBaseDataStateEnum);
            }
            else {
               return _itmeConfigDal.SelectConfigByOrgSignAndPurItemCodeAndState(pPurItemCode, pOrgSign, pConfigType, pBaseDataStateEnum);
            }
        }
       
        public bool InsertOrUpdate(ItmeConfigModel pItmeConfigModel, DataTable pConfigDetail)
        {
            bool operFlag = true;
            SingleTransaction tran = new SingleTransaction(_itmeConfigDal.DataAccess);
            try
            {
                _itmeConfigDal.DataAccess.Open();
                tran.Begin();
                // Only a ConfigCode equal to the text of OperEnum.New marks a new header here; an
                // empty code goes to Update, unlike in the list overload.
                if (pItmeConfigModel.ConfigCode == OperEnum.New.ToString())
                {
                    pItmeConfigModel.ConfigCode = Guid.NewGuid().ToString("N");
                    _itmeConfigDal.Insert(pItmeConfigModel);
                }
                else {
                    _itmeConfigDal.Update(pItmeConfigModel);
                
                }

                ItemConfigDetailModel itemConfigDetail = null;
                ItemConfigDetailDal itemConfigFactory = new ItemConfigDetailDal(_itmeConfigDal.DataAccess);
                foreach (DataRow dr in pConfigDetail.Rows)
                {
                    // An empty CONFIG_DETAIL_CODE cell is mapped to "NEW", so both an empty cell
                    // and the literal text NEW create a new detail row.
                    string strCode =string.IsNullOrEmpty(dr["CONFIG_DETAIL_CODE"].ToString())?"NEW":dr["CONFIG_DETAIL_CODE"].ToString();
                    if (strCode == "NEW")
                    {
                        itemConfigDetail = new ItemConfigDetailModel();
                        itemConfigDetail.ConfigDetailCode = Guid.NewGuid().ToString("N");
                        // New details take the header's code, which may have just been generated
                        // above.
                        itemConfigDetail.ConfigCode = pItmeConfigModel.ConfigCode;
                        itemConfigDetail.ConfigInfoValue = dr["CONFIG_INFO_VALUE"].ToString().Trim();
                        itemConfigDetail.ItemElementCode = dr["ITEM_ELEMENT_CODE"].ToString();
                        itemConfigFactory.Insert(itemConfigDetail);
                    }
                    else
                    {
                        // For an existing row only the trimmed CONFIG_INFO_VALUE changes; a code
                        // that matches no detail is skipped silently.
                        itemConfigDetail = itemConfigFactory.SelectOneByPrimary(strCode);
                        if (itemConfigDetail != null)
                        {
                            itemConfigDetail.ConfigInfoValue = dr["CONFIG_INFO_VALUE"].ToString().Trim();
                            itemConfigFactory.Update(itemConfigDetail);
                        }
                    }
                }

                tran.Commit();

            }
            catch (Exception ex)
            {
                operFlag = false;
                tran.Rollback();
                // Rollback, then rethrow, so a normal return always carries true.
                throw ex;
            }
            finally
            {
                _itmeConfigDal.DataAccess.Close();
            }

            return operFlag;
        }

         /// <summary>
        /// 更新或插入配置项
        /// </summary>
        /// <param name="pItmeConfigModel"></param>
        /// <param name="pConfigDetailList"></param>
        /// <returns></returns>
        public bool InsertOrUpdate(ItmeConfigModel pItmeConfigModel, List<ItemConfigDetailModel> pConfigDetailList)
        {
            bool operFlag = true;
            SingleTransaction tran = new SingleTransaction(_itmeConfigDal.DataAccess);

            try
            {
                _itmeConfigDal.DataAccess.Open();
                tran.Begin();
                // Both an empty code and the OperEnum.New text start a new header.
                if (string.IsNullOrEmpty(pItmeConfigModel.ConfigCode) || pItmeConfigModel.ConfigCode == OperEnum.New.ToString())
                {
                    pItmeConfigModel.ConfigCode = Guid.NewGuid().ToString("N");
                    _itmeConfigDal.Insert(pItmeConfigModel);
                }
                else
                {
                    _itmeConfigDal.Update(pItmeConfigModel);
                }

                ItemConfigDetailDal itemConfigFactory = new ItemConfigDetailDal(_itmeConfigDal.DataAccess);
                foreach (ItemConfigDetailModel itemConfigDetail in pConfigDetailList)
                {
                    // Detail rules by example: no code with value "5" inserts a row; no code with
                    // an empty value is ignored; code "abc" with an empty value deletes that row;
                    // code "abc" with value "5" updates it.
                    if (string.IsNullOrEmpty(itemConfigDetail.ConfigDetailCode))
                    {
                        if (!string.IsNullOrEmpty(itemConfigDetail.ConfigInfoValue))
                        {
                            itemConfigDetail.ConfigDetailCode = Guid.NewGuid().ToString("N");
                            itemConfigDetail.ConfigCode = pItmeConfigModel.ConfigCode;
                            itemConfigFactory.Insert(itemConfigDetail);
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(itemConfigDetail.ConfigInfoValue))
                            itemConfigFactory.DeleteOneByPrimary(itemConfigDetail.ConfigDetailCode);
                        else
                            itemConfigFactory.Update(itemConfigDetail);
                    }
                }

                tran.Commit();

            }
            catch (Exception ex)
            {
                operFlag = false;
                tran.Rollback();
                throw ex;
            }
            finally
            {
                _itmeConfigDal.DataAccess.Close();
            }
            // A normal return is always true; failures surface as the rethrown exception after
            // rollback.
            return operFlag;
        }


        /// <summary>
        /// 查询未被选中的配置项
        /// </summary>
        /// <param name="pTableSelected"></param>
        /// <param name="pPurItemCode"></param>
        /// <param name="pOrgId"></param>
        /// <returns></returns>
        public DataTable SelectNoSelectedConfig(DataTable pTableSelected, string pPurItemCode, string pOrgId)
        {
            DataTable dt = null;
            return dt;
            
        }

        public ItmeConfigModel SelectByModel(ItmeConfigModel model)
        {
            return _itmeConfigDal.SelectByModel(model);
        }
        /// <summary>
        /// The DataTable-to-model mapping is done by the DAL.
        /// </summary>
        public List<ItmeConfigModel> ConvertTableToModel(DataTable pTable)
        {
            return _itmeConfigDal.ConvertTableToModel(pTable);
        }

        public ItmeConfigBll()
        {
            _itmeConfigDal = new ItmeConfigDal();
        }
        /// <summary>
        /// 插入一条ItmeConfigModel数据
        /// </summary>
        /// <param name="_pItmeConfigModel">要插入的实体ItmeConfigModel</param>
        /// <returns>true/false</returns>	
        public bool Insert(ItmeConfigModel _pItmeConfigModel)
        {
            return _itmeConfigDal.Insert(_pItmeConfigModel);
        }
        /// <summary>
        /// 根据主键删除一条ItmeConfigModel数据
        /// </summary>
        /// <param name="pConfigCode">要删除的配置项主键</param>
        /// <returns>true/false</returns>	
        public bool DeleteByPrimary(string pConfigCode)
        {
            return _itmeConfigDal.DeleteOneByPrimary(pConfigCode);
        }
        /// <summary>
        /// 更新一条ItmeConfigModel数据
        /// </summary>
        /// <param name="_pItmeConfigModel">要更新的配置项实体（包括主键）</param>
        /// <returns>true/false</returns>	
        public bool Update(ItmeConfigModel _pItmeConfigModel)
        {
            return _itmeConfigDal.Update(_pItmeConfigModel);
        }
        /// <summary>
        /// 获取表的主键
        /// </summary>
        /// <returns>主键值</returns>
        public string GeneratePrimarykey()
        {
            return _itmeConfigDal.GeneratePrimarykey();
        }
        /// <summary>
        /// 查询单个ItmeConfigModel数据
        /// </summary>
        /// <param name="pConfigCode">要查询的配置项主键</param>
        /// <returns>ItmeConfigModel</returns>	
        public ItmeConfigModel SelectOneByPrimary(string pConfigCode)
        {
            return _itmeConfigDal.SelectOneByPrimary(pConfigCode);
        }
        /// <summary>
        /// 查询全部的ItmeConfigModel数据
        /// </summary>
        /// <returns>List《ItmeConfigModel》</returns>	
        public List<ItmeConfigModel> SelectAll()
        {
            return _itmeConfigDal.SelectAll();
        }
    }
    /// <summary>
    ///  ItemConfigDetailBll（配置项明细）简要说明 
    /// </summary>
    /// <remarks>
    /// 修改纪录
    ///	2009-05-07 版本：1.0 
    /// </remarks>
    /// 
    public class ItemConfigDetailBll
    {
        /// <summary>
        /// DAL for detail rows; its DataAccess also carries the batch Insert transaction.
        /// </summary>
        private ItemConfigDetailDal _itemConfigDetailDal;

        public DataTable SelectAllByConfigCode(string pConfigCode, string pPurItemCode)
        {
            return _itemConfigDetailDal.SelectAllByConfigCode(pConfigCode, pPurItemCode);
        }

        public DataTable SelectAllByConfigCode(string pConfigCode)
        {
            return _itemConfigDetailDal.SelectAllByConfigCode(pConfigCode);
        }

        /// <summary>
        /// Looks up one detail by config code plus two element keys, as filtered by the DAL.
        /// </summary>
        public ItemConfigDetailModel SelectAllByConfigElement(string pConfigCode,
            string pElement, string p2ndElement)
        {
            return _itemConfigDetailDal.SelectAllByConfigElement(pConfigCode, pElement, p2ndElement);
        }
        
        public List<ItemConfigDetailModel> SelectListByConfigCode(string pConfigCode)
        {
            return _itemConfigDetailDal.SelectListByConfigCode(pConfigCode);
        }

        /// <summary>
        /// 依据代码查询配置项目明细
        /// </summary>
        /// <param name="parameterCode"></param>
        /// <returns></returns>
        public ItemConfigDetailModel SelectModelByParameterCode(string parameterCode)
        {
            return _itemConfigDetailDal.SelectModelByParameterCode(parameterCode);
        }

        /// <summary>
        /// Same row rules as ItmeConfigBll.InsertOrUpdate with a DataTable: an empty or "NEW" code
        /// inserts, and any other code updates an existing detail, skipping unknown codes. Here
        /// values are stored untrimmed, and every new row is tied to the passed pConfigCode.
        /// </summary>
        public bool Insert(DataTable pTable, string pConfigCode)
        {
            bool operFlag = true;
            SingleTransaction tran = new SingleTransaction(_itemConfigDetailDal.DataAccess);
            try
            {
                // Opened before Begin so the whole batch shares one transaction.
                _itemConfigDetailDal.DataAccess.Open();

                tran.Begin();

                ItemConfigDetailModel itemConfigDetail = null;
                foreach (DataRow dr in pTable.Rows)
                {
                    string strCode = string.IsNullOrEmpty(dr["CONFIG_DETAIL_CODE"].ToString()) ? "NEW" : dr["CONFIG_DETAIL_CODE"].ToString();
                    if (strCode == "NEW")
                    {
                        itemConfigDetail = new ItemConfigDetailModel();
                        itemConfigDetail.ConfigDetailCode = Guid.NewGuid().ToString("N");
                        itemConfigDetail.ConfigCode = pConfigCode;
                        itemConfigDetail.ConfigInfoValue = dr["CONFIG_INFO_VALUE"].ToString();
                        itemConfigDetail.ItemElementCode = dr["ITEM_ELEMENT_CODE"].ToString();
                        _itemConfigDetailDal.Insert(itemConfigDetail);
                    }
                    else
                    {
                        itemConfigDetail = _itemConfigDetailDal.SelectOneByPrimary(strCode);
                        if (itemConfigDetail != null)
                        {
                            itemConfigDetail.ConfigInfoValue = dr["CONFIG_INFO_VALUE"].ToString();
                            _itemConfigDetailDal.Update(itemConfigDetail);
                        }
                    }
                }

                if (operFlag)
                {
                    tran.Commit();
                }
                else
                {
                    tran.Rollback();
                }

            }
            catch (Exception ex)
            {
                operFlag = false;
                tran.Rollback();
                // Any failure rolls back every row of the batch and rethrows.
                throw ex;
            }
            finally
            {
                _itemConfigDetailDal.DataAccess.Close();
            }

            return operFlag;
        }

       
       
        public ItemConfigDetailBll()
        {
            _itemConfigDetailDal = new ItemConfigDetailDal();
        }
        /// <summary>
        /// 插入一条ItemConfigDetailModel数据
        /// </summary>
        /// <param name="_pItemConfigDetailModel">要插入的实体ItemConfigDetailModel</param>
        /// <returns>true/false</returns>	
        public bool Insert(ItemConfigDetailModel _pItemConfigDetailModel)
        {
            return _itemConfigDetailDal.Insert(_pItemConfigDetailModel);
        }
        /// <summary>
        /// 根据主键删除一条ItemConfigDetailModel数据
        /// </summary>
        /// <param name="pConfigDetailCode">要删除的配置项明细主键</param>
        /// <returns>true/false</returns>	
        public bool DeleteByPrimary(string pConfigDetailCode)
        {
            return _itemConfigDetailDal.DeleteOneByPrimary(pConfigDetailCode);
        }
        /// <summary>
        /// 更新一条ItemConfigDetailModel数据
        /// </summary>
        /// <param name="_pItemConfigDetailModel">要更新的配置项明细实体（包括主键）</param>
        /// <returns>true/false</returns>	
        public bool Update(ItemConfigDetailModel _pItemConfigDetailModel)
        {
            return _itemConfigDetailDal.Update(_pItemConfigDetailModel);
        }
        /// <summary>
        /// 获取表的主键
        /// </summary>
        /// <returns>主键值</returns>
        public string GeneratePrimarykey()
        {
            return _itemConfigDetailDal.GeneratePrimarykey();
        }
        /// <summary>
        /// 查询单个ItemConfigDetailModel数据
        /// </summary>
        /// <param name="pConfigDetailCode">要查询的配置项明细主键</param>
        /// <returns>ItemConfigDetailModel</returns>	
        public ItemConfigDetailModel SelectOneByPrimary(string pConfigDetailCode)
        {
            return _itemConfigDetailDal.SelectOneByPrimary(pConfigDetailCode);
        }
        /// <summary>
        /// 查询全部的ItemConfigDetailModel数据
        /// </summary>
        /// <returns>List《ItemConfigDetailModel》</returns>	
        public List<ItemConfigDetailModel> SelectAll()
        {
            return _itemConfigDetailDal.SelectAll();
        }
    }

    
}
