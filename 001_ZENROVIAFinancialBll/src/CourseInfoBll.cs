/*
 * Business layer for course records that forwards each call to a single CourseInfoDal created in
 * the constructor. SelectAllData reshapes the full list into an id-to-name dictionary. Every other
 * method returns the data-access result unchanged, so null handling and failure behaviour come
 * from CourseInfoDal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class CourseInfoBll
    {
        /// <summary>
        /// Assigned once in the constructor and shared by all methods; no method here reassigns or
        /// checks it.
        /// </summary>
        private CourseInfoDal _courseInfoDal;
        /// <summary>
        /// 获得数据源
        /// </summary>
        /// <returns></returns>
        public Dictionary<string,string> SelectAllData()
        {
            List<CourseInfoModel> tList = _courseInfoDal.SelectAll();
            // A null or empty result skips the dictionary and falls through to return null, so
            // callers must check for null rather than for an empty dictionary.
            if (tList != null && tList.Count > 0)
            {
                // Capacity is preset to the row count because each row yields exactly one entry.
                Dictionary<string, string> _dict = new Dictionary<string,string>(tList.Count);
                foreach (CourseInfoModel tempModel in tList)
                {
                    // Dictionary.Add throws ArgumentException if two rows share a CourseId, so
                    // course ids must be unique for this call to succeed; for example, rows (C1,
                    // Math) and (C2, Art) give {C1: Math, C2: Art}.
                    _dict.Add(tempModel.CourseId,tempModel.CourseName);
                }
                return _dict;
            }
            return null;
        }
        /// <summary>
        /// 获得数据源
        /// </summary>
        /// <returns></returns>
        public List<CourseInfoModel> GetCourseInfoByTypeYear(string type,string year)
        {
            return _courseInfoDal.GetCourseInfoByTypeYear(type, year);
        }

        /// <summary>
        /// 查询对应项目编码的 项目信息  在导入数据时查询到的
        /// </summary>
        /// <param name="courseCode"></param>
        /// <returns></returns>
        public CourseInfoModel SelectOneByCourseCode(string courseCode)
        {
            return _courseInfoDal.SelectOneByCourseCode(courseCode);
        }


        /// <summary>
        /// 初始化数据Access对象
        /// </summary>
        public CourseInfoBll()
        {
             // Creating the data-access object here is what makes every other method usable, since
             // none of them creates one.
             _courseInfoDal = new CourseInfoDal();
        }

        /// <summary>
        /// 插入模式
        /// </summary>
        /// <param name="_pCourseInfoModel">一一对应模式</param>
        /// <returns>返回成功与否</returns>
        public Boolean Insert(CourseInfoModel _pCourseInfoModel)
        {
            return _courseInfoDal.Insert(_pCourseInfoModel);
        }
        /// <summary>
        /// 根据主键删除数据
        /// </summary>
        /// <param name="pCourseId"></param>
        /// <returns></returns>
        public Boolean DeleteByPrimary(string pCourseId)
        {
            return _courseInfoDal.DeleteOneByPrimary(pCourseId);
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="_pCourseInfoModel"></param>
        /// <returns></returns>
        public Boolean Update(CourseInfoModel _pCourseInfoModel)
        {
            return _courseInfoDal.Update(_pCourseInfoModel);
        }

        #region 基础部分
        /// <summary>
        /// 生成主键
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            return _courseInfoDal.GeneratePrimarykey();
        }
        /// <summary>
        /// 根据主键查询数据
        /// </summary>
        /// <param name="pCourseId"></param>
        /// <returns></returns>
        public CourseInfoModel SelectOneByPrimary(string pCourseId)
        {
            return _courseInfoDal.SelectOneByPrimary(pCourseId);
        }

        /// <summary>
        /// 查询返回所有数据
        /// </summary>
        /// <returns>CourseInfoModel对象列表</returns>
        public List<CourseInfoModel> SelectAll()
        {
            return _courseInfoDal.SelectAll();
        }
        #endregion
    }
}
