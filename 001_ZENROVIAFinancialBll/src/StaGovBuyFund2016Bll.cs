/*
 * Business layer for StaGovBuyFund2016 records. Each method forwards to one StaGovBuyFund2016Dal
 * created in the constructor and returns its result unchanged. It offers only insert, update, key
 * generation and select-all, with no delete or single-row lookup.
 */
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Collections.Generic;//Please add references
namespace ZENROVIA.Financial.Bll
{
	public class StaGovBuyFund2016Bll
	{
         /// <summary>
         /// The only dependency, created in the constructor and used by each method.
         /// </summary>
         private StaGovBuyFund2016Dal _staGovBuyFund2016Dal;
        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public StaGovBuyFund2016Bll()
		{
			_staGovBuyFund2016Dal= new StaGovBuyFund2016Dal();

		}

        #region 事物操作
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="_pStaGovBuyFund2016Model"></param>
        /// <returns></returns>
        public bool Insert(StaGovBuyFund2016Model _pStaGovBuyFund2016Model)
			{
				return _staGovBuyFund2016Dal.Insert(_pStaGovBuyFund2016Model);
			}
     
        /// <summary>
        /// 按主键更新一个
        /// </summary>
        /// <param name="_pStaGovBuyFund2016Model"></param>
        /// <returns></returns>
        public bool Update(StaGovBuyFund2016Model _pStaGovBuyFund2016Model)
			{
				return _staGovBuyFund2016Dal.Update(_pStaGovBuyFund2016Model);
			}
        /// <summary>
        /// Passes on the DAL's generated key. The caller sets it on the model before calling
        /// Insert.
        /// </summary>
        public string GeneratePrimarykey()
			 {
                 return _staGovBuyFund2016Dal.GeneratePrimarykey();
			 }

		/// <summary>
		/// 查询所有
		/// </summary>
		/// <returns></returns>
        public List<StaGovBuyFund2016Model> SelectAll()
		{

            return _staGovBuyFund2016Dal.SelectAll();
		}
		#endregion
	}
}
