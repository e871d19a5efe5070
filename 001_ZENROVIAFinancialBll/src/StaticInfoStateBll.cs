/*
 * Serves the STATIC_INFO_STATE table and its related execution-report tables through one DAL
 * created in the constructor. Most methods pass their arguments to that DAL, including the summary
 * queries driven by a model and a purchasing unit. SelectExpData reuses the DAL's DataAccess to
 * read six report tables by one code and appends the converted rows to a PlanExecData.
 * SelectSumQuarter derives a year-and-period number from the last matching state row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// STATIC_INFO_STATE业务逻辑层
    /// </summary>
    public class StaticInfoStateBll
    {
        /// <summary>
        /// Its DataAccess is also handed to the other table DALs in SelectExpData, so all of those
        /// reads use the same data access object.
        /// </summary>
        private StaticInfoStateDal _staticInfoStateDal;

        /// <summary>
        /// 构造函数
        /// </summary>
        public StaticInfoStateBll()
        {
            _staticInfoStateDal = new StaticInfoStateDal();
        }
        
        /// <summary>
        /// 插入一行记录
        /// </summary>
        /// <param name="_pStaticInfoStateModel"></param>
        /// <returns>true:插入成功 ，false:插入失败</returns>
        public  bool  Insert(StaticInfoStateModel _pStaticInfoStateModel)
        {
            return  _staticInfoStateDal.Insert(_pStaticInfoStateModel );
        }
      
        /// <summary>
        /// 删除由一个主键组成的一行记录
        /// </summary>
        /// <param name="pId">主键ID</param>
        /// <returns>true:删除成功， false:删除失败</returns>
        public bool DeleteByPrimary(string pId)
        {
              return _staticInfoStateDal.DeleteOneByPrimary(pId);
        }
        
        /// <summary>
        /// 更新一行记录
        /// </summary>
        /// <param name="_pStaticInfoStateModel"></param>
        /// <returns>true:更新成功，false:更新失败</returns>
        public bool Update(StaticInfoStateModel _pStaticInfoStateModel)
        {
            return _staticInfoStateDal.Update(_pStaticInfoStateModel);
        }

        /// <summary>
        /// 生成主键的Guid 
        /// </summary>
        /// <returns>主键的Guid</returns>
        public string GeneratePrimarykey()
        {
            return _staticInfoStateDal.GeneratePrimarykey();
        }
        
     
        /// <summary>
        /// 根据主键,获取由一个主键组成的一行记录
        /// </summary>
        /// <param name="pId">ID</param>
        /// <returns>findModel:查询的记录包含在model里，null：没找到记录</returns>
        public  StaticInfoStateModel SelectOneByPrimary(string pId)
        {
           return _staticInfoStateDal.SelectOneByPrimary(pId);
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns>allList:查询的数据集</returns>
        public List<StaticInfoStateModel> SelectAll()
        {
            return _staticInfoStateDal.SelectAll();
        }


        /// <summary>
        /// 按条件查询合计信息
        /// </summary>
        public DataTable SelectInfoListByModel(StaticInfoStateModel model, PurchaseUnitModel pUnit)
        {
            return _staticInfoStateDal.SelectInfoListByModel(model, pUnit);
        }

        /// <summary>
        /// 按条件查询合计信息(执行情况转移，新增)
        /// </summary>
        public DataTable SelectInfoListByModel(StaticInfoStateModel model, PurchaseUnitModel pUnit, bool isManager)
        {
            // The isManager flag only selects the DAL overload; its meaning is decided there.
            return _staticInfoStateDal.SelectInfoListByModel(model, pUnit, isManager);
        }

        /// <summary>
        /// 按条件查询合计信息(执行情况转移，新增)
        /// </summary>
        public DataTable SelectPurExeInfoListByModel(StaticInfoStateModel model, PurchaseUnitModel pUnit, bool isManager)
        {
            return _staticInfoStateDal.SelectPurExeInfoListByModel(model, pUnit, isManager);
        }

        //DataRow转换为记录对象
        public StaticInfoStateModel DataRowToModel(DataRow dr)
        {
            return _staticInfoStateDal.DataRowToModel(dr);
        }

        /// <summary>
        /// Takes the same model, unit and isManager arguments as the query methods; the bool is the
        /// DAL's result.
        /// </summary>
        public bool AddAutoReportByModel(StaticInfoStateModel pModel, PurchaseUnitModel pUnit, bool isManager)
        {
            return _staticInfoStateDal.AddAutoReportByModel(pModel, pUnit, isManager);
        }

        /// <summary>
        /// Appends rows to six lists on data without clearing them, so each list must already
        /// exist, and repeated calls with the same code append the same rows again.
        /// </summary>
        public void SelectExpData(PlanExecData data, string staCode)
        {
            DataTable dt;
            // A null code becomes an empty string, and each single quote is doubled so the value
            // stays inside the quoted SQL literal in every query below.
            string safeStaCode = (staCode ?? string.Empty).Replace("'", "''");

            // Each table gets its own DAL, built on the same DataAccess, used only to convert
            // result rows with that table's DataRowToModel.
            ExecutesituationBaseoutDal basedal = new ExecutesituationBaseoutDal(_staticInfoStateDal.DataAccess);
            ExecutesituationItemoutDal itemdal = new ExecutesituationItemoutDal(_staticInfoStateDal.DataAccess);
            ExecutesituationsTerritorialDal terdal = new ExecutesituationsTerritorialDal(_staticInfoStateDal.DataAccess);
            PlanStatSumDal sumdal = new PlanStatSumDal(_staticInfoStateDal.DataAccess);
            PlanStatSum2017Dal sum2017dal = new PlanStatSum2017Dal(_staticInfoStateDal.DataAccess);
            ExecutesituationBaseTempDal basetempdal = new ExecutesituationBaseTempDal(_staticInfoStateDal.DataAccess);


            //028001	分行级采购计划执行情况基础表(1)
            string strSql = string.Format("SELECT * FROM EXECUTESITUATION_BASEOUT WHERE EXECUTESIT_BASEOUT_ID ='" + safeStaCode + "' ");
            // Tables[0] is the first result set; every query below follows the same
            // read-then-convert pattern.
            dt = _staticInfoStateDal.DataAccess.ExecuteDataset(strSql).Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                data.ExecutesituationBaseoutList.Add(basedal.DataRowToModel(row));
            }

            //028002	分行采购计划执行情况采购组织方式表(2)
            strSql = string.Format("SELECT * FROM EXECUTESITUATION_ITEMOUT WHERE EXECUTESIT_ITEMOUT_ID ='" + safeStaCode + "' ");
            dt = _staticInfoStateDal.DataAccess.ExecuteDataset(strSql).Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                data.ExecutesituationItemoutList.Add(itemdal.DataRowToModel(row));
            }
            //028003	分行级采购计划执行情况联系地地市行采购情况表(3)
            strSql = string.Format("SELECT * FROM EXECUTESITUATIONS_TERRITORIAL WHERE EXECUTESIT_TERRITORIAL_ID ='" + safeStaCode + "' ");
            dt = _staticInfoStateDal.DataAccess.ExecuteDataset(strSql).Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                data.ExecutesituationsTerritorialList.Add(terdal.DataRowToModel(row));
            }

            //028004	采购计划汇总统计报表-中小微企业统计表
            strSql = string.Format("SELECT * FROM PLAN_STAT_SUM WHERE PLAN_SUM_ID ='" + safeStaCode + "' ");
            dt = _staticInfoStateDal.DataAccess.ExecuteDataset(strSql).Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                data.PlanStatSumList.Add(sumdal.DataRowToModel(row));
            }


            //028004	采购计划汇总统计报表-2017-11
            strSql = string.Format("SELECT * FROM PLAN_STAT_SUM_2017  WHERE PLAN_SUM_ID ='" + safeStaCode + "' ");
            // PLAN_STAT_SUM and PLAN_STAT_SUM_2017 are both filtered on PLAN_SUM_ID, so one code
            // can fill both lists.
            dt = _staticInfoStateDal.DataAccess.ExecuteDataset(strSql).Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                data.PlanStatSum2017List.Add(sum2017dal.DataRowToModel(row));
            }


            //028009	采购物品统计表
            strSql = string.Format("SELECT * FROM EXECUTESITUATION_BASE_TEMP WHERE EXECUTESIT_ITEMOUT_ID ='" + safeStaCode + "' ");
            // Unlike the other five, this query filters on EXECUTESIT_ITEMOUT_ID rather than an id
            // named after its own table.
            dt = _staticInfoStateDal.DataAccess.ExecuteDataset(strSql).Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                data.ExecutesituationBaseTempList.Add(basetempdal.DataRowToModel(row));
            }
        }

        /// <summary>
        /// Returns the DAL's table as it is; SelectSumQuarter uses the same DAL query with a model
        /// it builds itself.
        /// </summary>
        public DataTable SelectInfoByModel(StaticInfoStateModel model)
        {
            return _staticInfoStateDal.SelectInfoByModel(model);
        }

        /// <summary>
        /// Returns a year-and-period number, or 201600 when no matching row exists.
        /// </summary>
        public int SelectSumQuarter(PurchaseUnitModel unit)
        {
            int value = 201600;
            StaticInfoStateModel model = new StaticInfoStateModel();
            // These four fields form the query filter passed to SelectInfoByModel; unit must be
            // non-null because its PurUnitId is read.
            model.DataType = "0";
            model.PurUnitId = unit.PurUnitId;
            model.ExecType = "zxqkfl001";
            model.Type = 1;
            DataTable dt = _staticInfoStateDal.SelectInfoByModel(model);
            // DataTable.Select keeps only rows whose state column equals the text '22', in the
            // table's current order.
            DataRow[] rows = dt.Select("state='22'");
            if (rows.Length != 0)
            {
                // Uses the last matching row and joins Year, a literal "0" and PERIOD as text
                // before parsing, e.g. Year 2017 and PERIOD 3 give "201703", which parses to
                // 201703. int.Parse throws if the joined text is not numeric.
                value = int.Parse(rows[rows.Length - 1]["Year"].ToString() + "0" + rows[rows.Length - 1]["PERIOD"].ToString());
            }
            return value;
        }

    }
}
