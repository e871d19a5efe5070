/*
 * Business-layer wrapper over ControlInfoDal: each method forwards its argument to the matching
 * data-access call and returns that call's boolean result unchanged, adding no checks of its own.
 */
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class ControlInfoBll
    {

        #region Variable

        private ControlInfoDal _controlInfoDal;

        #endregion
   

        public ControlInfoBll()
        {
            _controlInfoDal = new ControlInfoDal();
        }


        public bool Insert(ControlInfoModel _pControlInfoModel)
        {
            return _controlInfoDal.Insert(_pControlInfoModel);
        }


        public bool DeleteByPrimary(string pControlInfoCode)
        {
            return _controlInfoDal.DeleteOneByPrimary(pControlInfoCode);
        }


        public bool Update(ControlInfoModel _pControlInfoModel)
        {
            return _controlInfoDal.Update(_pControlInfoModel);
        }
    }
}
