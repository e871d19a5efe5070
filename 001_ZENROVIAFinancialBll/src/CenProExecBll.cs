/*
 * Execution records are stored and read through one CenProExecDal made in the constructor. Each
 * method passes its arguments straight through and returns the data layer's result, with no
 * validation or shared state beyond that object. Besides the single-row operations by key, the
 * type, year and period triple selects a set of rows, both for deletion and for the DataTable
 * query.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
   public class CenProExecBll 
    { 
        /// <summary>
        /// Set once in the constructor, and every method depends on it.
        /// </summary>
        private CenProExecDal _cenProExecDal;
        public CenProExecBll() 
        { 
            this._cenProExecDal =  new CenProExecDal(); 
        } 
        
        public Boolean Insert(CenProExecModel _pCenProExecModel) 
        { 
            return this._cenProExecDal.Insert(_pCenProExecModel); 
        } 

        /// <summary>
        /// Hands the whole list to the data layer in one call, so the caller gets a single result
        /// for the batch rather than one per item.
        /// </summary>
        public Boolean InsertList(List<CenProExecModel> list)
        {
            return this._cenProExecDal.InsertList(list);
        }
        
        public Boolean DeleteByPrimary(String pId) 
        { 
            return this._cenProExecDal.DeleteOneByPrimary(pId); 
        }
        /// <summary>
        /// Removes the rows matched by type, year and period together, whereas DeleteByPrimary
        /// targets one key.
        /// </summary>
        public Boolean Delete(int type, int year, int period)
        {
            return this._cenProExecDal.Delete(type, year, period); 
        }
        public Boolean Update(CenProExecModel _pCenProExecModel) 
        { 
            return this._cenProExecDal.Update(_pCenProExecModel); 
        } 
        
        public String GeneratePrimarykey() 
        { 
            return this._cenProExecDal.GeneratePrimarykey(); 
        } 
        
        public CenProExecModel SelectOneByPrimary(String pId) 
        { 
            return this._cenProExecDal.SelectOneByPrimary(pId); 
        }
        /// <summary>
        /// Returns rows for the same type, year and period filter that Delete uses, as an untyped
        /// DataTable.
        /// </summary>
        public System.Data.DataTable getCenProExecModel(int type, int year, int period)
        {
            return this._cenProExecDal.getCenProExecModel(type, year, period); 
        }
        public List<CenProExecModel> SelectAll() 
        { 
            return this._cenProExecDal.SelectAll(); 
        } 
    } 
} 
