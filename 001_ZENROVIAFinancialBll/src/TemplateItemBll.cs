/*
 * Reads and writes template items through one TemplateItemDal created in the constructor, with no
 * logic of its own. Lookups come in two shapes: by template code alone as typed models, or by
 * template code plus item type, or by item code, as DataTable rows.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    public class TemplateItemBll
    {

        TemplateItemDal _templateItemDal;
        public TemplateItemBll()
        {
            _templateItemDal = new TemplateItemDal();
        }

        #region 简单的增删该查

        public bool Insert(TemplateItemModel _pTemplateItemModel)
        {
            return _templateItemDal.Insert(_pTemplateItemModel);
        }

        public bool DeleteByPrimary(string pItmeCode)
        {
            return _templateItemDal.DeleteOneByPrimary(pItmeCode);
        }

        public bool Update(TemplateItemModel _pTemplateItemModel)
        {
            return _templateItemDal.Update(_pTemplateItemModel);
        }

        public string GeneratePrimarykey()
        {
            return _templateItemDal.GeneratePrimarykey();
        }

        public TemplateItemModel SelectOneByPrimary(string pItmeCode)
        {
            return _templateItemDal.SelectOneByPrimary(pItmeCode);
        }

        public List<TemplateItemModel> SelectAll()
        {
            return _templateItemDal.SelectAll();
        }

        #endregion


        #region  重要业务逻辑代码

        /// <summary>
        /// Shares its name with the two-argument overload below but returns models; adding the item
        /// type switches the result to a DataTable.
        /// </summary>
        public List<TemplateItemModel> SelectAllByTemplatCode(string pTemplatCode)
        {
            return _templateItemDal.SelectAllByTemplatCode(pTemplatCode);
        }

        public DataTable SelectAllByTemplatCode(string pTemplatCode,string pItemType)
        {
            return _templateItemDal.SelectAllByTemplatCode(pTemplatCode,pItemType);
        }

        /// <summary>
        /// Filters by item code instead of template code and returns rows, not models.
        /// </summary>
        public DataTable SelectAllByItemCode(string pItemCode)
        {
            return _templateItemDal.SelectAllByItemCode(pItemCode);
        }


        #endregion
    }
}
