/*
 * Business layer for contract payment status records; each call is forwarded to one PaystatusDal
 * created in the constructor. GetPaystatusModal returns the DAL's DataTable for a contract code.
 * The remaining methods are single-row insert, delete, update, key generation and reads, with no
 * transaction or extra checks added here.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    ///  PaystatusBll（付款状态）简要说明 
    /// </summary>
    /// <remarks>
    /// 修改纪录
    ///	2010-04-29 付款情况 
    /// </remarks>
    public class PaystatusBll
    {
        /// <summary>
        /// Single DAL instance shared by all methods; no connection is opened or closed in this
        /// class.
        /// </summary>
        private PaystatusDal _paystatusDal;

        /// <summary>
        /// The contract code is passed through unchanged; the returned table's columns come from
        /// the DAL query.
        /// </summary>
        public DataTable GetPaystatusModal(string Contract_Code)
        {
            return _paystatusDal.GetPaystatusModal(Contract_Code);
        }
        public PaystatusBll()
        {
            _paystatusDal = new PaystatusDal();
        }
        /// <summary>
        /// 插入一条PaystatusModel数据
        /// </summary>
        /// <param name="_pPaystatusModel">要插入的实体PaystatusModel</param>
        /// <returns>true/false</returns>	
        public bool Insert(PaystatusModel _pPaystatusModel)
        {
            return _paystatusDal.Insert(_pPaystatusModel);
        }
        /// <summary>
        /// 根据主键删除一条PaystatusModel数据
        /// </summary>
        /// <param name="pPaymentCode">要删除的采购付款表主键</param>
        /// <returns>true/false</returns>	
        public bool DeleteByPrimary(string pPaymentCode)
        {
            // Deletes by payment code; the result is whatever the DAL reports.
            return _paystatusDal.DeleteOneByPrimary(pPaymentCode);
        }
        /// <summary>
        /// 更新一条PaystatusModel数据
        /// </summary>
        /// <param name="_pPaystatusModel">要更新的采购付款实体（包括主键）</param>
        /// <returns>true/false</returns>	
        public bool Update(PaystatusModel _pPaystatusModel)
        {
            return _paystatusDal.Update(_pPaystatusModel);
        }
        /// <summary>
        /// 获取表的主键
        /// </summary>
        /// <returns>主键值</returns>
        public string GeneratePrimarykey()
        {
            return _paystatusDal.GeneratePrimarykey();
        }
        /// <summary>
        /// 查询单个PaystatusModel数据
        /// </summary>
        /// <param name="pPaymentCode">要查询的采购付款表主键</param>
        /// <returns>PaystatusModel</returns>	
        public PaystatusModel SelectOneByPrimary(string pPaymentCode)
        {
            return _paystatusDal.SelectOneByPrimary(pPaymentCode);
        }
        /// <summary>
        /// 查询全部的PaystatusModel数据
        /// </summary>
        /// <returns>List《PaystatusModel》</returns>	
        public List<PaystatusModel> SelectAll()
        {
            return _paystatusDal.SelectAll();
        }

    }

}
