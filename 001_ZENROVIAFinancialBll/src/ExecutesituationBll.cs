/*
 * Moves procurement execution records, found by contract code, through reporting and return steps
 * on top of one ExecutesituationDal. The batch Report opens the DAL's DataAccess and wraps the
 * per-contract state and unit updates in one transaction, then closes the connection. The
 * order-based Report runs that batch first and only then writes the order row and one relation row
 * per contract. ReturnByContractCodes lets the DAL return the records, then moves matching
 * relation rows from ManagerReported to ManagerReturned.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Comm.Enums;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    public class ExecutesituationBll
    {

        ExecutesituationDal _executesituationDal;
        public ExecutesituationBll()
        {
            _executesituationDal = new ExecutesituationDal();
        }

        #region 简单的增删该查

        public bool Insert(ExecutesituationModel _pExecutesituationModel)
        {
            return _executesituationDal.Insert(_pExecutesituationModel);
        }

        public bool DeleteByPrimary(string pExecutesituationId)
        {
            return _executesituationDal.DeleteOneByPrimary(pExecutesituationId);
        }

        public bool Update(ExecutesituationModel _pExecutesituationModel)
        {
            return _executesituationDal.Update(_pExecutesituationModel);
        }

        public string GeneratePrimarykey()
        {
            return _executesituationDal.GeneratePrimarykey();
        }

        public ExecutesituationModel SelectOneByPrimary(string pExecutesituationId)
        {
            return _executesituationDal.SelectOneByPrimary(pExecutesituationId);
        }

        public List<ExecutesituationModel> SelectAll()
        {
            return _executesituationDal.SelectAll();
        }

        #endregion


        #region  重要业务逻辑代码
        /// <summary>
        /// 根据合同编码获取合同执行情况
        /// </summary>
        public ExecutesituationModel GetExecutesituationModelByContractCode(string contractCode)
        {
            return _executesituationDal.GetExecutesituationModelByContractCode(contractCode);
        }

        /// <summary>
        /// 以执行情况单报送：单内执行情况报送后，记下执行情况单及单内各执行情况
        /// </summary>
        public bool Report(ExeSitOrdersModel order, List<string> contractCodes,bool isDirector,bool isGradeOne,PurchaseUnitModel currentPurUnit)
        {
            // The batch report runs and commits first, so the order and relation inserts below
            // happen afterwards, outside its transaction. If it throws, no order data is written.
            Report(contractCodes, isDirector, isGradeOne, currentPurUnit);
            new ExeSitOrdersDal().Insert(order);
            OrderExeSitDal orderExeSitDal = new OrderExeSitDal();
            foreach (string code in contractCodes)
            {
                // One relation row per contract, keyed by a fresh 32-character GUID (format "N",
                // no hyphens). It links the order to the execution record re-read by contract code
                // and starts in the ManagerReported state.
                orderExeSitDal.Insert(new OrderExeSitModel
                {
                    RelationId = Guid.NewGuid().ToString("N"),
                    ExeSitOrdersId = order.ExeSitOrdersId,
                    ExecutesituationId = GetExecutesituationModelByContractCode(code).ExecutesituationId,
                    State = ((int)ItemReportState.ManagerReported).ToString()
                });
            }
            // The result is true whenever no call throws; failures reach the caller only as
            // exceptions.
            return true;
        }

        /// <summary>
        /// 报送给上级单位
        /// </summary>
        public bool Report(List<string> contractCodes, bool isDirector, bool isGradeOne, PurchaseUnitModel currentPurUnit)
        {
            ExecutesituationModel model;

            #region 批量添加，并且启用事务

            // The transaction is begun on the DataAccess held by _executesituationDal, the same
            // DAL that Update below goes through.
            IDataAccess dalAccess = _executesituationDal.DataAccess;
            ExeSitOrdersDal exeSitOrdersDal = new ExeSitOrdersDal(dalAccess);
            OrderExeSitDal orderExeSitDal = new OrderExeSitDal(dalAccess);
            System.Data.IDbTransaction transaction = null;
            try
            {
                dalAccess.Open();
                transaction = dalAccess.BeginTransaction();
                foreach (string item in contractCodes)
                {
                    // If the lookup returns null, the State assignment below throws, which sends
                    // control to the rollback.
                    model = GetExecutesituationModelByContractCode(item);
                    // State choice: a director of a grade-one unit gets
                    // ProcureExecuteState.二三级单位提交, while a director elsewhere or any non-director
                    // gets ProcureExecuteState.已上报.
                    if (isGradeOne && isDirector)
                    {
                        model.State = ((int)ProcureExecuteState.二三级单位提交).ToString();
                    }
                    else
                    {
                        model.State = ((int)ProcureExecuteState.已上报).ToString();
                    }
                    model.ReportUnitId = currentPurUnit.PurUnitId;
                    // A director sends the record up to ParentUnitId. A non-director keeps it in
                    // its own unit, so ReportUnitId and ReceiveUnitId end up equal.
                    if (isDirector)
                    {
                        model.ReceiveUnitId = currentPurUnit.ParentUnitId;
                    }
                    else
                    {
                        model.ReceiveUnitId = currentPurUnit.PurUnitId;
                    }
                    Update(model);
                }
                transaction.Commit();
            }
            catch (Exception)
            {
                // transaction is still null only when Open or BeginTransaction threw, so there is
                // nothing to roll back. The bare throw keeps the original stack trace.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                throw;
            }
            finally
            {
                if (!dalAccess.IsClosed)
                {
                    dalAccess.Close();
                }
            }
            #endregion
            return true;
        }

        /// <summary>
        /// 根据合同编码修改状态
        /// </summary>
        public bool UpdateStateByContractCodes(List<string> contractCode, ProcureExecuteState state, string ReportUnitId, string currentUnitCode)
        {
            return _executesituationDal.UpdateStateByContractCodes(contractCode, state, ReportUnitId, currentUnitCode);
        }



        /// <summary>
        /// 根据合同编码退回给申请单位
        /// </summary>
        public bool ReturnByContractCodes(List<string> contractCodes, string receiveUnitID)
        {
            // The method's result is the DAL's result for the records; the relation updates below
            // do not change it.
            bool ret = _executesituationDal.ReturnByContractCodes(contractCodes, receiveUnitID);
            // 执行情况单中退回的项记为主管已退回（单的查看按此列出状态，重新上报只导出已上报的项）
            OrderExeSitDal orderExeSitDal = new OrderExeSitDal();
            foreach (string code in contractCodes)
            {
                QueryParameterCollection para = new QueryParameterCollection();
                para.Add("@ExecutesituationID", GetExecutesituationModelByContractCode(code).ExecutesituationId);
                para.Add("@State", ((int)ItemReportState.ManagerReported).ToString());
                // Only relation rows still in ManagerReported for this record change, so rows
                // already returned are left alone. Both values go in as query parameters.
                foreach (DataRow dr in orderExeSitDal.SelectByCondation("EXECUTESITUATION_ID=@ExecutesituationID AND STATE=@State", para).Rows)
                {
                    OrderExeSitModel relation = orderExeSitDal.DataRowToModel(dr);
                    relation.State = ((int)ItemReportState.ManagerReturned).ToString();
                    orderExeSitDal.Update(relation);
                }
            }
            return ret;
        }

        public bool ReEditReportedByContractCodes(List<string> contractCode)
        {
            return _executesituationDal.ReEditReportedByContractCodes(contractCode);
        }

        /// <summary>
        /// 批量修改当前执行情况所属的单位（批量修改出现在报送给上级、退回给下级、报送给省级操作后）
        /// </summary>
        public bool UpdateCurAccUnitId(List<string> IdList,string curAccUnitId)
        {
            // Despite the parameter name, each entry is looked up as a contract code. Codes with
            // no record are skipped and do not turn the result false.
            bool ret = true;
            try
            {
                foreach (string cId in IdList)
                {
                    ExecutesituationModel csm = GetExecutesituationModelByContractCode(cId);
                    if (csm != null)
                    {
                        csm.ReceiveUnitId = curAccUnitId;
                        Update(csm);
                    }
                }
            }
            catch
            {
                // Any exception ends the loop and yields false instead of propagating. No
                // transaction is open here, so records already updated keep their new
                // ReceiveUnitId.
                ret = false;
            }
            return ret;        
        }
        #endregion
    }
}
