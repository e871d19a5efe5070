/*
 * Business wrapper over TemplateItemRelationDal for template–item relation records. It offers the
 * usual CRUD calls plus SelectAllByTemplateCode, which lists the relations for one template code,
 * and every method forwards to the DAL and returns its result.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;


namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// templateitemrelation业务管理类
	/// </summary>
	public class TemplateItemRelationBll
	{
		/// <summary>
		/// Assigned only in the constructor. Because it is the only constructor, every method can
		/// rely on the field being set.
		/// </summary>
		private TemplateItemRelationDal _templateItemRelationDal;

		/// <summary>
		/// 通过模版编码查询对应的模版项目
		/// </summary>
		/// <param name="pTemplateCode"></param>
		/// <returns></returns>
		public List<TemplateItemRelationModel> SelectAllByTemplateCode(string pTemplateCode)
		{
			// Declared before the constructor but callable only on a constructed instance, so the
			// DAL is always present. The result for an unknown template code is whatever the DAL
			// returns.
			return _templateItemRelationDal.SelectAllByTemplateCode(pTemplateCode);
		}
		/// <summary>
		/// templateitemrelation业务管理默认构造函数
		/// </summary>
		public TemplateItemRelationBll()
		{
			_templateItemRelationDal = new TemplateItemRelationDal();
		}

		/// <summary>
		/// 添加一条templateitemrelation业务信息
		/// </summary>
		/// <param name="_pTemplateItemRelationModel">需要添加的业务信息</param>
		/// <returns>true：添加成功；false：添加失败</returns>
		public bool Insert(TemplateItemRelationModel _pTemplateItemRelationModel)
		{
			// Adds one relation row as given, with no duplicate check at this layer.
			return _templateItemRelationDal.Insert(_pTemplateItemRelationModel);
		}

		/// <summary>
		/// 根据主键删除指定的templateitemrelation业务信息
		/// </summary>
		/// <param name="pId">需要删除的templateitemrelation业务信息的主键</param>
		/// <returns>true：删除成功；false：删除失败</returns>
		public bool DeleteByPrimary(string pId)
		{
			// Deletes a single relation by its id, not all relations of a template.
			return _templateItemRelationDal.DeleteOneByPrimary(pId);
		}

		/// <summary>
		/// 更新templateitemrelation业务信息
		/// </summary>
		/// <param name="_pTemplateItemRelationModel">需要更新的templateitemrelation业务信息</param>
		/// <returns>true：修改更新成功；false：修改更新失败</returns>
		public bool Update(TemplateItemRelationModel _pTemplateItemRelationModel)
		{
			return _templateItemRelationDal.Update(_pTemplateItemRelationModel);
		}

		/// <summary>
		/// 生成templateitemrelation业务信息唯一Id
		/// </summary>
		/// <returns>唯一Id</returns>
		public string GeneratePrimarykey()
		{
			// Produces an id only; the caller must place it in the model itself.
			return _templateItemRelationDal.GeneratePrimarykey();
		}

		/// <summary>		
		/// 根据主键查询指定templateitemrelation业务信息
		/// </summary>
		/// <param name="pId">需要查询的主键</param>
		/// <returns>主键数据对象</returns>
		public TemplateItemRelationModel SelectOneByPrimary(string pId)
		{
			// Lookup by relation id; SelectAllByTemplateCode is the query by template.
			return _templateItemRelationDal.SelectOneByPrimary(pId);
		}
		/// <summary>		
		/// 查询所有的templateitemrelation业务信息
		/// </summary>
		/// <returns>templateitemrelation业务信息集</returns>
		public List<TemplateItemRelationModel> SelectAll()
		{
			// Returns every relation across all templates.
			return _templateItemRelationDal.SelectAll();
		}
	}
}
