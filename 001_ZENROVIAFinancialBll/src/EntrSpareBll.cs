/*
 * Business-layer facade for EntrSpareModel records that forwards every call to an EntrSpareDal
 * built in the constructor and returns its result unchanged. Besides single-record operations by
 * primary key, it offers a batch insert, deletion by type, year and period, and two lookups keyed
 * by the same three values. One lookup returns a DataTable and the other returns a model list.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using System.Data;
namespace ZENROVIA.Financial.Bll
{
    ///<summary>
    ///小微企业无偿预留采购额的记录明细对象操作类
    ///</summary>
    public class EntrSpareBll
    {
        EntrSpareDal _entrSpareDal;

        public EntrSpareBll()
        {
            _entrSpareDal = new EntrSpareDal();
        }

        /// <summary>
        /// 新增一个对象
        /// </summary>
        public bool Insert(EntrSpareModel _pEntrSpareModel)
        {
            return _entrSpareDal.Insert(_pEntrSpareModel);
        }

        /// <summary>
        /// Passes the whole list in a single call, so how an empty list or a partial failure is
        /// handled, and what the bool means then, comes from EntrSpareDal.InsertList.
        /// </summary>
        public bool InsertList(List<EntrSpareModel> list)
        {
            return _entrSpareDal.InsertList(list);
        }

        /// <summary>
        /// 更据主键删除一个对象
        /// </summary>
        public bool DeleteByPrimary(string pId)
        {
            return _entrSpareDal.DeleteOneByPrimary(pId);
        }
        /// <summary>
        /// 根据年度和月份删除小微企业的配置
        /// </summary>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <returns></returns>
        public bool Delete(int type, int year, int period)
        {
            return _entrSpareDal.Delete(type, year, period);
        }

        /// <summary>
        /// 更据主键修改一个对象
        /// </summary>
        public bool Update(EntrSpareModel _pEntrSpareModel)
        {
            return _entrSpareDal.Update(_pEntrSpareModel);
        }

        /// <summary>
	 	/// 据获取最大的主键
	 	/// </summary>
	 	public string GeneratePrimarykey()
        {
            return _entrSpareDal.GeneratePrimarykey();
        }

        /// <summary>
	 	/// 根据主键获得一个对象
	 	/// </summary>
        public EntrSpareModel SelectOneByPrimary(string pId)
        {
            return _entrSpareDal.SelectOneByPrimary(pId);
        }
        /// <summary>
        /// 根据年份月份查询,没有数据也返回表对象
        /// </summary>
        /// <returns></returns>
        public DataTable getEntrSpaceModel(int type, int year, int period)
        {
            return _entrSpareDal.getEntrSpaceModel(type, year, period);
        }
        /// <summary>
        /// 根据年份月份查询
        /// </summary>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <returns></returns>
        public List<EntrSpareModel> getEntrSpaceModel(int type, int year, int period,int m)
        {
            return _entrSpareDal.getEntrSpaceModel(type, year, period,m);
        }

        /// <summary>
	 	///获取所有的对象列表
	 	/// </summary>
        public List<EntrSpareModel> SelectAll()
        {
            return _entrSpareDal.SelectAll();
        }
    }
}
