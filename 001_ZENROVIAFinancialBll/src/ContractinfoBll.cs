using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Comm.Enums;


namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// Business wrapper over ContractinfoDal for saving, listing and reporting contract records.
    /// Every method passes its arguments on unchanged, so results and exceptions come straight from
    /// the data layer.
    /// </summary>
    public class ContractinfoBll
    {

        /// <summary>
        /// Only the constructor below sets this field, so every method depends on the constructor
        /// having run.
        /// </summary>
        private ContractinfoDal _contractinfoDal;
        /// <summary>
        /// 组合表1
        /// </summary>
        /// <param name="strTableName"></param>
        /// <param name="strText"></param>
        /// <param name="strValue"></param>
        /// <param name="strWhere"></param>
        /// <param name="strOrder"></param>
        /// <returns></returns>
        public DataTable ComboTable(string strTableName, string strText, string strValue, string strWhere, string strOrder)
        {
            // Table name, columns, filter and sort order all go to the data layer as text, so
            // callers must supply values it accepts.
            return _contractinfoDal.ComboTable(strTableName, strText, strValue, strWhere, strOrder);
        }
        /// <summary>
        /// 根据OrderID查询订单
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="isDirector"></param>
        /// <param name="isReported"></param>
        /// <param name="currentPurUnit"></param>
        /// <returns></returns>
        public DataTable SelectListViewByOrderID(string orderID, bool isDirector, bool isReported, PurchaseUnitModel currentPurUnit)
        {
            // isDirector, isReported and currentPurUnit are passed on with the order ID, so the
            // same order can give different rows for different users.
            return _contractinfoDal.SelectListViewByOrderID(orderID, isDirector, isReported, currentPurUnit);
        }
        /// <summary>
        /// 有效的合同信息
        /// </summary>
        /// <param name="pContract_Code"></param>
        /// <param name="pContract_Name"></param>
        /// <param name="pSign_Date_Begin"></param>
        /// <param name="pSign_Date_End"></param>
        /// <param name="pPur_Met"></param>
        /// <param name="pOrg_Form"></param>
        /// <param name="pOrg_Name"></param>
        /// <param name="unitCode"></param>
        /// <param name="isDirector"></param>
        /// <returns></returns>
        public DataTable SelectAllByValid(string pContract_Code, string pContract_Name, DateTime? pSign_Date_Begin, DateTime? pSign_Date_End, string pPur_Met, string pOrg_Form, string pOrg_Name, string unitCode, bool isDirector)
        {
            // Only this search of valid contracts takes isDirector; the editing, finished and
            // waiting searches below take the unit code alone.
            return _contractinfoDal.SelectAllByValid(pContract_Code, pContract_Name, pSign_Date_Begin, pSign_Date_End, pPur_Met, pOrg_Form, pOrg_Name, unitCode, isDirector);
        }
        /// <summary>
        /// 正在编辑的合同信息
        /// </summary>
        /// <param name="pContract_Code"></param>
        /// <param name="pContract_Name"></param>
        /// <param name="pSign_Date_Begin"></param>
        /// <param name="pSign_Date_End"></param>
        /// <param name="pPur_Met"></param>
        /// <param name="pOrg_Form"></param>
        /// <param name="pOrg_Name"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable SelectAllEditing(string pContract_Code, string pContract_Name, DateTime? pSign_Date_Begin, DateTime? pSign_Date_End, string pPur_Met, string pOrg_Form, string pOrg_Name, string unitCode)
        {
            // Same filters as the valid search but with no director flag, so the rows depend only
            // on the unit code.
            return _contractinfoDal.SelectAllEditing(pContract_Code, pContract_Name, pSign_Date_Begin, pSign_Date_End, pPur_Met, pOrg_Form, pOrg_Name, unitCode);
        }
        /// <summary>
        /// 编辑完成的合同信息
        /// </summary>
        /// <param name="pContract_Code"></param>
        /// <param name="pContract_Name"></param>
        /// <param name="pSign_Date_Begin"></param>
        /// <param name="pSign_Date_End"></param>
        /// <param name="pPur_Met"></param>
        /// <param name="pOrg_Form"></param>
        /// <param name="pOrg_Name"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable SelectAllEditFinished(string pContract_Code, string pContract_Name, DateTime? pSign_Date_Begin, DateTime? pSign_Date_End, string pPur_Met, string pOrg_Form, string pOrg_Name, string unitCode)
        {
            // Same parameters as SelectAllEditing; only the query in the data layer differs.
            return _contractinfoDal.SelectAllEditFinished(pContract_Code, pContract_Name, pSign_Date_Begin, pSign_Date_End, pPur_Met, pOrg_Form, pOrg_Name, unitCode);
        }
        /// <summary>
        /// 等待上报的合同信息
        /// </summary>
        /// <param name="pContract_Code"></param>
        /// <param name="pContract_Name"></param>
        /// <param name="pSign_Date_Begin"></param>
        /// <param name="pSign_Date_End"></param>
        /// <param name="pPur_Met"></param>
        /// <param name="pOrg_Form"></param>
        /// <param name="pOrg_Name"></param>
        /// <param name="orderCode"></param>
        /// <param name="unitCode"></param>
        /// <returns></returns>
        public DataTable SelectAllWaitingReport(string pContract_Code, string pContract_Name, DateTime? pSign_Date_Begin, DateTime? pSign_Date_End, string pPur_Met, string pOrg_Form, string pOrg_Name, string orderCode, string unitCode)
        {
            // This is the only contract search that also filters on an order code, which comes
            // before the unit code.
            return _contractinfoDal.SelectAllWaitingReport(pContract_Code, pContract_Name, pSign_Date_Begin, pSign_Date_End, pPur_Met, pOrg_Form, pOrg_Name, orderCode, unitCode);
        }

        /// <summary>
        /// 已上报的合同信息
        /// </summary>
        /// <param name="Contract_Code"></param>
        /// <param name="Contract_Name"></param>
        /// <param name="Sign_Date_Begin"></param>
        /// <param name="Sign_Date_End"></param>
        /// <param name="pur_met"></param>
        /// <param name="org_form"></param>
        /// <param name="ORG_NAME"></param>
        /// <param name="isDirector"></param>
        /// <param name="isGradeOne"></param>
        /// <param name="currentPurUnit"></param>
        /// <returns></returns>
        public DataTable SelectAllReported(string Contract_Code, string Contract_Name, DateTime? Sign_Date_Begin, DateTime? Sign_Date_End, string pur_met, string org_form, string ORG_NAME, bool isDirector, bool isGradeOne, PurchaseUnitModel currentPurUnit)
        {
            // Reported contracts are filtered by the user's role flags and the current purchase
            // unit instead of a unit code string.
            return _contractinfoDal.SelectAllReported(Contract_Code, Contract_Name, Sign_Date_Begin, Sign_Date_End, pur_met, org_form, ORG_NAME, isDirector, isGradeOne, currentPurUnit);
        }
        /// <summary>
        /// 被退回的合同信息
        /// </summary>
        /// <param name="Contract_Code"></param>
        /// <param name="Contract_Name"></param>
        /// <param name="Sign_Date_Begin"></param>
        /// <param name="Sign_Date_End"></param>
        /// <param name="pur_met"></param>
        /// <param name="org_form"></param>
        /// <param name="ORG_NAME"></param>
        /// <param name="orgCode"></param>
        /// <returns></returns>
        public DataTable SelectAllSendBack(string Contract_Code, string Contract_Name, DateTime? Sign_Date_Begin, DateTime? Sign_Date_End, string pur_met, string org_form, string ORG_NAME, string orgCode)
        {
            // Returned contracts are filtered by an organisation code, given as the last argument.
            return _contractinfoDal.SelectAllSendBack(Contract_Code, Contract_Name, Sign_Date_Begin, Sign_Date_End, pur_met, org_form, ORG_NAME, orgCode);
        }
        /// <summary>
        /// 替换综合表
        /// </summary>
        /// <param name="purUnitName"></param>
        /// <param name="startPurDate"></param>
        /// <param name="endPurDate"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="contractCode"></param>
        /// <param name="contractName"></param>
        /// <param name="signUnitCode"></param>
        /// <param name="receiveUnitId"></param>
        /// <param name="pExecuteSituationType"></param>
        /// <param name="State"></param>
        /// <returns></returns>
        public DataTable SelectConractInfo(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, Int32 startDate, Int32 endDate, string contractCode, string contractName, string signUnitCode, string receiveUnitId, string pExecuteSituationType, ProcureExecuteState? State)
        {
            // startDate and endDate are Int32 values, unlike the nullable DateTime purchase dates,
            // and are passed on unconverted.
            return _contractinfoDal.SelectConractInfo(purUnitName, startPurDate, endPurDate,
                                                        startDate, endDate, contractCode, contractName,
                                                        signUnitCode, receiveUnitId, pExecuteSituationType, State);
        }
        /// <summary>
        /// 编辑中表
        /// </summary>
        /// <param name="purUnitName"></param>
        /// <param name="startPurDate"></param>
        /// <param name="endPurDate"></param>
        /// <param name="contractCode"></param>
        /// <param name="contractName"></param>
        /// <param name="signUnitCode"></param>
        /// <param name="pExecuteSituationType"></param>
        /// <returns></returns>
        public DataTable SelectEditingTable(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, string contractCode, string contractName, string signUnitCode, string pExecuteSituationType)
        {
            // The editing table takes no state or integer date range, unlike SelectConractInfo.
            return _contractinfoDal.SelectEditingTable(purUnitName, startPurDate, endPurDate,
                                                        contractCode, contractName,
                                                        signUnitCode, pExecuteSituationType);
        }
        /// <summary>
        /// 编辑完成
        /// </summary>
        /// <param name="purUnitName"></param>
        /// <param name="startPurDate"></param>
        /// <param name="endPurDate"></param>
        /// <param name="contractCode"></param>
        /// <param name="contractName"></param>
        /// <param name="signUnitCode"></param>
        /// <param name="pExecuteSituationType"></param>
        /// <returns></returns>
        public DataTable SelectEditFinishedTable(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, string contractCode, string contractName, string signUnitCode, string pExecuteSituationType)
        {
            // Same parameters as SelectEditingTable; only the query in the data layer differs.
            return _contractinfoDal.SelectEditFinishedTable(purUnitName, startPurDate, endPurDate,
                                                        contractCode, contractName,
                                                        signUnitCode, pExecuteSituationType);
        }
        /// <summary>
        /// 等待上报
        /// </summary>
        /// <param name="purUnitName"></param>
        /// <param name="startPurDate"></param>
        /// <param name="endPurDate"></param>
        /// <param name="contractCode"></param>
        /// <param name="contractName"></param>
        /// <param name="receiveUnitCode"></param>
        /// <param name="pExecuteSituationType"></param>
        /// <returns></returns>
        public DataTable SelectWaitingReportTable(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, string contractCode, string contractName, string receiveUnitCode, string pExecuteSituationType)
        {
            // This filter uses the receiving unit code, not the signing unit code used by the
            // editing tables.
            return _contractinfoDal.SelectWaitingReportTable(purUnitName, startPurDate, endPurDate,
                                                        contractCode, contractName,
                                                        receiveUnitCode, pExecuteSituationType);
        }
        /// <summary>
        /// 已上报的订单详细
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="purUnitName"></param>
        /// <param name="startPurDate"></param>
        /// <param name="endPurDate"></param>
        /// <param name="contractCode"></param>
        /// <param name="contractName"></param>
        /// <param name="relationState"></param>
        /// <param name="pExecuteSituationType"></param>
        /// <returns></returns>
        public DataTable SelectReportedOrderDetailesTable(string orderID, string purUnitName, DateTime? startPurDate, DateTime? endPurDate, string contractCode, string contractName, string relationState, string pExecuteSituationType)
        {

            // relationState is passed on as a string, with no check at this layer.
            return _contractinfoDal.SelectReportedOrderDetailesTable(orderID, purUnitName, startPurDate, endPurDate, contractCode, contractName, relationState, pExecuteSituationType);

        }
        /// <summary>
        /// 退回的合同和编辑中的信息
        /// </summary>
        /// <param name="purUnitName"></param>
        /// <param name="startPurDate"></param>
        /// <param name="endPurDate"></param>
        /// <param name="contractCode"></param>
        /// <param name="contractName"></param>
        /// <param name="receiveUnitCode"></param>
        /// <param name="pExecuteSituationType"></param>
        /// <returns></returns>
        public DataTable SelectReturnedTable(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, string contractCode, string contractName, string receiveUnitCode, string pExecuteSituationType)
        {

            // This covers both returned contracts and those being edited, filtered by receiving
            // unit code.
            return _contractinfoDal.SelectReturnedTable(purUnitName, startPurDate, endPurDate,
                                                        contractCode, contractName,
                                                        receiveUnitCode, pExecuteSituationType);
        }
        /// <summary>
        /// 综合表1
        /// </summary>
        /// <param name="purUnitName"></param>
        /// <param name="startPurDate"></param>
        /// <param name="endPurDate"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="contractCode"></param>
        /// <param name="contractName"></param>
        /// <param name="unitTreeCode"></param>
        /// <param name="isDirector"></param>
        /// <param name="pExecuteSituationType"></param>
        /// <param name="State"></param>
        /// <returns></returns>
        public DataTable SelectComplexTable(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, Int32 startDate, Int32 endDate, string contractCode, string contractName, string unitTreeCode, bool isDirector, string pExecuteSituationType, ProcureExecuteState? State)
        {
            // Overload with integer dates and an optional execution state. A null state goes to
            // the data layer as null.
            return _contractinfoDal.SelectComplexTable(purUnitName, startPurDate, endPurDate, startDate, endDate, contractCode, contractName, unitTreeCode, isDirector, pExecuteSituationType, State);
        }
        /// <summary>
        /// 综合表2
        /// </summary>
        /// <param name="purUnitName"></param>
        /// <param name="startPurDate"></param>
        /// <param name="endPurDate"></param>
        /// <param name="contractCode"></param>
        /// <param name="contractName"></param>
        /// <param name="unitTreeCode"></param>
        /// <param name="isDirector"></param>
        /// <param name="pExecuteSituationType"></param>
        /// <returns></returns>
        public DataTable SelectComplexTable(string purUnitName, DateTime? startPurDate, DateTime? endPurDate, string contractCode, string contractName, string unitTreeCode, bool isDirector, string pExecuteSituationType)
        {
            // Overload without integer dates. It always passes a null state, so it relies on the
            // data layer to choose the overload without integer dates.
            return _contractinfoDal.SelectComplexTable(purUnitName, startPurDate, endPurDate, contractCode, contractName, unitTreeCode, isDirector, pExecuteSituationType, null);
        }
        /// <summary>
        /// 删除合同
        /// </summary>
        /// <param name="pContract_Code"></param>
        /// <returns></returns>
        public int DeleteContractInfo(string pContract_Code)
        {
            // Returns the count from the data layer rather than a bool, unlike DeleteByPrimary.
            return _contractinfoDal.DeleteContractInfoby(pContract_Code);
        }

        /// <summary>
        /// 回复人大及采购计划
        /// </summary>
        /// <param name="pPUR_PLAN_PRO_NAME"></param>
        /// <param name="pBeginDate"></param>
        /// <param name="pEndDate"></param>
        /// <param name="pOpur_met"></param>
        /// <returns></returns>
        public System.Data.DataSet SelectReplyPupPlan(string pPUR_PLAN_PRO_NAME, string pBeginDate, string pEndDate, string pOpur_met)
        {
            // The date range is passed as strings, not DateTime, so their format must match what
            // the data layer expects.
            return _contractinfoDal.SelectReplyPupPlan( pPUR_PLAN_PRO_NAME,  pBeginDate, pEndDate , pOpur_met);
        }
        /// <summary>
        /// 根据采购编码查询采购项目名称
        /// </summary>
        /// <param name="PurchaseCode"></param>
        /// <returns></returns>
        public System.Data.DataSet SelectPurChaseCode(string PurchaseCode)
        {
            // Returns a DataSet, so callers must pick the right table from it.
            return _contractinfoDal.SelectPurChaseCode( PurchaseCode);
        }

        /// <summary>
        /// 统计执行进度数据
        /// </summary>
        /// <param name="begDate"></param>
        /// <param name="endDate"></param>
        /// <param name="MoneyLevel"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectExecuteStatusSearch(string begDate, string endDate, int MoneyLevel)
        {
            // MoneyLevel is passed on unchecked, so any range it has is decided in the data layer.
            return _contractinfoDal.SelectExecuteStatusSearch( begDate,  endDate,  MoneyLevel);
        }

        /// <summary>
        /// 合同编号是否在合同信息表中存在
        /// </summary>
        /// <param name="CONTRACT_CODE"></param>
        /// <returns></returns>
        public bool IsExitContractInfo(string CONTRACT_CODE)
        {
            // Use this to check a contract code before Insert.
            return _contractinfoDal.IsExitContractInfo(CONTRACT_CODE);
        }
        /// <summary>
        /// 得到数据库中已存在的所有合同号
        /// </summary>
        /// <returns></returns>
        public List<string> GetConflictContractCodes(List<string> items)
        {
            // Returns those codes from items that already exist, so an import can find clashes
            // before inserting.
            return _contractinfoDal.GetConflictContractCodes(items);
        }

        public ContractinfoBll()
        {
            // Every method above uses this object, so the constructor must run before any of them.
            _contractinfoDal = new ContractinfoDal();
        }
        /// <summary>
        /// 插入一条新记录
        /// </summary>
        /// <param name="_pContractinfoModel"></param>
        /// <returns></returns>
        public bool Insert(ContractinfoModel _pContractinfoModel)
        {
            return _contractinfoDal.Insert(_pContractinfoModel);
        }
        /// <summary>
        /// 根据记录的ID删除一条记录,该ID为ContractinfoModel的唯一字段
        /// </summary>
        /// <param name="pContractCode"></param>
        /// <returns></returns>
        public bool DeleteByPrimary(string pContractCode)
        {
            // Deletes by contract code and returns a bool, unlike DeleteContractInfo, which
            // returns a count.
            return _contractinfoDal.DeleteOneByPrimary(pContractCode);
        }
        /// <summary>
        /// 根据记录的ID更新一条记录,该ID为ContractinfoModel的唯一字段
        /// </summary>
        /// <param name="_pContractinfoModel"></param>
        /// <returns></returns>
        public bool Update(ContractinfoModel _pContractinfoModel)
        {
            return _contractinfoDal.Update(_pContractinfoModel);
        }
        /// <summary>
        /// 生成ContractinfoModel唯一字段的值
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            // Generate the key before Insert; SelectOneByPrimary and Update both match on it.
            return _contractinfoDal.GeneratePrimarykey();
        }
        /// <summary>
        /// 根据记录的ID查询一条记录,该ID为ContractinfoModel的唯一字段
        /// </summary>
        /// <param name="pContractCode"></param>
        /// <returns></returns>
        public ContractinfoModel SelectOneByPrimary(string pContractCode)
        {
            return _contractinfoDal.SelectOneByPrimary(pContractCode);
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public List<ContractinfoModel> SelectAll()
        {
            return _contractinfoDal.SelectAll();
        }
    }
}
