/*
 * Business layer for attachment records. A query by apply-info id can return either a DataTable or
 * a list of models. The list version fetches the table and converts each row through the
 * data-access layer's DataRowToModel. The other methods forward directly to the single
 * T2AttachFilesDal created in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
namespace ZENROVIA.Financial.Bll
{
    public class T2AttachFilesBll
    {

        #region Variable
        private T2AttachFilesDal _t2AttachFilesDal;
        #endregion

        #region Constructor
        public T2AttachFilesBll()
        {
            _t2AttachFilesDal = new T2AttachFilesDal();
        }
        #endregion

        #region Public method

        /// <summary>
        /// 根据需求申请单Id查询附件信息
        /// </summary>
        /// <param name="pApplyInfoId"></param>
        /// <returns></returns>
        public List<T2AttachFilesModel> SelectAllByApplyInfoId(string pApplyInfoId)
        {
            // Gets the table first and then converts it, so an id with no attachments yields null
            // rather than an empty list.
            return TableToModelList(_t2AttachFilesDal.SelectAllByApplyInfoId(pApplyInfoId));
        }
        /// <summary>
        /// 根据需求申请单Id查询附件信息 ，返回为Table
        /// </summary>
        /// <param name="pApplyInfoId"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectAllByApplyInfoId(string pApplyInfoId, string table)
        {
            // The table parameter only makes this overload's signature distinct; its value is
            // never read.
            return _t2AttachFilesDal.SelectAllByApplyInfoId(pApplyInfoId);
        }
        /// <summary>
        /// 将DataTable转为List
        /// </summary>
        /// <param name="pTable"></param>
        /// <returns></returns>
        public List<T2AttachFilesModel> TableToModelList(DataTable pTable)
        {
            // Stays null when the table is null or has no rows, so callers must check for null
            // before iterating.
            List<T2AttachFilesModel> result = null;
            if (pTable != null && pTable.Rows.Count > 0)
            {
                // Capacity is preset to the row count; for example, 3 rows reserve room for 3
                // models up front.
                result = new List<T2AttachFilesModel>(pTable.Rows.Count);
                foreach (DataRow iRow in pTable.Rows)
                {
                    result.Add(_t2AttachFilesDal.DataRowToModel(iRow));
                }
            }
            return result;
        }

        public bool Insert(T2AttachFilesModel _pT2AttachFilesModel)
        {
            return _t2AttachFilesDal.Insert(_pT2AttachFilesModel);
        }

        public bool DeleteByPrimary(string pId)
        {
            return _t2AttachFilesDal.DeleteOneByPrimary(pId);
        }

        public bool Update(T2AttachFilesModel _pT2AttachFilesModel)
        {
            return _t2AttachFilesDal.Update(_pT2AttachFilesModel);
        }

        public string GeneratePrimarykey()
        {
            return _t2AttachFilesDal.GeneratePrimarykey();
        }

        public T2AttachFilesModel SelectOneByPrimary(string pId)
        {
            return _t2AttachFilesDal.SelectOneByPrimary(pId);
        }

        public List<T2AttachFilesModel> SelectAll()
        {
            return _t2AttachFilesDal.SelectAll();
        }
        #endregion

    }
}
