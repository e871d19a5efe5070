/*
 * Wraps MbAreaDal for area records and adds two helpers: a code-to-name dictionary of all areas,
 * and a full area name built by walking a numeric area code up through its parent levels.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using System.Linq;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// BLL文件
    /// </summary>		
    public class MbAreaBll
    {
        private ZENROVIA.Financial.Access.MbAreaDal _mbAreaDal;
        /// <summary>
		/// 构造函数
		/// </summary>
        public MbAreaBll()
        {
            _mbAreaDal = new ZENROVIA.Financial.Access.MbAreaDal();
        }

        /// <summary>
		/// 添加操作
		/// </summary>
		/// <param name="_pMbAreaModel"> 待添加的实体对象 MbAreaModel </param>
		/// <returns> 如果成功则为true,否则为false </returns>		
        public bool Insert(MbAreaModel _pMbAreaModel)
        {
            return _mbAreaDal.Insert(_pMbAreaModel);
        }

        /// <summary>
		/// 按照根据地区代码删除一条数据
		/// </summary>
		/// <param name="pCode"> 地区代码 </param>
		/// <returns> 是否成功 </returns>
        public bool DeleteByPrimary(string pCode)
        {
            return _mbAreaDal.DeleteOneByPrimary(pCode);
        }

        /// <summary>
		/// 更新操作
		/// </summary>
		/// <param name="_pMbAreaModel"> 待更新的实体对象 MbAreaModel </param>
		/// <returns> 成功则为true, 否则为false </returns>		
        public bool Update(MbAreaModel _pMbAreaModel)
        {
            return _mbAreaDal.Update(_pMbAreaModel);
        }

        /// <summary>
        /// 生成主键
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _mbAreaDal.GeneratePrimarykey();
        }

		/// <summary>
		/// 根据地区代码查询
		/// </summary>
		/// <param name="pCode"> 地区代码 </param>
		/// <returns> 实体对象 MbAreaModel </returns>
        public MbAreaModel SelectOneByPrimary(string pCode)
        {
            return _mbAreaDal.SelectOneByPrimary(pCode);
        }


		/// <summary>
		///  返回所有表实体集合
		/// </summary>
		/// <returns> List(MbAreaModel) </returns>
        public List<MbAreaModel> SelectAll()
        {
            return _mbAreaDal.SelectAll();
        }

        /// <summary>
        /// 查询出所有地区
        /// </summary>
        /// <returns>返回字典(key=地区代码,value=地区名称)</returns>
        public Dictionary<string, string> SelectAllData()
        {
            // Returns null instead of an empty dictionary when the DAL gives null or no rows.
            List<MbAreaModel> mbAreaModels = _mbAreaDal.SelectAllData();
            if (mbAreaModels != null && mbAreaModels.Count > 0)
            {
                // Capacity is set to the row count because each row adds exactly one entry.
                Dictionary<string, string> DataDic = new Dictionary<string, string>(mbAreaModels.Count);
                foreach (MbAreaModel item in mbAreaModels)
                {
                    // Dictionary.Add throws ArgumentException if two rows share a Code.
                    DataDic.Add(item.Code, item.Name);
                }
                return DataDic;
            }
            return null;
        }

        /// <summary>
        /// Same DAL call as SelectAllData, but the list is returned unchanged, including null.
        /// </summary>
        public List<MbAreaModel> SelectAllArea()
        {
            List<MbAreaModel> mbAreaModels = _mbAreaDal.SelectAllData();
            return mbAreaModels;
        }

        /// <summary>
        /// 根据地区名称或地区代码查询
        /// </summary>
        /// <param name="pAreaNameOrCode">地区名称或地区代码</param>
        /// <returns>返回地区Model</returns>
        public List<MbAreaModel> SelectDataByCodeOrName(string pAreaNameOrCode)
        {
            return _mbAreaDal.SelectDataByCodeOrName(pAreaNameOrCode);
        }

        /// <summary>
        /// 根据地区名称模糊查询
        /// </summary>
        /// <param name="pAreaName">地区名称</param>
        /// <returns>返回模糊查询的数据源</returns>
        public DataTable SelectDataByName(string pAreaName)
        {
            return _mbAreaDal.SelectDataByName(pAreaName);
        }

        /// <summary>
        /// 根据地区代码自动拼接地区名称
        /// </summary>
        /// <param name="code">地区代码</param>
        /// <returns>返回地区名称</returns>
        public string SelectAreaNameByCode(string code)
        {
            // Area names in this array are left out of the built name.
            string[] specialArea = new string[] { "市辖区", "县" };
            StringBuilder AreaNameBuilder = new StringBuilder();
            // Each pass looks up the current code and prepends its name, so the parent level ends
            // up first in the result.
            while (code!=null)
            {
                MbAreaModel areaModel = _mbAreaDal.SelectOneByPrimary(code);
                if (areaModel != null&&!string.IsNullOrEmpty(areaModel.Name) && !specialArea.Contains(areaModel.Name))
                {
                    AreaNameBuilder.Insert(0, areaModel.Name);
                }
                // int.Parse throws on an empty or non-numeric code, and on a value too large for
                // int. A code divisible by 10000 is treated as the top level and ends the loop.
                if (int.Parse(code) % 10000 == 0)
                {
                    code = null;
                }
                else if(int.Parse(code)%100==0)
                {
                    // A code ending in 00 moves to the top level: 110100 gives 11 and then
                    // "110000".
                    code = int.Parse(code) / 10000 + "0000";
                }
                else
                {
                    // Any other code moves to its middle level: 110105 gives 1101 and then
                    // "110100", so three names are joined for 110105.
                    code = int.Parse(code) / 100 + "00";
                }
            }
            return AreaNameBuilder.ToString();
        }
    }
}
