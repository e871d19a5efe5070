/*
 * Wraps a BaseDataDal for base data records. Most instance methods pass their arguments straight
 * to it and return its result, while SelectByBaseDataTypeIdDic reshapes a list into an id-to-name
 * map. SelectAllByPurItem and SelectAllControlPoint open the DAL's DataAccess, build further DALs
 * on that same access object, merge what they read and close it in a finally block. The static Is…
 * helpers each test a code string against one fixed lower-case code. They return false on null or
 * empty input and ignore case otherwise, and eight of those codes are public constants.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Data;
using System.Linq;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// basedata业务管理类
    /// </summary>
    public class BaseDataBll
    {
        /// <summary>
        /// Lower-case code values compared by IsPZFL001 through IsZXQKFL003. Because the input is
        /// lowered before the == test, these must stay lower-case or those checks could never
        /// return true.
        /// </summary>
        public const String pzfl001 = "pzfl001";
        public const string pzfl002 = "pzfl002";
        public const string pzfl003 = "pzfl003";
        public const string bmpzfl001 = "bmpzfl001";
        public const string bmpzfl002 = "bmpzfl002";
        public const string zxqkfl001 = "zxqkfl001";
        public const string zxqkfl002 = "zxqkfl002";
        public const string zxqkfl003 = "zxqkfl003";

        /// <summary>
        /// Created once per instance by the constructor and used by every instance method. The two
        /// multi-table queries also borrow its DataAccess, so the extra DALs they build share one
        /// opened access object.
        /// </summary>
        private BaseDataDal _baseDataDal;

        /// <summary>
        /// basedata业务管理默认构造函数
        /// </summary>
        public BaseDataBll()
        {
            _baseDataDal = new BaseDataDal();
        }

        /// <summary>
        /// 添加一条basedata业务信息
        /// </summary>
        /// <param name="_pBaseDataModel">需要添加的业务信息</param>
        /// <returns>true：添加成功；false：添加失败</returns>
        public bool Insert(BaseDataModel _pBaseDataModel)
        {
            // No validation or key generation happens here; GeneratePrimarykey is a separate call
            // that the caller makes on its own.
            return _baseDataDal.Insert(_pBaseDataModel);
        }

        /// <summary>
        /// 根据主键删除指定的basedata业务信息
        /// </summary>
        /// <param name="pBaseDataId">需要删除的basedata业务信息的主键</param>
        /// <returns>true：删除成功；false：删除失败</returns>
        public bool DeleteByPrimary(string pBaseDataId)
        {
            // Like the neighbouring CRUD methods, forwards straight to the DAL and returns its
            // value unchanged, so failures surface exactly as the DAL reports them.
            return _baseDataDal.DeleteOneByPrimary(pBaseDataId);
        }

        /// <summary>
        /// 更新basedata业务信息
        /// </summary>
        /// <param name="_pBaseDataModel">需要更新的basedata业务信息</param>
        /// <returns>true：修改更新成功；false：修改更新失败</returns>
        public bool Update(BaseDataModel _pBaseDataModel)
        {
            return _baseDataDal.Update(_pBaseDataModel);
        }

        /// <summary>
        /// 生成basedata业务信息唯一Id
        /// </summary>
        /// <returns>唯一Id</returns>
        public string GeneratePrimarykey()
        {
            return _baseDataDal.GeneratePrimarykey();
        }

        /// <summary>		
        /// 根据主键查询指定basedata业务信息
        /// </summary>
        /// <param name="pBaseDataId">需要查询的主键</param>
        /// <returns>主键数据对象</returns>
        public BaseDataModel SelectOneByPrimary(string pBaseDataId)
        {
            // What comes back when no row matches is decided by the DAL; SelectAllByPurItem treats
            // a null result from the same DAL call as not found.
            return _baseDataDal.SelectOneByPrimary(pBaseDataId);
        }
        /// <summary>		
        /// 查询所有的basedata业务信息
        /// </summary>
        /// <returns>basedata业务信息集</returns>
        public List<BaseDataModel> SelectAll()
        {
            // Returns every record with no filtering at this layer.
            return _baseDataDal.SelectAll();
        }

        /// <summary>
        /// Returns false for null or empty input. Otherwise it lowers the code and tests for exact
        /// equality, so "ZZXS001" and "zzxs001" both match while "zzxs0010" does not.
        /// </summary>
        public static bool IsZZXS001(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "zzxs001";
            }
            return false;
        }

        /// <summary>
        /// Same null/empty guard and case-insensitive exact match as IsZZXS001, against zzxs002.
        /// </summary>
        public static bool IsZZXS002(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "zzxs002";
            }
            return false;
        }

        /// <summary>
        /// Third of the zzxs checks. Since each is an exact comparison, a code can satisfy at most
        /// one of the three.
        /// </summary>
        public static bool IsZZXS003(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "zzxs003";
            }
            return false;
        }

        /// <summary>
        /// Compares against ssxs001, the seven-character form, so an input of "ssxs01" gives false.
        /// </summary>
        public static bool IsSSXS01(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "ssxs001";
            }
            return false;
        }

        /// <summary>
        /// Exact match only: "cgfs006001" returns false here even though it begins with cgfs006.
        /// Iscgfs006001 is the check for that code.
        /// </summary>
        public static bool Iscgfs006(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "cgfs006";
            }
            return false;
        }

        /// <summary>
        /// Matches only the full ten-character code cgfs006001 after lowering, so neither "cgfs006"
        /// nor "cgfs0060011" passes.
        /// </summary>
        public static bool Iscgfs006001(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "cgfs006001";
            }
            return false;
        }

        /// <summary>
        /// Same pattern, against cgfs007. Empty input is treated as no match rather than as an
        /// error.
        /// </summary>
        public static bool Iscgfs007(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "cgfs007";
            }
            return false;
        }



        /// <summary>
        /// Compares against cgfs001, so "CGFS001" passes and "cgfs01" fails.
        /// </summary>
        public static bool IsCGFS01(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "cgfs001";
            }
            return false;
        }

        /// <summary>
        /// The six mllx helpers each test one code from mllx001 to mllx006. A null or empty input
        /// returns false before ToLower is reached, so the input itself cannot cause a
        /// NullReferenceException.
        /// </summary>
        public static bool IsMLLX001(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "mllx001";
            }
            return false;
        }

        /// <summary>
        /// Compares against mllx002 with three digits, so "mllx02" returns false.
        /// </summary>
        public static bool IsMLLX02(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "mllx002";
            }
            return false;
        }

        public static bool IsMLLX003(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "mllx003";
            }
            return false;
        }

        public static bool IsMLLX004(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "mllx004";
            }
            return false;
        }

        public static bool IsMLLX005(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "mllx005";
            }
            return false;
        }

        /// <summary>
        /// Last of the mllx checks, against mllx006.
        /// </summary>
        public static bool IsMLLX006(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "mllx006";
            }
            return false;
        }

         

        /// <summary>
        /// The zjxz helpers cover only codes 004 to 006. Each lowers the input and requires exact
        /// equality.
        /// </summary>
        public static bool IsZJXZ004(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "zjxz004";
            }
            return false;
        }

        public static bool IsZJXZ005(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "zjxz005";
            }
            return false;
        }

        public static bool IsZJXZ006(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "zjxz006";
            }
            return false;
        }
        /// <summary>
        /// The zclx001 and zclx002 checks follow the same guard-then-compare pattern.
        /// </summary>
        public static bool IsZCLX001(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "zclx001";
            }
            return false;
        }

        public static bool IsZCLX002(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "zclx002";
            }
            return false;
        }

        /// <summary>
        /// The yszl helpers compare against yszl001, yszl002 and yszl003 respectively.
        /// </summary>
        public static bool IsYSZL001(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "yszl001";
            }
            return false;
        }

        public static bool IsYSZL002(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "yszl002";
            }
            return false;
        }

        public static bool IsYSZL003(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == "yszl003";
            }
            return false;
        }
         

        /// <summary>
        /// From here on the expected code comes from the class constants rather than an inline
        /// literal. Changing a constant therefore changes what these helpers accept.
        /// </summary>
        public static bool IsPZFL001(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == pzfl001;
            }
            return false;
        }

        public static bool IsPZFL002(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == pzfl002;
            }
            return false;
        }

        public static bool IsPZFL003(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == pzfl003;
            }
            return false;
        }

        /// <summary>
        /// The bmpzfl checks use the bmpzfl001 and bmpzfl002 constants. A pzfl code never matches
        /// them, because equality is exact.
        /// </summary>
        public static bool IsBMPZFL001(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == bmpzfl001;
            }
            return false;
        }

        public static bool IsBMPZFL002(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == bmpzfl002;
            }
            return false;
        }

        /// <summary>
        /// The three zxqkfl checks close the set, each tied to one of the zxqkfl constants.
        /// </summary>
        public static bool IsZXQKFL001(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == zxqkfl001;
            }
            return false;
        }

        public static bool IsZXQKFL002(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == zxqkfl002;
            }
            return false;
        }

        public static bool IsZXQKFL003(string pCode)
        {
            if (string.IsNullOrEmpty(pCode) == false)
            {
                return pCode.ToLower() == zxqkfl003;
            }
            return false;
        }
         

        /// <summary>
        /// 通过基础类型ID查询所有的基础数据
        /// </summary>
        /// <param name="pBaseDataTypeId">基础类型ID</param>
        /// <returns>基础数据List</returns>
        public List<BaseDataModel> SelectByBaseDataTypeId(string pBaseDataTypeId)
        {
            // Returns the DAL's list as-is. SelectByBaseDataTypeIdDic makes the same DAL call and
            // reshapes the result.
            return _baseDataDal.SelectByBaseDataTypeId(pBaseDataTypeId);
        }

        /// <summary>
        /// 通过基础类型ID查询所有的基础数据
        /// </summary>
        /// <param name="pBaseDataTypeId">基础类型ID</param>
        /// <returns>基础数据Dictionary基础数据内码为Key基础数据名称为value</returns>
        public Dictionary<string, string> SelectByBaseDataTypeIdDic(string pBaseDataTypeId)
        {
            // Reads the same list as SelectByBaseDataTypeId and turns it into
            // BaseDataId-to-DataName pairs.
            List<BaseDataModel> lstReturn = _baseDataDal.SelectByBaseDataTypeId(pBaseDataTypeId);
            // A null list and an empty list both return null rather than an empty dictionary, so
            // callers must null-check.
            if (lstReturn != null && lstReturn.Count > 0)
            {
                Dictionary<string, string> dicReturn = new Dictionary<string, string>(lstReturn.Count);
                foreach (BaseDataModel m in lstReturn)
                {
                    // Dictionary.Add throws ArgumentException if two rows carry the same
                    // BaseDataId, so the map relies on ids being unique within the type.
                    dicReturn.Add(m.BaseDataId, m.DataName);
                }
                return dicReturn;
            }
            return null;

        }

        /// <summary>
        /// 通过类型Id，和基础数据的编码获取基础数据
        /// </summary>
        /// <param name="type">类型Id</param>
        /// <param name="code"> 基础数据的编码</param>
        /// <returns>BaseDataModel</returns>
        public BaseDataModel SelectByBaseDataTypeAndCode(string type, string code)
        {
            // Both the type id and the data code are passed through unchanged; how they are
            // matched is defined in the DAL.
            return _baseDataDal.SelectByBaseDataTypeAndCode(type, code);
        }

        /// <summary>
        /// Resolves the base data records reachable from one purchase item version. Item directory
        /// rows give directory codes, available directory types give control points, and each
        /// distinct control point's BaseDataId is loaded as a BaseDataModel. Returns null when any
        /// step finds nothing.
        /// </summary>
        public List<BaseDataModel> SelectAllByPurItem(string pPurItemCode, string pPurItemVersion)
        {
            List<BaseDataModel> lstReturn = null;
            try
            {
                // Opened before any DAL is built, because every DAL below is constructed with this
                // same DataAccess. The finally block closes it even when a query throws.
                _baseDataDal.DataAccess.Open();
                ItmeDirDal itmeDirDal = new ItmeDirDal(_baseDataDal.DataAccess);
                List<ItmeDirModel> lstItmeDir = itmeDirDal.SelectByPurItemAndVer(pPurItemCode, pPurItemVersion);

                if (lstItmeDir != null && lstItmeDir.Count > 0)
                {
                    // Distinct removes repeated directory codes; for example, codes A, A, B become
                    // A, B, so each directory type is read once.
                    List<string> lstCode = new List<string>(lstItmeDir.ConvertAll<string>(n => n.DirCode).Distinct());
                    DirectoryTypeDal directoryTypeDal = new DirectoryTypeDal(_baseDataDal.DataAccess);
                    DirectoryTypeModel directoryTypeModel = null;
                    ControlPointDal controlPointDal = new ControlPointDal(_baseDataDal.DataAccess);

                    List<ControlPointModel> controlPointListModels = null;
                    List<ControlPointModel> controlPointModels = null;
                    foreach (string item in lstCode)
                    {
                        directoryTypeModel = directoryTypeDal.SelectOneByPrimary(item);
                        // Only directory types whose IsAvailable is the string "1" contribute;
                        // codes with no matching type are skipped.
                        if (directoryTypeModel != null && directoryTypeModel.IsAvailable == "1")
                        {
                            // The list is created on the first available type even if that type
                            // has no control points. This is why the later check tests Count as
                            // well as null.
                            if (controlPointModels == null)
                            {
                                controlPointModels = new List<ControlPointModel>();
                            }
                            controlPointListModels = controlPointDal.SelectAllByDirCodeList(item);
                            if (controlPointListModels != null && controlPointListModels.Count > 0)
                            {
                                foreach (ControlPointModel addModel in controlPointListModels)
                                {
                                    // Removes duplicates by BaseDataId across directories. If A
                                    // yields x and y and B yields y and z, the merged list is x,
                                    // y, z in first-seen order.
                                    if (controlPointModels.Find(n => n.BaseDataId == addModel.BaseDataId) == null)
                                    {
                                        controlPointModels.Add(addModel);
                                    }
                                }
                            }
                        }
                    }
                    // If no control points were collected, lstReturn stays null.
                    if (controlPointModels != null && controlPointModels.Count > 0)
                    {
                        lstReturn = new List<BaseDataModel>(controlPointModels.Count);
                        // A second BaseDataDal is built on the shared access object, so its
                        // lookups run inside the access opened above.
                        BaseDataDal basedataDal = new BaseDataDal(_baseDataDal.DataAccess);
                        foreach (ControlPointModel model in controlPointModels)
                        {
                            // Control points with no matching base data record are dropped, so the
                            // result can be shorter than controlPointModels.
                            BaseDataModel baseDataModel = basedataDal.SelectOneByPrimary(model.BaseDataId);
                            if (baseDataModel != null)
                                lstReturn.Add(baseDataModel);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { _baseDataDal.DataAccess.Close(); }
            return lstReturn;
        }



        /// <summary>		
        /// 查询所有的控制握点数据
        /// </summary>
        /// <returns>basedata业务信息集</returns>
        public DataTable SelectAllControlPoint()
        {
            // Stays null if there are no control point types or if every type returns a null
            // table.
            DataTable dtReturn = null;
            try
            {
                _baseDataDal.DataAccess.Open();
                BaseDataTypeDal baseDataTypeDal = new BaseDataTypeDal(_baseDataDal.DataAccess);
                // Each returned type is a control point category; the base data rows of all of
                // them are appended into one table.
                List<BaseDataTypeModel> baseDataTypeModels = baseDataTypeDal.SelectAllControlPointList();
                if (baseDataTypeModels != null && baseDataTypeModels.Count > 0)
                {
                    DataTable dtTemp = null;
                    foreach (BaseDataTypeModel item in baseDataTypeModels)
                    {
                        // The false argument selects the DataTable-returning overload of
                        // SelectByBaseDataTypeId in the DAL.
                        dtTemp = _baseDataDal.SelectByBaseDataTypeId(item.BaseDataTypeId, false);
                        if (dtTemp != null)
                        {
                            if (dtReturn == null)
                            {
                                // The first non-null table becomes the result object itself, so
                                // later tables must share its column layout for the row copies
                                // below to fit.
                                dtReturn = dtTemp;
                            }
                            else
                            {
                                foreach (DataRow row in dtTemp.Rows)
                                {
                                    // Rows.Add with ItemArray copies the values into a new row of
                                    // dtReturn, because a DataRow cannot belong to two tables.
                                    // Types with 3 and 2 rows give a 5-row result.
                                    dtReturn.Rows.Add(row.ItemArray);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { _baseDataDal.DataAccess.Close(); }
            return dtReturn;
        }

       
        /// <summary>
        /// 通过基础数据类型内码,数据名称，数据编码查询基础数据
        /// </summary>
        /// <param name="pBaseDataTypeId">基础数据类型内码</param>
        /// <param name="pDataName">数据名称</param>
        /// <param name="pDataCode">数据编码</param>
        /// <returns>表格</returns>
        public DataTable SelectByBaseDataType(string pBaseDataTypeId, string pDataName, string pDataCode)
        {
            // Filters by type id, name and code together; how empty name or code values are
            // treated is decided in the DAL.
            return _baseDataDal.SelectByBaseDataType(pBaseDataTypeId, pDataName, pDataCode);
        }
        /// <summary>
        ///     根据基础数据类型 编码 名称查询出基础数据
        /// </summary>
        /// <param name="pBaseDataTypeId">基础数据类型编码</param>
        /// <param name="name">基础数据名称</param>
        /// <param name="code">基础数据编码</param>
        /// <returns>基础数据</returns>
        public DataTable SelectByBaseDataNameAndCode(string pBaseDataTypeId, string name, string code)
        {
            // Takes the same three inputs as SelectByBaseDataType but calls a different DAL query,
            // so the two are not interchangeable.
            return _baseDataDal.SelectByBaseDataNameAndCode(pBaseDataTypeId, name, code);
        }
    }
}
