/*
 * Adds course queries beyond the generated operations: a lookup by type and year, a lookup by
 * course code, and removal of every row. Each query builds named parameters and goes through
 * SelectByCondation or DeleteByCondation, which supply the table, the columns, the logging and the
 * check for a non-empty condition.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	///  数据访问类:CourseInfoDal
	///  @version 1.0
	///  @date 2013-12-17
	/// </summary>
	
	public partial class CourseInfoDal : DalBase
	{
		// 首先定义相应的表名和列名
		private const string ColNames = "[COURSE_ID],[COURSE_NAME],[COURSE_PARENT_ID],[COURSE_TYPE],[COURSE_YEAR],[COURSE_CODE],[COURSE_BACKUP],[COURSE_REMARK]";
		/// <summary>
		/// ColNames and TableName are placed unquoted into every statement built in the other part
		/// of this class.
		/// </summary>
		private const string TableName = "COURSE_INFO";

        /// <summary>
        /// 根据种类{type}和年份{year}查询科目
        /// </summary>
        /// <param name="type"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        public List<CourseInfoModel> GetCourseInfoByTypeYear(string type, string year)
        {
            // The list is created before the query runs, so when nothing matches the caller gets
            // an empty list, never null.
            List<CourseInfoModel> list = new List<CourseInfoModel>();

            QueryParameterCollection paras = new QueryParameterCollection();
            paras.Add(new QueryParameter("@COURSE_TYPE", type));
            paras.Add(new QueryParameter("@COURSE_YEAR", year));
            DataTable dt = SelectByCondation(" COURSE_TYPE=@COURSE_TYPE and COURSE_YEAR=@COURSE_YEAR", paras);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    list.Add(DataRowToModel(row));
                }
            }

            return list;
        }

        /// <summary>
        /// 根据科目编码查询
        /// </summary>
        /// <param name="courseCode"></param>
        /// <returns></returns>
        public CourseInfoModel SelectOneByCourseCode(string courseCode)
        {
            QueryParameterCollection paras = new QueryParameterCollection();
            paras.Add("@COURSE_CODE", courseCode);
            DataTable dt = SelectByCondation("COURSE_CODE=@COURSE_CODE", paras);
            // If several rows share the code, the first row the database returns is mapped.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 删除所有科目
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            QueryParameterCollection paras = new QueryParameterCollection();
            // DeleteByCondation rejects an empty condition or an empty parameter set, so the
            // always-true condition 1=@ONE, with @ONE set to "1", is used to match every row. The
            // result is false when the table is already empty.
            paras.Add("@ONE", "1");
            return DeleteByCondation("1=@ONE", paras);
        }
	} 
} 
