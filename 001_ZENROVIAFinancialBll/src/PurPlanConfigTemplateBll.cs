/*
 * Gives business-layer access to purchase-plan configuration templates keyed by template code.
 * Most methods forward to one PurPlanConfigTemplateDal created per instance. SelectAllByPurPlanID
 * also opens that Dal's connection and shares it with an ApprovalApplicationDal, finding a plan's
 * template through its approval applications. SelectValidByTemplateType and its static wrapper
 * SelectTemplateByApplyID turn a template type into the first matching record or its code.
 * SelectTemplateIDByPurMet is a fixed code-to-template lookup that reads no data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// PurPlanConfigTemplateBll 模
    /// </summary>
    public class PurPlanConfigTemplateBll
    {
        /// <summary>
        /// Access
        /// </summary>
        private PurPlanConfigTemplateDal _purPlanConfigTemplateDal;


        /// <summary>
        /// 构造函数
        /// </summary>
        public PurPlanConfigTemplateBll()
        {
            // Every instance method that uses _purPlanConfigTemplateDal, including the
            // shared-connection lookup in SelectAllByPurPlanID, relies on this single instance.
            _purPlanConfigTemplateDal = new PurPlanConfigTemplateDal();
        }

        /// <summary>
        /// 添加一条数据
        /// </summary>
        /// <param name="_pPurPlanConfigTemplateModel">PurPlanConfigTemplateModel</param>
        public bool Insert(PurPlanConfigTemplateModel _pPurPlanConfigTemplateModel)
        {
            return _purPlanConfigTemplateDal.Insert(_pPurPlanConfigTemplateModel);
        }


        /// <summary>
        /// 通过主键删除记录(数据库删除，物理删除)
        /// </summary>
        public bool DeleteByPrimary(string pTemplatCode)
        {
            return _purPlanConfigTemplateDal.DeleteOneByPrimary(pTemplatCode);
        }


        /// <summary>
        /// 修改一条记录(主键信息为必须信息)
        /// </summary>
        /// <param name="_pPurPlanConfigTemplateModel">PurPlanConfigTemplateModel</param>
        public bool Update(PurPlanConfigTemplateModel _pPurPlanConfigTemplateModel)
        {
            return _purPlanConfigTemplateDal.Update(_pPurPlanConfigTemplateModel);
        }


        /// <summary>
        /// 生成主键
        /// </summary>
        /// <returns>PRIKEY</returns>
        public string GeneratePrimarykey()
        {
            return _purPlanConfigTemplateDal.GeneratePrimarykey();
        }


        /// <summary>
        /// 通过主键查询，返回对象
        /// </summary>
        public PurPlanConfigTemplateModel SelectOneByPrimary(string pTemplatCode)
        {
            return _purPlanConfigTemplateDal.SelectOneByPrimary(pTemplatCode);
        }

        /// <summary>
        /// 查询表中的所有记录
        /// </summary>
        public List<PurPlanConfigTemplateModel> SelectAll()
        {
            return _purPlanConfigTemplateDal.SelectAll();
        }

        /// <summary>
        /// 查询对应的采购计划的模板（需求方案：排除掉："cgmb009"委托代理采购项目意向书）
        /// </summary>
        public PurPlanConfigTemplateModel SelectAllByPurPlanID(string pPurPlanId)
        {
            PurPlanConfigTemplateModel purPlanConfigTemplateModel = null;
            try
            {
                // The connection is opened explicitly so that the ApprovalApplicationDal built on
                // the same DataAccess and the template lookups in the loop run on one open
                // connection. The finally block closes it whether the lookup succeeds or throws.
                this._purPlanConfigTemplateDal.DataAccess.Open();

                ApprovalApplicationDal approvalApplicationDal = new ApprovalApplicationDal(this._purPlanConfigTemplateDal.DataAccess);

                List<ApprovalApplicationModel> approvalApplicationModels = approvalApplicationDal.SelectAllByPurPlanIDList(pPurPlanId);

                if (approvalApplicationModels != null && approvalApplicationModels.Count > 0)
                {
                    foreach (ApprovalApplicationModel item in approvalApplicationModels)
                    {
                        // Applications are scanned in the order returned. The first one whose
                        // template exists and is not of the excluded type wins, and later ones are
                        // ignored. When there are no applications, or every template is missing or
                        // excluded, the method returns null.
                        PurPlanConfigTemplateModel templateModel = this._purPlanConfigTemplateDal.SelectOneByPrimary(item.TemplatCode);

                        if (templateModel != null && templateModel.TemplatType != "cgmb009")
                        {
                            purPlanConfigTemplateModel = templateModel;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions reach the caller only after the finally block has closed the
                // connection.
                throw ex;
            }
            finally
            {
                this._purPlanConfigTemplateDal.DataAccess.Close();
            }

            return purPlanConfigTemplateModel;
        }

        /// <summary>
        /// 新增一条记录
        /// </summary>
        /// <param name="purPlanConfigTemplate"></param>
        /// <returns></returns>
        public bool InsertOne(PurPlanConfigTemplateModel purPlanConfigTemplate)
        {
            bool r = _purPlanConfigTemplateDal.InsertOne(purPlanConfigTemplate);
            return r;
        }

        /// <summary>
        /// Returns the Dal's DataTable as is; nothing here converts it into models.
        /// </summary>
        public DataTable GetAllPurPlanConfigTemplate()
        {
            return _purPlanConfigTemplateDal.GetAllPurPlanConfigTemplate();
        }

        /// <summary>
        /// 由模板编号构造方法
        /// </summary>
        /// <param name="pTemplateType"></param>
        public PurPlanConfigTemplateModel SelectValidByTemplateType(string pTemplateType)
        {
            // Only the first row of the result becomes a model and further rows are ignored; a
            // null or empty table gives null.
            DataTable dtTable = _purPlanConfigTemplateDal.SelectValidByTemplateType(pTemplateType, "1");
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                return _purPlanConfigTemplateDal.DataRowToModel(dtTable.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 委托采购的申请单位通过集采目录配置查找模版
        /// 公开专区上报导出可能会用到
        /// </summary>
        /// <param name="pPurMet"></param>
        /// <returns></returns>
        public static string SelectTemplateByApplyID(string pPurMet)
        {
            // Returns an empty string when no valid template of that type exists, since
            // SelectValidByTemplateType then returns null.
            PurPlanConfigTemplateModel templateModel = new PurPlanConfigTemplateBll().SelectValidByTemplateType(pPurMet);
            return templateModel == null ? string.Empty : templateModel.TemplatCode;
        }

        /// <summary>
        /// 导出申请用的
        /// </summary>
        /// <param name="pPurMet"></param>
        /// <returns></returns>
        public string SelectTemplateIDByPurMet(string pPurMet, OperEnum pOperenum)
        { 
            // Starts empty, so cgfs001, which breaks without assigning, and any code not listed
            // below both yield string.Empty.
            string templateID = string.Empty;
            switch (pPurMet)
            {
                //公开招标
                case "cgfs001":
                    break;
                // Each case maps one code to a fixed template id, for example cgfs003 gives
                // cgmb002 and cgfs003001 gives cgmb006. Matching is exact, so cgfs003001 never
                // falls into the cgfs003 case.
                case "cgfs002":
                    templateID = "cgmb001";
                    break;

                case "cgfs003":
                    templateID = "cgmb002";
                    break;
                case "cgfs004":
                    templateID = "cgmb003";
                    break;
                case "cgfs005":
                    templateID = "cgmb004";
                    break;

                // This case matches a template id rather than a method code and returns it
                // unchanged.
                case "cgmb005":
                    templateID = "cgmb005";
                    break;
                case "cgfs003001":
                    templateID = "cgmb006";
                    break;
            }
            return templateID;
        }
    }
}
