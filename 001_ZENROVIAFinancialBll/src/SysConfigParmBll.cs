/*
 * Reads and writes system configuration parameters: plain CRUD calls forward to SysConfigParmDal,
 * while GetValue resolves one parameter value by code and the typed properties turn specific codes
 * into an int, a bool and a BusinessMode. GetValue reads from an in-memory list only when the bool
 * constructor was called with true and that load returned rows; otherwise every lookup, including
 * each property read, queries the DAL.
 */
using System.Collections.Generic;

using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    ///[系统设置参数]模块，具体业务逻辑处理类。
    /// </summary>
    public class SysConfigParmBll
    {
        #region 系统设置参数编属性变量

        /// <summary>
        /// 是否允许超预算
        /// </summary>
        public const string IsAllowOverBudget = "yskzjb";

        /// <summary>
        /// 采购业务模式
        /// </summary>
        public const string BusinessModeCode = "business_mode";

        /// <summary>
        /// 去年集中采购金额
        /// </summary>
        public const string LastYearCentralizedPurchasingAmount = "last_year_centralized_purchasing_amount";

        /// <summary>
        /// 报表在审核通过前必须经过统计级审核通过
        /// </summary>
        public const string IsReportCheck = "xxtjbbyz";
        #endregion

        #region 变量区，构造函数区

        /// <summary>
        /// Assigned by whichever constructor runs; the two constructors do not chain, so each
        /// creates its own DAL.
        /// </summary>
        private SysConfigParmDal _sysConfigParmDal;
        /// <summary>
        /// Stays null under the parameterless constructor; nothing outside the bool constructor
        /// assigns it, so Insert, Update or DeleteByPrimary calls do not refresh it.
        /// </summary>
        private List<SysConfigParmModel> _sysConfigParmModelList = null;

        /// <summary>
        /// 缺省构造函数，调用这个可以进行简单的 Add，Update，Delete，SelectOne，SelectAll 操作。
        /// </summary>
        public SysConfigParmBll()
        {
            _sysConfigParmDal = new SysConfigParmDal();
        }
        #endregion

        #region 基本操作区

        #region 增删改 区

        /// <summary>
        /// 插入[sys_config_parm]一行记录，pConfigItmeId由系统生成唯一值。返回bool结果，成功：True，失败：False。操作失败时，若IsThrow=True，则抛异常。
        /// </summary>
        /// <param name="_pSysConfigParmModel">this table's data model</param>
        public bool Insert(SysConfigParmModel _pSysConfigParmModel)
        {
            return _sysConfigParmDal.Insert(_pSysConfigParmModel);
        }

        /// <summary>
        /// 删除[sys_config_parm]主键相同的那一行记录。返回bool结果，成功：True，失败：False。操作失败时，若IsThrow=True，则抛异常。
        /// </summary>
        /// <param name="pConfigItmeId">value for delete where</param>
        public bool DeleteByPrimary(string pConfigItmeId)
        {
            return _sysConfigParmDal.DeleteOneByPrimary(pConfigItmeId);
        }

        /// <summary>
        /// 更新[sys_config_parm]主键相同的那一行记录。返回bool结果，成功：True，失败：False。操作失败时，若IsThrow=True，则抛异常。
        /// </summary>
        /// <param name="_pSysConfigParmModel">this table's data model</param>
        public bool Update(SysConfigParmModel _pSysConfigParmModel)
        {
            return _sysConfigParmDal.Update(_pSysConfigParmModel);
        }
        #endregion

        #region 获取信息区

        /// <summary>
        /// 生成一个主键值。(guid去除'-'字符)
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _sysConfigParmDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 按主键查询 [sys_config_parm] ，pConfigItmeId 的一行记录，返回记录对应的实体对象。
        /// </summary>
        /// <param name="pConfigItmeId">value for primary key</param>
        public SysConfigParmModel SelectOneByPrimary(string pConfigItmeId)
        {
            return _sysConfigParmDal.SelectOneByPrimary(pConfigItmeId);
        }

        #endregion 获取信息区

        #region 批量集合区

        /// <summary>
        /// 查询所有[sys_config_parm]的行记录，返回一个装载所有记录的模型集合（以泛型集合返回）。如返回的集合为null，则表示底层数据库操作出错，若IsThrow=True，则抛异常。
        /// </summary>
        public List<SysConfigParmModel> SelectAll()
        {
            return _sysConfigParmDal.SelectAll();
        }
        #endregion

        #endregion

        #region 单个属性区

        /// <summary>
        /// 去年集中采购金额
        /// </summary>
        public int LastYearCentralizedPurchasingAmountValue
        {
            get
            {
                // Null or empty maps to 0; any other text goes to int.Parse, so "1500" gives 1500
                // while "12.5" throws FormatException and values beyond the int range throw
                // OverflowException.
                string vStr = GetValue(LastYearCentralizedPurchasingAmount);
                if (string.IsNullOrEmpty(vStr))
                {
                    return 0;
                }
                return int.Parse(vStr);
            }
        }

        /// <summary>
        /// 是否允许超预算
        /// </summary>
        public bool IsAllowOverBudgetValue
        {
            get
            {
                string vStr = GetValue(IsAllowOverBudget);

                // Only the exact string "ts" gives true; null, empty or any other value, including
                // a different letter case, gives false.
                if (vStr == "ts")
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 采购业务模式
        /// </summary>
        public BusinessMode BusinessMode
        {
            get
            {
                // The stored code maps "1" to Local, "2" to Central and "3" to City; null, empty
                // or any other text falls through to Non.
                string vStr = GetValue(BusinessModeCode);

                if (vStr == "1")
                {
                    return BusinessMode.Local;
                }

                if (vStr == "2")
                {
                    return BusinessMode.Central;
                }

                if (vStr == "3")
                {
                    return BusinessMode.City;
                }

                return BusinessMode.Non;
            }
        }
        #endregion

        #region 业务功能区

        /// <summary>
        /// 构造函数，pInit为true时预先加载所有参数设置。
        /// </summary>
        public SysConfigParmBll(bool pInit)
        {
            // The parameterless constructor is not chained, so the DAL field is still null at this
            // point and is created here.
            if (_sysConfigParmDal == null) _sysConfigParmDal = new SysConfigParmDal();

            // With pInit true the whole table is loaded once and kept; later GetValue calls search
            // this snapshot instead of the database.
            if (pInit)
                _sysConfigParmModelList = _sysConfigParmDal.SelectAll();
        }

        /// <summary>
        /// 获取该项的值
        /// </summary>
        /// <param name="pCode">系统设置参数编码</param>
        public string GetValue(string pCode)
        {
            SysConfigParmModel vSysConfigParmModel;
            // A null or empty cached list is treated the same as no cache, so an empty load falls
            // back to per-call DAL queries.
            if (_sysConfigParmModelList != null && _sysConfigParmModelList.Count > 0)
            {
                // Only rows with DataSign "1" count and the first match by code wins; a code that
                // is missing, or whose rows all carry another sign, returns null without asking
                // the DAL.
                vSysConfigParmModel = _sysConfigParmModelList.Find(n => n.ConfigCode == pCode && n.DataSign == "1");
                if (vSysConfigParmModel != null)
                {
                    return vSysConfigParmModel.ConfigItemValue;
                }
                return null;
            }
            return _sysConfigParmDal.GetConfigItemValueByCode(pCode);
        }

        /// <summary>
        /// 根据参数编码查询参数设置信息
        /// </summary>
        /// <param name="pConfigCode">编码</param>
        public SysConfigParmModel SelectItemByConfigCode(string pConfigCode)
        {
            // Always goes to the DAL, even when the cached list is loaded.
            return _sysConfigParmDal.SelectItemByConfigCode(pConfigCode);
        }

        #endregion
    }
}
