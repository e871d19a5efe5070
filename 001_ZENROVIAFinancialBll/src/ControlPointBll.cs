/*
 * Business-layer access to control-point records through one ControlPointDal. Most methods forward
 * directly, while SelectAllByDirCodeList turns the DataTable from SelectAllByDirCode into models.
 * InsertBatch makes the set of base-data ids stored under a directory code match a given list. It
 * opens the DAL's DataAccess, begins a SingleTransaction on it, and runs every insert and delete
 * through that same DAL, so they commit or roll back together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    public class ControlPointBll
    {
        private ZENROVIA.Financial.Access.ControlPointDal _controlPointDal;
        public ControlPointBll()
        {
            _controlPointDal = new ZENROVIA.Financial.Access.ControlPointDal();
        }

        public Boolean Insert(ZENROVIA.Financial.Model.ControlPointModel _pControlPointModel)
        {
            return _controlPointDal.Insert(_pControlPointModel);
        }

        public Boolean DeleteByPrimary(string pControlPointId)
        {
            return _controlPointDal.DeleteOneByPrimary(pControlPointId);
        }

        public Boolean Update(ZENROVIA.Financial.Model.ControlPointModel _pControlPointModel)
        {
            return _controlPointDal.Update(_pControlPointModel);
        }
        public string GeneratePrimarykey()
        {
            return _controlPointDal.GeneratePrimarykey();
        }

        public ZENROVIA.Financial.Model.ControlPointModel SelectOneByPrimary(string pControlPointId)
        {
            return _controlPointDal.SelectOneByPrimary(pControlPointId);
        }

        public List<ZENROVIA.Financial.Model.ControlPointModel> SelectAll()
        {
            return _controlPointDal.SelectAll();
        }

        public DataTable SelectAllByDirCode(string pDirCode)
        {
            return _controlPointDal.SelectAllByDirCode(pDirCode);
        }

        public bool DeleteAllByDirCode(string pDirCode)
        {
            return _controlPointDal.DeleteAllByDirCode(pDirCode);
        }

        /// <summary>
        /// Goes through this class's SelectAllByDirCode and then the DAL's TableToModelList, so the
        /// models mirror the DataTable rows.
        /// </summary>
        public List<ZENROVIA.Financial.Model.ControlPointModel> SelectAllByDirCodeList(string pDirCode)
        {
            DataTable dt = this.SelectAllByDirCode(pDirCode);
            return _controlPointDal.TableToModelList(dt);
        }

        /// <summary>
        /// 批量插入
        /// </summary>
        /// <param name="pBaseDataIds"></param>
        /// <param name="pDirCode"></param>
        /// <returns></returns>
        public Boolean InsertBatch(List<string> pBaseDataIds, string pDirCode)
        {
            // Stored ids also found in pBaseDataIds are kept, new ids are inserted, and stored
            // rows whose id is absent are deleted; e.g. stored {A,B} with list {B,C} keeps B,
            // inserts C and deletes A.
            Boolean result = true;
            SingleTransaction tran = new SingleTransaction(this._controlPointDal.DataAccess);
            try
            {
                // The connection is opened before Begin because the transaction runs on this
                // DataAccess; the finally block closes it on success and on failure.
                this._controlPointDal.DataAccess.Open();
                tran.Begin();

                // This list becomes the leftover set: each matched row is removed from it, so
                // whatever remains after the loop is deleted.
                List<ControlPointModel> _ControlPointList = _controlPointDal.SelectAllByDirCodeList(pDirCode);
                ControlPointModel _controlPointModelSelect = null;
                foreach (string id in pBaseDataIds)
                {
                    if (_ControlPointList != null && _ControlPointList.Count > 0)
                        _controlPointModelSelect = _ControlPointList.Find(delegate(ControlPointModel n) { return n.BaseDataId == id && n.DirCode == pDirCode; });
                    // After a match the variable is reset to null so it cannot carry over to the
                    // next id; once the list is empty Find is skipped, so a repeated id in
                    // pBaseDataIds finds nothing and is inserted again.
                    if (_controlPointModelSelect != null)
                    {
                        _ControlPointList.Remove(_controlPointModelSelect);
                        _controlPointModelSelect = null;
                    }
                    else
                    {
                        ControlPointModel _model = new ControlPointModel();
                        _model.DirCode = pDirCode;
                        _model.BaseDataId = id; ;
                        _model.CreateDate = DateTime.Now;
                        // New keys are 32-character hex GUIDs (format "N"), not values from
                        // GeneratePrimarykey.
                        _model.ControlPointId = Guid.NewGuid().ToString("N");
                        _controlPointDal.Insert(_model);
                    }
                }
                // Only stored ids missing from pBaseDataIds are left here.
                if (_ControlPointList != null && _ControlPointList.Count > 0)
                {
                    foreach (ControlPointModel _controlPointModelInSelect in _ControlPointList)
                    {
                        _controlPointDal.DeleteOneByPrimary(_controlPointModelInSelect.ControlPointId);
                    }
                }

                tran.Commit();
            }
            catch (Exception ex)
            {
                // After rollback the exception still propagates, so callers get an exception
                // rather than a false return.
                result = false;
                tran.Rollback();
                throw ex;
            }
            finally
            {
                this._controlPointDal.DataAccess.Close();
            }
            return result;
        }
    }
}
