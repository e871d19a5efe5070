/*
 * Business logic for social agencies. Most methods forward to one SocialAgencyDal made in the
 * constructor. SelectAgencyByJGLB does more: it opens that DAL's connection, reads agency-category
 * relation rows through a second DAL that shares the same connection, looks up each related
 * agency, and closes the connection in a finally block. The SelectByCondation-based methods differ
 * only in which filters they fix to constant values before calling the same DAL query.
 */
using System;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Data;
using System.Collections.Generic;//Please add references
namespace ZENROVIA.Financial.Bll
{
	public class SocialAgencyBll
	{
         /// <summary>
         /// Shared by all methods. SelectAgencyByJGLB also opens and closes its DataAccess
         /// connection.
         /// </summary>
         private SocialAgencyDal _socialAgencyDal;
        /// <summary>
        /// 根据机构类型查询所有可用的与该机构类型绑定的机构
        /// </summary>
        /// <param name="pJGLY"></param>
        /// <returns></returns>
        public List<SocialAgencyModel> SelectAgencyByJGLB(string pJGLY)
        {

         // Stays null unless at least one agency is found, so "nothing found" is returned as null,
         // never as an empty list.
         List<SocialAgencyModel> rtnList=null;
         // Opened before the try, so if Open itself throws, the finally block and its Close do not
         // run.
         _socialAgencyDal.DataAccess.Open();
         try
         {


             // Built on the same DataAccess, so the relation query uses the connection opened
             // above rather than its own.
             SocialAgencyJglbRelationDal _socialAgencyJglbRelationDal = new SocialAgencyJglbRelationDal(_socialAgencyDal.DataAccess);
             // Can return null; in that case the method skips the loop and returns null.
             List<SocialAgencyJglbRelationModel> relationList = _socialAgencyJglbRelationDal.SelectAllByJGLB(pJGLY);
             if (null != relationList)
             {
                 relationList.ForEach(delegate(SocialAgencyJglbRelationModel model)
                 {

                     // Looks up the agency for each relation row on the shared open connection.
                     // With three relation rows, one of which has no matching agency, the result
                     // holds two agencies. Repeated agency codes in the relations add the same
                     // agency more than once.
                     SocialAgencyModel tSocialAgencyModel = _socialAgencyDal.SelectOneByPrimary(model.AgencyCode);
                     if (null != tSocialAgencyModel)
                     {
                         // The list is created only on the first match, which is why a search with
                         // no matches returns null.
                         if (null == rtnList)
                         {
                             rtnList = new List<SocialAgencyModel>();
                         }
                         rtnList.Add(tSocialAgencyModel);
                     }



                 });
             }
         }
         catch (Exception ex)
         {
             throw ex;
         }
         finally
         {
             // Runs on success and on error, so the connection opened above is closed either way.
             _socialAgencyDal.DataAccess.Close();
         
         }
         return rtnList; 
       }

        /// <summary>
        /// 按机构类型查询
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<SocialAgencyModel> SelectByAgencyType(string type)
        {
           return _socialAgencyDal.SelectByAgencyType(type);
        }
  
