/*
 * Business-layer wrapper over ApprovalFileDal for approval file records. Each public method
 * forwards to one call on the private DAL that the constructor creates. Lookups by apply main id
 * come in two overloads: one returns the raw DataTable, and the other turns each row into a model
 * through TableToModelList, which borrows the DAL's own row mapper. Insert, delete, update, key
 * generation and the other selects pass their arguments and results straight through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class ApprovalFileBll
    {
        /// <summary>
        /// Created once in the constructor and used by every method, including those declared above
        /// the constructor.
        /// </summary>
        private ApprovalFileDal _approvalFileDal;

        /// <summary>
        /// 根据申报主键查询issue_file
        /// </summary>
        /// <param name="pApplyMainId"></param>
        /// <returns></returns>
        public List<ApprovalFileModel> SelectAllByApplyMainId(string pApplyMainId) {
            return TableToModelList(_approvalFileDal.SelectAllByApplyMainId(pApplyMainId));
        }
        /// <summary>
        /// Runs the same DAL query as the overload above but returns the rows unmapped, for callers
        /// that bind a DataTable directly.
        /// </summary>
        public DataTable SelectAllByApplyMainId(string pApplyMainId, string table)
        {
            return _approvalFileDal.SelectAllByApplyMainId(pApplyMainId);
        }
        /// <summary>
        /// 转换dataTable
        /// </summary>
        /// <param name="pTable"></param>
        /// <returns></returns>
        public List<ApprovalFileModel> TableToModelList(DataTable pTable) {
            // Starts as null, so a null table or one with zero rows yields null rather than an
            // empty list, and callers must check for null before iterating.
            List<ApprovalFileModel> modelList = null;
            if ((pTable != null) && (pTable.Rows.Count > 0))
            {
                // Capacity is preset to the row count because exactly one model is added per row.
                modelList = new List<ApprovalFileModel>(pTable.Rows.Count);
                foreach (DataRow _dataRow in pTable.Rows) {
                    // Each row goes through the DAL's DataRowToModel, so the column-to-property
                    // mapping is kept in one place for both this method and the DAL's own selects.
                    modelList.Add(_approvalFileDal.DataRowToModel(_dataRow));
                }
            }

            return modelList;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ApprovalFileBll()
        {
            _approvalFileDal = new ApprovalFileDal();
        }

        #region 数据库基本操作(增、删、改，通过主键查)



        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="_pApprovalFileModel"></param>
        /// <returns>插入是否成功</returns>
        public bool Insert(ApprovalFileModel _pApprovalFileModel)
        {
            return _approvalFileDal.Insert(_pApprovalFileModel);
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="pId"></param>
        /// <returns>删除是否成功</returns>
        public bool DeleteByPrimary(string pId)
        {
            return _approvalFileDal.DeleteOneByPrimary(pId);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="_pApprovalFileModel"></param>
        /// <returns></returns>
        public bool Update(ApprovalFileModel _pApprovalFileModel)
        {
            return _approvalFileDal.Update(_pApprovalFileModel);
        }

        public string GeneratePrimarykey()
        {
            return _approvalFileDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="pId"></param>
        /// <returns></returns>
        public ApprovalFileModel SelectOneByPrimary(string pId)
        {
            return _approvalFileDal.SelectOneByPrimary(pId);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<ApprovalFileModel> SelectAll()
        {
            return _approvalFileDal.SelectAll();
        }
        #endregion

        #region 其它自定义操作


        #endregion


    }
}
