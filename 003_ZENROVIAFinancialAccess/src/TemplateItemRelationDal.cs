/*
 * Supplies the table name and the bracketed column list from which every TemplateItemRelationDal
 * statement is built.
 */
using System.Data.SqlClient;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	///  数据访问类:TemplateItemRelationDal
	///  @version 1.0
	///  @date 2013-12-24
	/// </summary>
	
	public partial class TemplateItemRelationDal : DalBase
	{
		// 首先定义相应的表名和列名
		private const string ColNames = "[ID],[ITME_CODE_REASION],[ITEM_CODE_ATTACH],[TEMPLAT_CODE],[IS_REQUIRED],[REMARK]";
		private const string TableName = "TEMPLATE_ITEM_RELATION";

	 
	} 
} 
