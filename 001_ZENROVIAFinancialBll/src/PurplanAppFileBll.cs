/*
 * Maintains purchase-plan application file records, keyed by a relation id. Each method hands its
 * arguments unchanged to a PurplanAppFileDal built in the constructor and returns the DAL's
 * result: a bool for writes, a model for a single lookup, a list for select-all, and a string for
 * key generation.
 */
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Collections.Generic;
namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// 采购计划申报文件维护
	/// </summary>
    public class PurplanAppFileBll
	{
         /// <summary>
         /// The constructor creates this DAL, and every method then uses it.
         /// </summary>
         private PurplanAppFileDal _purplanAppFileDal;


        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public PurplanAppFileBll()
		{
			_purplanAppFileDal= new PurplanAppFileDal();

		}

        #region 事物操作
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="_pPurplanAppFileModel"></param>
        /// <returns></returns>
        public bool Insert(PurplanAppFileModel _pPurplanAppFileModel)
			{
				return _purplanAppFileDal.Insert(_pPurplanAppFileModel);
			}
        /// <summary>
        /// 按主键删除一个
        /// </summary>
        /// <param name="pRelationId"></param>
        /// <returns></returns>
		public bool DeleteByPrimary(string pRelationId)
				{
					// The primary key here is the relation id, not a file id.
					return _purplanAppFileDal.DeleteOneByPrimary(pRelationId);
				}
        /// <summary>
        /// 按主键更新一个
        /// </summary>
        /// <param name="_pPurplanAppFileModel"></param>
        /// <returns></returns>
        public bool Update(PurplanAppFileModel _pPurplanAppFileModel)
			{
				return _purplanAppFileDal.Update(_pPurplanAppFileModel);
			}
        /// <summary>
        /// Returns a new key from the DAL. The caller puts it on the model before inserting.
        /// </summary>
        public string GeneratePrimarykey()
			 {
                 return _purplanAppFileDal.GeneratePrimarykey();
			 }

        /// <summary>
        /// 按主键查询一个
        /// </summary>
        /// <param name="pRelationId"></param>
        /// <returns></returns>
        public PurplanAppFileModel SelectOneByPrimary(string pRelationId)
        {
            return _purplanAppFileDal.SelectOneByPrimary(pRelationId);
        }


		/// <summary>
		/// 查询所有
		/// </summary>
		/// <returns></returns>
		public List<PurplanAppFileModel> SelectAll()
		{

            return _purplanAppFileDal.SelectAll();
		}
		#endregion
	}
}
