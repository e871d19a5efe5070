/*
 * Business-layer wrapper for CenGoodExec records. Each public method passes its arguments
 * unchanged to the matching method of the CenGoodExecDal created in the constructor and returns
 * that result, adding no checks or transactions. Records can be inserted one at a time or as a
 * list, deleted by id or by a type/year/period triple, updated, looked up, or read as a DataTable
 * filtered by that same triple.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp;

namespace ZENROVIA.Financial.Bll
{
    public class CenGoodExecBll
    {
        /// <summary>
        /// Created once per instance in the constructor; every method in the class routes through
        /// this one object.
        /// </summary>
        private ZENROVIA.Financial.Access.CenGoodExecDal _cenGoodExecDal;
        public CenGoodExecBll()
        {
            _cenGoodExecDal = new ZENROVIA.Financial.Access.CenGoodExecDal();
        }

        public Boolean Insert(ZENROVIA.Financial.Model.CenGoodExecModel _pCenGoodExecModel)
        {
            return _cenGoodExecDal.Insert(_pCenGoodExecModel);
        }
        public Boolean InsertList(List<CenGoodExecModel> list)
        {
            return _cenGoodExecDal.InsertList(list);
        }

        public Boolean DeleteByPrimary(string pId)
        {
            return _cenGoodExecDal.DeleteOneByPrimary(pId);
        }
        /// <summary>
        /// Takes the same type, year and period triple that getCenGoodExecModel filters on, so a
        /// period's rows can be removed by the key used to read them.
        /// </summary>
        public bool Delete(int type, int year,int period) {
            return _cenGoodExecDal.Delete(type,year,period);
        }

    

        public Boolean Update(ZENROVIA.Financial.Model.CenGoodExecModel _pCenGoodExecModel)
        {
            return _cenGoodExecDal.Update(_pCenGoodExecModel);
        }
        public string GeneratePrimarykey()
        {
            return _cenGoodExecDal.GeneratePrimarykey();
        }

        public ZENROVIA.Financial.Model.CenGoodExecModel SelectOneByPrimary(string pId)
        {
            return _cenGoodExecDal.SelectOneByPrimary(pId);
        }

        public List<ZENROVIA.Financial.Model.CenGoodExecModel> SelectAll()
        {
            return _cenGoodExecDal.SelectAll();
        }

        public System.Data.DataTable getCenGoodExecModel(int type,int year,int period) {
            return _cenGoodExecDal.getCenGoodExecModel(type, year, period);
        }
    }
}