         /// <summary>
        /// 按机构名称查询
        /// </summary>
        /// <param name="pAgencyName"></param>
        /// <returns></returns>
         public SocialAgencyModel SelectByAgencyByName(string pAgencyName)
         {
             return _socialAgencyDal.SelectByAgencyByName(pAgencyName);
         }
        /// <summary>
        /// 按条件查询？机构名称,批准执照,登记证,机构状态
        /// </summary>
        /// <param name="pAgencyName"></param>
        /// <param name="pApproveLic"></param>
        /// <param name="pConfirmLic"></param>
        /// <param name="tState"></param>
        /// <param name="pOrgSign"></param>
        /// <param name="pORGTYPE"></param>
        /// <param name="pIsDept"></param>
        /// <returns></returns>
         public DataTable SelectByCondation(string pAgencyName, string pApproveLic, string pConfirmLic, string tState, string pOrgSign, string pORGTYPE, string pIsDept)
         {
             // Passes the first six filters through unchanged and always gives an empty string as
             // the DAL's seventh argument.
             return _socialAgencyDal.SelectByCondation(pAgencyName, pApproveLic, pConfirmLic, tState, pOrgSign, pORGTYPE,"");
         }
        /// <summary>
         /// 查询局属单位
        /// </summary>
        /// <param name="pAgencyName"></param>
         /// <param name="pApproveLic"></param>
         /// <param name="pConfirmLic"></param>
        /// <param name="tState"></param>
        /// <param name="pORGTYPE"></param>
        /// <returns></returns>
         public DataTable SelectAllCenterAgency(string pAgencyName, string pApproveLic, string pConfirmLic, string tState, string pORGTYPE)
         {
             // Same DAL query as SelectByCondation, but the org-sign filter is fixed to "0" and
             // the seventh argument to an empty string.
             return _socialAgencyDal.SelectByCondation(pAgencyName, pApproveLic, pConfirmLic, tState, "0", pORGTYPE,"");
         }

          /// <summary>
         /// 查询局属单位
        /// </summary>
        /// <param name="pAgencyName"></param>
         /// <param name="pApproveLic"></param>
         /// <param name="pConfirmLic"></param>
        /// <param name="tState"></param>
        /// <param name="pOrgSign"></param>
        /// <param name="pOrgType"></param>
        /// <param name="pOrgId"></param>
        /// <returns></returns>
         public DataTable SelectAllDeptAgency(string pAgencyName, string pApproveLic, string pConfirmLic, string tState, string pOrgSign, string pOrgType, string pOrgId)
         {
            // Unlike the two methods above, passes all seven arguments through unchanged,
            // including the org id.
            return _socialAgencyDal.SelectByCondation(pAgencyName, pApproveLic, pConfirmLic, tState, pOrgSign, pOrgType, pOrgId);
         }


        /// <summary>
        /// 判断是否是局属机构
        /// </summary>
        /// <param name="pOrgSign"></param>
        /// <returns></returns>
        public bool IsDeptAgency(string pOrgSign)
        {
            // The result comes straight from the DAL's check on the org sign.
            return _socialAgencyDal.IsDeptAgency(pOrgSign);
        }
 
        
        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public SocialAgencyBll()
		{
			// Every method depends on this DAL, including the connection handling in
			// SelectAgencyByJGLB.
			_socialAgencyDal= new SocialAgencyDal();

		}

        #region 事物操作
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="_pSocialAgencyModel"></param>
        /// <returns></returns>
        public bool Insert(SocialAgencyModel _pSocialAgencyModel)
			{
				return _socialAgencyDal.Insert(_pSocialAgencyModel);
			}
        /// <summary>
        /// 按主键删除一个
        /// </summary>
        /// <param name="pAgencyCode"></param>
        /// <returns></returns>
		public bool DeleteByPrimary(string pAgencyCode)
				{
					return _socialAgencyDal.DeleteOneByPrimary(pAgencyCode);
				}
        /// <summary>
        /// 按主键更新一个
        /// </summary>
        /// <param name="_pSocialAgencyModel"></param>
        /// <returns></returns>
        public bool Update(SocialAgencyModel _pSocialAgencyModel)
			{
				return _socialAgencyDal.Update(_pSocialAgencyModel);
			}
        /// <summary>
        /// Returns a new agency key from the DAL. Nothing here puts it on a model.
        /// </summary>
        public string GeneratePrimarykey()
			 {
                 return _socialAgencyDal.GeneratePrimarykey();
			 }

        /// <summary>
        /// 按主键查询一个
        /// </summary>
        /// <param name="pAgencyCode"></param>
        /// <returns></returns>
        public SocialAgencyModel SelectOneByPrimary(string pAgencyCode)
        {
            return _socialAgencyDal.SelectOneByPrimary(pAgencyCode);
        }


		/// <summary>
		/// 查询所有
		/// </summary>
		/// <returns></returns>
        public List<SocialAgencyModel> SelectAll()
		{

            return _socialAgencyDal.SelectAll();
		}
		#endregion
	}
}
