/*
 * Thin business layer over PurplanGatpurplanDal for relation records keyed by a relation id. Every
 * method forwards its argument to the DAL and returns the DAL's result, with no checks of its own.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;


namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// purplangatpurplan业务管理类
	/// </summary>
	public class PurplanGatpurplanBll
	{
		/// <summary>
		/// Created in the constructor and not shared with other instances.
		/// </summary>
		private PurplanGatpurplanDal _purplanGatpurplanDal;

		/// <summary>
		/// purplangatpurplan业务管理默认构造函数
		/// </summary>
		public PurplanGatpurplanBll()
		{
			_purplanGatpurplanDal = new PurplanGatpurplanDal();
		}

		/// <summary>
		/// 添加一条purplangatpurplan业务信息
		/// </summary>
		/// <param name="_pPurplanGatpurplanModel">需要添加的业务信息</param>
		/// <returns>true：添加成功；false：添加失败</returns>
		public bool Insert(PurplanGatpurplanModel _pPurplanGatpurplanModel)
		{
			// No key is generated here; a caller that needs a new id calls GeneratePrimarykey
			// separately.
			return _purplanGatpurplanDal.Insert(_pPurplanGatpurplanModel);
		}

		/// <summary>
		/// 根据主键删除指定的purplangatpurplan业务信息
		/// </summary>
		/// <param name="pRelationId">需要删除的purplangatpurplan业务信息的主键</param>
		/// <returns>true：删除成功；false：删除失败</returns>
		public bool DeleteByPrimary(string pRelationId)
		{
			// Deletes by relation id; whether a missing id gives false is decided by the DAL.
			return _purplanGatpurplanDal.DeleteOneByPrimary(pRelationId);
		}

		/// <summary>
		/// 更新purplangatpurplan业务信息
		/// </summary>
		/// <param name="_pPurplanGatpurplanModel">需要更新的purplangatpurplan业务信息</param>
		/// <returns>true：修改更新成功；false：修改更新失败</returns>
		public bool Update(PurplanGatpurplanModel _pPurplanGatpurplanModel)
		{
			return _purplanGatpurplanDal.Update(_pPurplanGatpurplanModel);
		}

		/// <summary>
		/// 生成purplangatpurplan业务信息唯一Id
		/// </summary>
		/// <returns>唯一Id</returns>
		public string GeneratePrimarykey()
		{
			// Only produces an id; nothing in this class assigns it to a model.
			return _purplanGatpurplanDal.GeneratePrimarykey();
		}

		/// <summary>		
		/// 根据主键查询指定purplangatpurplan业务信息
		/// </summary>
		/// <param name="pRelationId">需要查询的主键</param>
		/// <returns>主键数据对象</returns>
		public PurplanGatpurplanModel SelectOneByPrimary(string pRelationId)
		{
			// What an unknown id returns is left to the DAL.
			return _purplanGatpurplanDal.SelectOneByPrimary(pRelationId);
		}
		/// <summary>		
		/// 查询所有的purplangatpurplan业务信息
		/// </summary>
		/// <returns>purplangatpurplan业务信息集</returns>
		public List<PurplanGatpurplanModel> SelectAll()
		{
			// Returns the full set with no filtering or paging at this layer.
			return _purplanGatpurplanDal.SelectAll();
		}
	}
}
