/*
 * Business facade for the centralized-purchase execution records. Each method forwards its
 * arguments unchanged to one CenPurExecDal created per instance, covering single and batch
 * inserts, deletes by key or by period, updates, lookups and the summary query. No validation or
 * transformation happens here, so the meaning of type, year and period and the success flags are
 * defined entirely by the data-access layer.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    public class CenPurExecBll
    {
        /// <summary>
        /// Built in the constructor and shared by all methods of this instance.
        /// </summary>
        private CenPurExecDal _cenPurExecDal;

        public CenPurExecBll()
        {
            _cenPurExecDal = new CenPurExecDal();
        }

        public bool Insert(CenPurExecModel _pCenPurExecModel)
        {
            return _cenPurExecDal.Insert(_pCenPurExecModel);
        }
        /// <summary>
        /// 批量插入集中采购执行情况
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool InsertList(List<CenPurExecModel> list)
        {
            return _cenPurExecDal.InsertList(list);
        }
        public bool DeleteByPrimary(String pId)
        {
            // The public name differs from the data-access method it calls; both delete a single
            // record by its key.
            return _cenPurExecDal.DeleteOneByPrimary(pId);
        }
        /// <summary>
        /// 删除tn_cen_pur_exec表里的数据
        /// </summary>
        /// <param name="type">0=分配 1=执行</param>
        /// <param name="year">年</param>
        /// <param name="period">月</param>
        /// <returns></returns>
        public bool Delete(int type, int year, int period)
        {
            return _cenPurExecDal.Delete(type, year, period);
        }
        /// <summary>
        /// 更新tn_cen_pur_exec表的数据
        /// </summary>
        /// <param name="_pCenPurExecModel"></param>
        /// <returns></returns>
        public bool Update(CenPurExecModel _pCenPurExecModel)
        {
            return _cenPurExecDal.Update(_pCenPurExecModel);
        }

        public string GeneratePrimarykey()
        {
            return _cenPurExecDal.GeneratePrimarykey();
        }

        public CenPurExecModel SelectOneByPrimary(String pId)
        {
            // Returns whatever the data-access layer gives for a key with no match; nothing here
            // substitutes a default.
            return _cenPurExecDal.SelectOneByPrimary(pId);
        }


        public List<CenPurExecModel> SelectAll()
        {
            return _cenPurExecDal.SelectAll();
        }
        /// <summary>
        /// 汇总计算集中采购分配情况、集中采购执行情况
        /// </summary>
        /// <param name="year">年</param>
        /// <param name="period">月</param>
        public DataTable getCenProExecModel(int type, int year, int period)
        {
            // type is forwarded alongside year and period in the same position as the first
            // argument of Delete; the returned table is passed back without changes.
            return _cenPurExecDal.getCenProExecModel(type, year, period);

        }
    }

}
