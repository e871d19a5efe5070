/*
 * Business wrapper over TableSerialManageDal whose records are keyed by table name. Insert,
 * update, delete and lookup take a model or a table name and return the DAL's result unchanged,
 * and SelectAll lists every record.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;


namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// tableserialmanage业务管理类
	/// </summary>
	public class TableSerialManageBll
	{
		/// <summary>
		/// Created per instance in the constructor and used by every method.
		/// </summary>
		private TableSerialManageDal _tableSerialManageDal;

		/// <summary>
		/// tableserialmanage业务管理默认构造函数
		/// </summary>
		public TableSerialManageBll()
		{
			_tableSerialManageDal = new TableSerialManageDal();
		}

		/// <summary>
		/// 添加一条tableserialmanage业务信息
		/// </summary>
		/// <param name="_pTableSerialManageModel">需要添加的业务信息</param>
		/// <returns>true：添加成功；false：添加失败</returns>
		public bool Insert(TableSerialManageModel _pTableSerialManageModel)
		{
			// Inserts the model as given; GeneratePrimarykey is not called automatically.
			return _tableSerialManageDal.Insert(_pTableSerialManageModel);
		}

		/// <summary>
		/// 根据主键删除指定的tableserialmanage业务信息
		/// </summary>
		/// <param name="pTableName">需要删除的tableserialmanage业务信息的主键</param>
		/// <returns>true：删除成功；false：删除失败</returns>
		public bool DeleteByPrimary(string pTableName)
		{
			// The key is the table name itself, so this removes the record stored under that name.
			return _tableSerialManageDal.DeleteOneByPrimary(pTableName);
		}

		/// <summary>
		/// 更新tableserialmanage业务信息
		/// </summary>
		/// <param name="_pTableSerialManageModel">需要更新的tableserialmanage业务信息</param>
		/// <returns>true：修改更新成功；false：修改更新失败</returns>
		public bool Update(TableSerialManageModel _pTableSerialManageModel)
		{
			// Which record is updated is decided by the DAL from the model's contents.
			return _tableSerialManageDal.Update(_pTableSerialManageModel);
		}

		/// <summary>
		/// 生成tableserialmanage业务信息唯一Id
		/// </summary>
		/// <returns>唯一Id</returns>
		public string GeneratePrimarykey()
		{
			// Exposed alongside a name-based key; this class does not combine the two.
			return _tableSerialManageDal.GeneratePrimarykey();
		}

		/// <summary>		
		/// 根据主键查询指定tableserialmanage业务信息
		/// </summary>
		/// <param name="pTableName">需要查询的主键</param>
		/// <returns>主键数据对象</returns>
		public TableSerialManageModel SelectOneByPrimary(string pTableName)
		{
			// Looks up by table name; the result for an unknown name is whatever the DAL returns.
			return _tableSerialManageDal.SelectOneByPrimary(pTableName);
		}
		/// <summary>		
		/// 查询所有的tableserialmanage业务信息
		/// </summary>
		/// <returns>tableserialmanage业务信息集</returns>
		public List<TableSerialManageModel> SelectAll()
		{
			// Returns all records with no filtering here.
			return _tableSerialManageDal.SelectAll();
		}
	}
}
