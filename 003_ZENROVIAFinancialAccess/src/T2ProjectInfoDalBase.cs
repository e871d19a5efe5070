/*
 * Implements create, read, update and delete for the project table, built from the ColNames and
 * TableName constants and the DataAccess object held by DalBase, which the second constructor
 * passes in. Reads go through SelectByCondation or the unfiltered SelectAll, and DataRowToModel
 * turns each row into a T2ProjectInfoModel. Insert and Update work the other way, binding the
 * fifteen columns as named parameters. Each operation logs the failing SQL and rethrows, and the
 * condition-based select and delete refuse to run with an empty condition or no parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// T2ProjectInfoModel表数据库操作的基础类，包括增、查、改、删等方法。
    /// </summary>
    public partial class T2ProjectInfoDal : DalBase
    {
         #region 构造函数
        /// <summary>
        /// T2ProjectInfoModel表数据库操作默认构造函数。
        /// </summary>
        public T2ProjectInfoDal()
        {

        }
        /// <summary>
        /// T2ProjectInfoModel表数据库具有外部数据库连接对象的构造函数。
        /// </summary>
        /// <param name="pDataaccess">外部数据库连接对象</param>
        public T2ProjectInfoDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion
        #region  查询指定条件的数据方法。

       /// <summary>
        /// <para> 根据指定的查询条件和参数集合，查询并构建一个T2ProjectInfoModel的LIST。 </para>
        /// </summary>
        /// <returns>从数据表中查出的所有数据集合</returns>
        public List<T2ProjectInfoModel> SelectAll()
        {
            // Whatever DatabaseType is configured, the statement selects the fifteen ColNames
            // columns from T_2_PROJECT_INFO with no filter, so every row is loaded into memory.
            string sql=string.Empty;
            DataTable ld=null;
            try
            {
                //数据库类型判断
                if(PersistenceProperty.DatabaseType==DatabaseType.Access)
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                else
                    sql = string.Format("select {0} from {1}", ColNames, TableName);

                // Only the first table of the dataset is used; the list below is pre-sized to its
                // row count.
                ld = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (System.Exception ex)
            {
                // The failing SQL is logged and the exception rethrown, so no partial list is ever
                // returned.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "T2ProjectInfoDal", ex.Message, sql));
                throw ex;
            }
            //根据查询的数据表的中行数，构建一个List。
            List<T2ProjectInfoModel> lst = new List<T2ProjectInfoModel>(ld.Rows.Count);
            //循环
            foreach(DataRow dr in ld.Rows)
            {
                //构建一个T2ProjectInfoModel表数据库对象模型
                lst.Add(DataRowToModel(dr));
            }
            // An empty table gives an empty list, never null.
            return lst;
        }
		
		      
		/// <summary>
        /// <para>根据指定查询条件 和 类型化参数集合，查询 并返回对应的数据表。 </para>
        /// <para>例：查询条件 ID = @ID,年龄&lt;=@年龄 AND 姓名like '%'+@姓名+'%' ，参数集合：@ID,@年龄,@姓名 INT,VARCHAR,VARCHAR类型。</para>
        /// </summary>
        /// <param name="pCondation">参数化查询条件</param>
        /// <param name="pCollection">类型化参数集合</param>
        /// <returns>从数据表中查出数据集合</returns>
            public DataTable SelectByCondation(string pCondation,QueryParameterCollection pCollection)
        {
            // The condition text is inserted verbatim after where, so its placeholders must all be
            // present in pCollection. An empty condition or an empty collection throws before any
            // SQL is built, and a null collection with a non-empty condition fails on Count with
            // NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("T2ProjectInfoDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sql = string.Empty;
            DataTable ld=null;
            try
            {
                //数据库类型判断
                if(PersistenceProperty.DatabaseType==DatabaseType.Access)
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                else
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);

                // The first table is returned as is, so no match yields an empty table rather than
                // null.
                ld = DataAccess.ExecuteDataset(sql,pCollection).Tables[0];
            }
            catch (System.Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "T2ProjectInfoDal", ex.Message, sql));
                throw ex;
            }
            return ld;
        }
        
        /// <summary>
        /// 根据指定主键值，查询所属条件的数据，并构建一个T2ProjectInfoModel数据库对象模型
        /// </summary>
        /// <param name="pId">主键值</param>
        /// <returns>查询出的对象模型</returns>
        public T2ProjectInfoModel SelectOneByPrimary( string pId)
        {
            //查询条件和参数
            QueryParameterCollection lCollection = new QueryParameterCollection();
            lCollection.Add("@ID",pId);
            // Keyed lookup: only the first row is converted, so if several rows shared an ID the
            // one the database returns first wins; no rows gives null.
            DataTable ld = this.SelectByCondation("ID=@ID",lCollection);
            //判断
            if (ld!=null&&ld.Rows.Count>0)
            {
                return  DataRowToModel(ld.Rows[0]);
            }
            else
            {
                return null;
            }
        }   
        #endregion
        
		#region  插入一条数据方法
		/// <summary>
        /// <para>向T2ProjectInfoModel表中，插入一条数据。同时用类型化参数SqlParameter类型，防止SQL注入式攻击</para>
        /// </summary>
        /// <param name="pT2ProjectInfo">需要插入的数据对象模型</param>
        /// <returns>插入成功返回true，失败返回false</returns>
        public bool Insert(T2ProjectInfoModel pT2ProjectInfo)
        {
			// The values list names the same fifteen columns in the same order as ColNames, and
			// the parameters below are added in that same order, which keeps them matched even
			// where a provider binds by position.
			bool b=false;
			//SQL语句字符
            string sql = string.Empty; 
            //SQL语句需要插入的值
            string vals= "@ID,@PROJECT_NAME,@PROJECT_CODE,@PROJECT_TYPE,@CREATE_DATE,@END_DATE,@LAST_REPORT_DATE,@CREATE_PERSON,@PRO_BELONG_MINIST,@PRO_BELONG_UNIT,@IS_AVAILABLE,@PRO_BELONG_ORGSIGN,@PRO_BELONG_UNIT_NAME,@PRO_BELONG_UNIT_CODE,@PROJECT_YEAR";
            //列
            string cols=ColNames;
            try
            {
                //数据库类型判断，实例化对应的参数类型。
                sql = string.Format("insert into {0}({1}) values({2}) ",TableName,cols,vals);
                //查询的参数
                QueryParameterCollection p = new QueryParameterCollection();
				//空值判断。
				if (pT2ProjectInfo.Id!=null&&pT2ProjectInfo.Id.Length==0) { pT2ProjectInfo.Id=null; }
				// Each empty string property is set to null on the caller's own model before it is
				// bound, so after the call the passed object holds null where it held "", and the
				// parameter carries null rather than an empty string.
				p.Add("@ID",pT2ProjectInfo.Id); 
				//空值判断。
				if (pT2ProjectInfo.ProjectName!=null&&pT2ProjectInfo.ProjectName.Length==0) { pT2ProjectInfo.ProjectName=null; }
				p.Add("@PROJECT_NAME",pT2ProjectInfo.ProjectName); 
				//空值判断。
				if (pT2ProjectInfo.ProjectCode!=null&&pT2ProjectInfo.ProjectCode.Length==0) { pT2ProjectInfo.ProjectCode=null; }
				p.Add("@PROJECT_CODE",pT2ProjectInfo.ProjectCode); 
				//空值判断。
				if (pT2ProjectInfo.ProjectType!=null&&pT2ProjectInfo.ProjectType.Length==0) { pT2ProjectInfo.ProjectType=null; }
				p.Add("@PROJECT_TYPE",pT2ProjectInfo.ProjectType); 
				// The three date properties are bound as they are, without the empty-to-null step.
				p.Add("@CREATE_DATE",pT2ProjectInfo.CreateDate); 
				p.Add("@END_DATE",pT2ProjectInfo.EndDate); 
				p.Add("@LAST_REPORT_DATE",pT2ProjectInfo.LastReportDate); 
				//空值判断。
				if (pT2ProjectInfo.CreatePerson!=null&&pT2ProjectInfo.CreatePerson.Length==0) { pT2ProjectInfo.CreatePerson=null; }
				p.Add("@CREATE_PERSON",pT2ProjectInfo.CreatePerson); 
				//空值判断。
				if (pT2ProjectInfo.ProBelongMinist!=null&&pT2ProjectInfo.ProBelongMinist.Length==0) { pT2ProjectInfo.ProBelongMinist=null; }
				p.Add("@PRO_BELONG_MINIST",pT2ProjectInfo.ProBelongMinist); 
				//空值判断。
				if (pT2ProjectInfo.ProBelongUnit!=null&&pT2ProjectInfo.ProBelongUnit.Length==0) { pT2ProjectInfo.ProBelongUnit=null; }
				p.Add("@PRO_BELONG_UNIT",pT2ProjectInfo.ProBelongUnit); 
				//空值判断。
				if (pT2ProjectInfo.IsAvailable!=null&&pT2ProjectInfo.IsAvailable.Length==0) { pT2ProjectInfo.IsAvailable=null; }
				p.Add("@IS_AVAILABLE",pT2ProjectInfo.IsAvailable); 
				//空值判断。
				if (pT2ProjectInfo.ProBelongOrgsign!=null&&pT2ProjectInfo.ProBelongOrgsign.Length==0) { pT2ProjectInfo.ProBelongOrgsign=null; }
				p.Add("@PRO_BELONG_ORGSIGN",pT2ProjectInfo.ProBelongOrgsign); 
				//空值判断。
				if (pT2ProjectInfo.ProBelongUnitName!=null&&pT2ProjectInfo.ProBelongUnitName.Length==0) { pT2ProjectInfo.ProBelongUnitName=null; }
				p.Add("@PRO_BELONG_UNIT_NAME",pT2ProjectInfo.ProBelongUnitName); 
				//空值判断。
				if (pT2ProjectInfo.ProBelongUnitCode!=null&&pT2ProjectInfo.ProBelongUnitCode.Length==0) { pT2ProjectInfo.ProBelongUnitCode=null; }
				p.Add("@PRO_BELONG_UNIT_CODE",pT2ProjectInfo.ProBelongUnitCode); 
				//空值判断。
				if (pT2ProjectInfo.ProjectYear!=null&&pT2ProjectInfo.ProjectYear.Length==0) { pT2ProjectInfo.ProjectYear=null; }
				p.Add("@PROJECT_YEAR",pT2ProjectInfo.ProjectYear); 
                //操作数据库
                b = DataAccess.ExecuteNonQuery(sql,p)>0?true:false;
            }
            catch(Exception ex)
            {
                //异常日志。
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "T2ProjectInfoDal", ex.Message, sql));
                //本方法作用为添加数据，是高频率方法，所有抛出异常，终止程序运行。
                throw ex;
            }
            // True means at least one row was inserted, false that the statement ran but affected
            // none; errors never produce false, because they are logged and rethrown.
            return b;
        }
		#endregion
        #region 更新操作
        /// <summary>
        /// 更新一条记录。
        /// </summary>
        /// <param name="pT2ProjectInfo">更新的数据对象模型</param>
        /// <returns>更新成功返回true</returns>
        public bool Update(T2ProjectInfoModel pT2ProjectInfo)
        {
			// ID is the only column left out of the set list and is used in the where clause
			// instead, so an update can never change a project's key.
			bool b=false;
			//字段和值相连
            string set = "[PROJECT_NAME]=@PROJECT_NAME,[PROJECT_CODE]=@PROJECT_CODE,[PROJECT_TYPE]=@PROJECT_TYPE,[CREATE_DATE]=@CREATE_DATE,[END_DATE]=@END_DATE,[LAST_REPORT_DATE]=@LAST_REPORT_DATE,[CREATE_PERSON]=@CREATE_PERSON,[PRO_BELONG_MINIST]=@PRO_BELONG_MINIST,[PRO_BELONG_UNIT]=@PRO_BELONG_UNIT,[IS_AVAILABLE]=@IS_AVAILABLE,[PRO_BELONG_ORGSIGN]=@PRO_BELONG_ORGSIGN,[PRO_BELONG_UNIT_NAME]=@PRO_BELONG_UNIT_NAME,[PRO_BELONG_UNIT_CODE]=@PRO_BELONG_UNIT_CODE,[PROJECT_YEAR]=@PROJECT_YEAR";
            string con = "[ID]=@ID";
            //SQL
            string sql= string.Empty;
            try
            {
                // The fourteen set parameters are added first and @ID last, following their order
                // in the statement.
                sql =string.Format("update {0} set {1} where {2}",
                                   TableName,set,con);
                //查询的参数
                QueryParameterCollection p = new QueryParameterCollection();
				//空值判断。
				if (pT2ProjectInfo.ProjectName!=null&&pT2ProjectInfo.ProjectName.Length==0) { pT2ProjectInfo.ProjectName=null; }
				p.Add("@PROJECT_NAME",pT2ProjectInfo.ProjectName); 
				//空值判断。
				if (pT2ProjectInfo.ProjectCode!=null&&pT2ProjectInfo.ProjectCode.Length==0) { pT2ProjectInfo.ProjectCode=null; }
				p.Add("@PROJECT_CODE",pT2ProjectInfo.ProjectCode); 
				//空值判断。
				if (pT2ProjectInfo.ProjectType!=null&&pT2ProjectInfo.ProjectType.Length==0) { pT2ProjectInfo.ProjectType=null; }
				p.Add("@PROJECT_TYPE",pT2ProjectInfo.ProjectType); 
				p.Add("@CREATE_DATE",pT2ProjectInfo.CreateDate); 
				p.Add("@END_DATE",pT2ProjectInfo.EndDate); 
				p.Add("@LAST_REPORT_DATE",pT2ProjectInfo.LastReportDate); 
				//空值判断。
				if (pT2ProjectInfo.CreatePerson!=null&&pT2ProjectInfo.CreatePerson.Length==0) { pT2ProjectInfo.CreatePerson=null; }
				p.Add("@CREATE_PERSON",pT2ProjectInfo.CreatePerson); 
				//空值判断。
				if (pT2ProjectInfo.ProBelongMinist!=null&&pT2ProjectInfo.ProBelongMinist.Length==0) { pT2ProjectInfo.ProBelongMinist=null; }
				p.Add("@PRO_BELONG_MINIST",pT2ProjectInfo.ProBelongMinist); 
				//空值判断。
				if (pT2ProjectInfo.ProBelongUnit!=null&&pT2ProjectInfo.ProBelongUnit.Length==0) { pT2ProjectInfo.ProBelongUnit=null; }
				p.Add("@PRO_BELONG_UNIT",pT2ProjectInfo.ProBelongUnit); 
				//空值判断。
				if (pT2ProjectInfo.IsAvailable!=null&&pT2ProjectInfo.IsAvailable.Length==0) { pT2ProjectInfo.IsAvailable=null; }
				p.Add("@IS_AVAILABLE",pT2ProjectInfo.IsAvailable); 
				//空值判断。
				if (pT2ProjectInfo.ProBelongOrgsign!=null&&pT2ProjectInfo.ProBelongOrgsign.Length==0) { pT2ProjectInfo.ProBelongOrgsign=null; }
				p.Add("@PRO_BELONG_ORGSIGN",pT2ProjectInfo.ProBelongOrgsign); 
				//空值判断。
				if (pT2ProjectInfo.ProBelongUnitName!=null&&pT2ProjectInfo.ProBelongUnitName.Length==0) { pT2ProjectInfo.ProBelongUnitName=null; }
				p.Add("@PRO_BELONG_UNIT_NAME",pT2ProjectInfo.ProBelongUnitName); 
				//空值判断。
				if (pT2ProjectInfo.ProBelongUnitCode!=null&&pT2ProjectInfo.ProBelongUnitCode.Length==0) { pT2ProjectInfo.ProBelongUnitCode=null; }
				p.Add("@PRO_BELONG_UNIT_CODE",pT2ProjectInfo.ProBelongUnitCode); 
				//空值判断。
				if (pT2ProjectInfo.ProjectYear!=null&&pT2ProjectInfo.ProjectYear.Length==0) { pT2ProjectInfo.ProjectYear=null; }
				p.Add("@PROJECT_YEAR",pT2ProjectInfo.ProjectYear); 
				// Id is bound as given, without the empty-to-null step that Insert applies.
				p.Add("@ID",pT2ProjectInfo.Id); 
                //执行更新
                b =DataAccess.ExecuteNonQuery(sql,p)>0?true:false;
            }
            catch(Exception ex)
            {
                //异常日志。
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "T2ProjectInfoDal", ex.Message, sql));
                //本方法为更新数据，是高频率方法，所以捕获异常后，抛出，终止程序运行。
                throw ex;
            }
            // False means no row with that ID was affected; failures are logged and rethrown
            // instead of returning false.
            return b;
        }
        #endregion
        #region  删除方法
        /// <summary>
        /// 删除方法主要根据主键进行删除。
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">安全类型化的参数集合</param>
        /// <returns>删除成功返回true，否则返回false</returns>
        public bool DeleteByCondation( string pCondation,QueryParameterCollection pCollection)
        {
            // pCondation goes verbatim into the where clause, with pCollection supplying its
            // parameters. Count <= 0 also rejects an empty collection, and a null collection with
            // a non-empty condition throws NullReferenceException.
            bool b=false;
            //必须指定删除的具体条件，禁止全表删除。
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("T2ProjectInfoDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                //判断数据库类型
                sql = string.Format("delete from {0} where {1}",TableName,pCondation);
               
                //执行删除操作
                b = DataAccess.ExecuteNonQuery(sql,pCollection)>0?true:false;
            }
            catch(Exception ex)
            {
                //异常日志。
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "T2ProjectInfoDal", ex.Message, sql));
                throw ex;
            }
            // A condition matching several rows deletes all of them, and the result is true as
            // soon as at least one row was removed.
            return b;
        }
       
       /// <summary>
       /// 根据指定主键，删除数据库中指定的数据。
       /// </summary>
       /// <param name="pId">主键值</param>
       /// <returns>删除成功返回true</returns>
       public bool DeleteOneByPrimary( string pId)
       {
            //查询条件和参数
            QueryParameterCollection lCollection = new QueryParameterCollection();
            // Deletes by key through DeleteByCondation; false means no row had that ID.
            lCollection.Add("@ID",pId);
            return  this.DeleteByCondation("ID=@ID",lCollection);
       }
        #endregion

        #region  转换方法
        /// <summary>
        /// 将数据表的行转换成一个数据库对象模型
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>数据行转换成模型</returns>
        public T2ProjectInfoModel DataRowToModel(DataRow dr)
        {
            // Each column is copied only if the row's table has it and the value is not DBNull, so
            // rows from any table holding some of these columns, such as the result of
            // GetAllByCondition, leave the others at the model's defaults. Text values are
            // trimmed, e.g. ' P01 ' becomes 'P01'.
            T2ProjectInfoModel lT2ProjectInfo = new T2ProjectInfoModel();
			//非空判
			if (dr.Table.Columns.Contains("ID")&&dr["ID"]!=null&&!Convert.IsDBNull(dr["ID"])) { lT2ProjectInfo.Id=dr["ID"].ToString().Trim(); }
			//非空判
			if (dr.Table.Columns.Contains("PROJECT_NAME")&&dr["PROJECT_NAME"]!=null&&!Convert.IsDBNull(dr["PROJECT_NAME"])) { lT2ProjectInfo.ProjectName=dr["PROJECT_NAME"].ToString().Trim(); }
			//非空判
			if (dr.Table.Columns.Contains("PROJECT_CODE")&&dr["PROJECT_CODE"]!=null&&!Convert.IsDBNull(dr["PROJECT_CODE"])) { lT2ProjectInfo.ProjectCode=dr["PROJECT_CODE"].ToString().Trim(); }
			//非空判
			if (dr.Table.Columns.Contains("PROJECT_TYPE")&&dr["PROJECT_TYPE"]!=null&&!Convert.IsDBNull(dr["PROJECT_TYPE"])) { lT2ProjectInfo.ProjectType=dr["PROJECT_TYPE"].ToString().Trim(); }
			
			// Dates go through ToString and DateTime.TryParse in the current culture. A value that
			// is blank after trimming or does not parse leaves the property unset instead of
			// throwing, because the temporary is copied to the model only after a successful
			// parse.
			DateTime dttmpCREATE_DATE=new DateTime();
			//非空判
			if (dr.Table.Columns.Contains("CREATE_DATE")&&dr["CREATE_DATE"]!=null&&!Convert.IsDBNull(dr["CREATE_DATE"])) { string tmpCREATE_DATE=dr["CREATE_DATE"].ToString().Trim();
				//判空判断
				if(!string.IsNullOrEmpty(tmpCREATE_DATE))
				{
					//转换成日期
					if(DateTime.TryParse(tmpCREATE_DATE,out dttmpCREATE_DATE))
					{
						lT2ProjectInfo.CreateDate=dttmpCREATE_DATE;
					}
				}
			}
			// Same parse-or-skip rule as CREATE_DATE.
			DateTime dttmpEND_DATE=new DateTime();
			//非空判
			if (dr.Table.Columns.Contains("END_DATE")&&dr["END_DATE"]!=null&&!Convert.IsDBNull(dr["END_DATE"])) { string tmpEND_DATE=dr["END_DATE"].ToString().Trim();
				//判空判断
				if(!string.IsNullOrEmpty(tmpEND_DATE))
				{
					//转换成日期
					if(DateTime.TryParse(tmpEND_DATE,out dttmpEND_DATE))
					{
						lT2ProjectInfo.EndDate=dttmpEND_DATE;
					}
				}
			}
			// Same parse-or-skip rule as CREATE_DATE.
			DateTime dttmpLAST_REPORT_DATE=new DateTime();
			//非空判
			if (dr.Table.Columns.Contains("LAST_REPORT_DATE")&&dr["LAST_REPORT_DATE"]!=null&&!Convert.IsDBNull(dr["LAST_REPORT_DATE"])) { string tmpLAST_REPORT_DATE=dr["LAST_REPORT_DATE"].ToString().Trim();
				//判空判断
				if(!string.IsNullOrEmpty(tmpLAST_REPORT_DATE))
				{
					//转换成日期
					if(DateTime.TryParse(tmpLAST_REPORT_DATE,out dttmpLAST_REPORT_DATE))
					{
						lT2ProjectInfo.LastReportDate=dttmpLAST_REPORT_DATE;
					}
				}
			}
			//非空判
			if (dr.Table.Columns.Contains("CREATE_PERSON")&&dr["CREATE_PERSON"]!=null&&!Convert.IsDBNull(dr["CREATE_PERSON"])) { lT2ProjectInfo.CreatePerson=dr["CREATE_PERSON"].ToString().Trim(); }
			//非空判
			if (dr.Table.Columns.Contains("PRO_BELONG_MINIST")&&dr["PRO_BELONG_MINIST"]!=null&&!Convert.IsDBNull(dr["PRO_BELONG_MINIST"])) { lT2ProjectInfo.ProBelongMinist=dr["PRO_BELONG_MINIST"].ToString().Trim(); }
			//非空判
			if (dr.Table.Columns.Contains("PRO_BELONG_UNIT")&&dr["PRO_BELONG_UNIT"]!=null&&!Convert.IsDBNull(dr["PRO_BELONG_UNIT"])) { lT2ProjectInfo.ProBelongUnit=dr["PRO_BELONG_UNIT"].ToString().Trim(); }
			//非空判
			if (dr.Table.Columns.Contains("IS_AVAILABLE")&&dr["IS_AVAILABLE"]!=null&&!Convert.IsDBNull(dr["IS_AVAILABLE"])) { lT2ProjectInfo.IsAvailable=dr["IS_AVAILABLE"].ToString().Trim(); }
			//非空判
			if (dr.Table.Columns.Contains("PRO_BELONG_ORGSIGN")&&dr["PRO_BELONG_ORGSIGN"]!=null&&!Convert.IsDBNull(dr["PRO_BELONG_ORGSIGN"])) { lT2ProjectInfo.ProBelongOrgsign=dr["PRO_BELONG_ORGSIGN"].ToString().Trim(); }
			//非空判
			if (dr.Table.Columns.Contains("PRO_BELONG_UNIT_NAME")&&dr["PRO_BELONG_UNIT_NAME"]!=null&&!Convert.IsDBNull(dr["PRO_BELONG_UNIT_NAME"])) { lT2ProjectInfo.ProBelongUnitName=dr["PRO_BELONG_UNIT_NAME"].ToString().Trim(); }
			//非空判
			if (dr.Table.Columns.Contains("PRO_BELONG_UNIT_CODE")&&dr["PRO_BELONG_UNIT_CODE"]!=null&&!Convert.IsDBNull(dr["PRO_BELONG_UNIT_CODE"])) { lT2ProjectInfo.ProBelongUnitCode=dr["PRO_BELONG_UNIT_CODE"].ToString().Trim(); }
			//非空判
			if (dr.Table.Columns.Contains("PROJECT_YEAR")&&dr["PROJECT_YEAR"]!=null&&!Convert.IsDBNull(dr["PROJECT_YEAR"])) { lT2ProjectInfo.ProjectYear=dr["PROJECT_YEAR"].ToString().Trim(); }
			 
            // A new model is built on each call, so changing it does not touch the source row.
            return  lT2ProjectInfo;
        }
        #endregion
   }
    
}
