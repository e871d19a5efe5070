/*
 * Manages consignee records through ConsigneeDal and keeps a single default consignee per
 * purchasing unit. Plain CRUD and the paged condition search forward to the DAL. InsertDefault and
 * UpdateDefault open the DAL's connection, start a SingleTransaction on it, clear the default flag
 * on every consignee of the unit, then mark the given record as default and insert or update it,
 * committing at the end or rolling back on any exception. SelectDefaultConsigneeModelByPurUnitId
 * finds the current default by loading all consignees and filtering them in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    public class ConsigneeBll
    {
        /// <summary>
        /// Shared DAL whose DataAccess connection is also used by the transactions in the
        /// default-setting methods.
        /// </summary>
        private ConsigneeDal _consigneeDal;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ConsigneeBll()
        {
            _consigneeDal = new ConsigneeDal();
        }

        #region 数据库基本操作(增、删、改，通过主键查)



        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="_pConsigneeModel"></param>
        /// <returns>插入是否成功</returns>
        public bool Insert(ConsigneeModel _pConsigneeModel)
        {
            return _consigneeDal.Insert(_pConsigneeModel);
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="pConsigneeId"></param>
        /// <returns>删除是否成功</returns>
        public bool DeleteByPrimary(string pConsigneeId)
        {
            return _consigneeDal.DeleteOneByPrimary(pConsigneeId);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="_pConsigneeModel"></param>
        /// <returns></returns>
        public bool Update(ConsigneeModel _pConsigneeModel)
        {
            return _consigneeDal.Update(_pConsigneeModel);
        }

        public string GeneratePrimarykey()
        {
            return _consigneeDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="pConsigneeId"></param>
        /// <returns></returns>
        public ConsigneeModel SelectOneByPrimary(string pConsigneeId)
        {
            return _consigneeDal.SelectOneByPrimary(pConsigneeId);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<ConsigneeModel> SelectAll()
        {
            return _consigneeDal.SelectAll();
        }

        /// <summary>
        /// 分页动态条件查询
        /// </summary>
        /// <param name="consigneeModel"></param>
        /// <param name="purUnitName"></param>
        /// <returns></returns>
        public DataTable SelectConsigneeByCondation(ConsigneeModel consigneeModel, string purUnitName)
        {
            // The model supplies the filter fields and purUnitName adds a unit-name filter; both
            // are handed to the DAL as they are.
            return _consigneeDal.SelectConsigneeByCondation(consigneeModel, purUnitName);
        }




        /// <summary>
        /// 添加一个默认收货人
        /// </summary>
        /// <param name="pConsigneeModel"></param>
        /// <returns></returns>
        public bool InsertDefault(ConsigneeModel pConsigneeModel)
        {
            bool result = true;
            // Built on the same DataAccess that the DAL calls below use, so the flag clearing and
            // the insert are committed or rolled back as one unit.
            SingleTransaction st = new SingleTransaction(_consigneeDal.DataAccess);
            try
            {
                // The connection must be open before Begin; the finally block closes it on every
                // path.
                _consigneeDal.DataAccess.Open();
                st.Begin();
                // Every consignee already under the unit is loaded so that its default flag can be
                // cleared.
                List<ConsigneeModel> consigneeModels = _consigneeDal.SelectAllBuyPurUnitId(pConsigneeModel.PurUnitId);
                if (null != consigneeModels && consigneeModels.Count > 0)
                {
                    foreach (ConsigneeModel consigneeModel in consigneeModels)
                    {
                        // GetHashCode on an enum value gives its underlying number, so the flag is
                        // stored as that number in text form, the same form the lookup method
                        // compares against.
                        consigneeModel.IsDefault = YesNoEnum.NO.GetHashCode().ToString();
                        _consigneeDal.Update(consigneeModel);

                    }
                }
                // Set only after the old defaults are cleared, so the new record ends up as the
                // single default of its unit.
                pConsigneeModel.IsDefault = YesNoEnum.YES.GetHashCode().ToString();
                _consigneeDal.Insert(pConsigneeModel);
                st.Commit();
            }
            catch (Exception ex)
            {
                result = false;
                // The clearing updates and the insert are undone together before the exception is
                // rethrown to the caller.
                st.Rollback();
                throw ex;
            }
            finally
            {
                _consigneeDal.DataAccess.Close();
            }
            // Reached only when no exception occurred, so the returned value is true here.
            return result;
        }



        /// <summary>
        /// 更新一个默认收货人
        /// </summary>
        /// <param name="pConsigneeModel"></param>
        /// <returns></returns>
        public bool UpdateDefault(ConsigneeModel pConsigneeModel)
        {
            bool result = true;
            SingleTransaction st = new SingleTransaction(_consigneeDal.DataAccess);
            try
            {
                _consigneeDal.DataAccess.Open();
                st.Begin();
                // This list can include the record being updated. The loop clears it along with
                // the rest, and the update below sets it back to default, so the order of these
                // steps matters.
                List<ConsigneeModel> consigneeModels = _consigneeDal.SelectAllBuyPurUnitId(pConsigneeModel.PurUnitId);
                if (null != consigneeModels && consigneeModels.Count > 0)
                {
                    foreach (ConsigneeModel consigneeModel in consigneeModels)
                    {
                        consigneeModel.IsDefault = YesNoEnum.NO.GetHashCode().ToString();
                        _consigneeDal.Update(consigneeModel);

                    }
                }
                pConsigneeModel.IsDefault = YesNoEnum.YES.GetHashCode().ToString();
                // Writes the caller's model with the flag set to YES. Any other field changes in
                // the model are saved in the same transaction.
                _consigneeDal.Update(pConsigneeModel);
                st.Commit();
            }
            catch (Exception ex)
            {
                result = false;
                st.Rollback();
                throw ex;
            }
            finally
            {
                _consigneeDal.DataAccess.Close();
            }
            return result;
        }


        /// <summary>
        /// 查询默认收货人
        /// </summary>
        /// <param name="pPurUnitId"></param>
        /// <returns></returns>
        public ConsigneeModel SelectDefaultConsigneeModelByPurUnitId(string pPurUnitId)
        {
            ConsigneeModel consigneeModel = null;
            // All consignees are read and filtered in memory rather than by a unit-specific query.
            List<ConsigneeModel> consigneeModels = _consigneeDal.SelectAll();
            if (null != consigneeModels && consigneeModels.Count > 0)
            {
                // Find returns the first consignee whose unit id matches and whose flag equals the
                // YES value in text form; it returns null if none matches. An empty or null list
                // also leaves the result null.
                consigneeModel = consigneeModels.Find(n => n.PurUnitId == pPurUnitId && n.IsDefault == YesNoEnum.YES.GetHashCode().ToString());
            }
            return consigneeModel;
        }

        #endregion

        #region 其它自定义操作




        #endregion


    }
}
