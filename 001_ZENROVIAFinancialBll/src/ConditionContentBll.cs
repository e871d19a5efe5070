/*
 * Forwards insert, delete-by-key and update of condition content records to ConditionContentDal,
 * one call each, and returns the DAL's result unchanged. The DAL is created once per instance, and
 * no transaction is opened here.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class ConditionContentBll
    {

        private ConditionContentDal _conditionContentDal;
        public ConditionContentBll()
        {
            _conditionContentDal = new ConditionContentDal();
        }
        public bool Insert(ConditionContentModel _pConditionContentModel)
        {
            return _conditionContentDal.Insert(_pConditionContentModel);
        }
        public bool DeleteByPrimary(string pConditionContentId)
        {
            return _conditionContentDal.DeleteOneByPrimary(pConditionContentId);
        }
        public bool Update(ConditionContentModel _pConditionContentModel)
        {
            return _conditionContentDal.Update(_pConditionContentModel);
        }
    }
}
