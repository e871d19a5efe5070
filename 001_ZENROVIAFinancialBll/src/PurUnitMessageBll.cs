/*
 * Wraps PurUnitMessageDal for inserting, updating and deleting PurUnitMessageModel records and
 * returns each boolean from the data layer as is. The one DAL instance is made in the constructor
 * and used by all three methods.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class PurUnitMessageBll
    {
        PurUnitMessageDal _purUnitMessageDal = null;

        public PurUnitMessageBll()
        {
            _purUnitMessageDal = new PurUnitMessageDal();
        }

        public bool Insert(PurUnitMessageModel _pPurUnitMessageModel)
        {
            return _purUnitMessageDal.Insert(_pPurUnitMessageModel);
        }

        /// <summary>
        /// Deletes by message code through the data layer's DeleteOneByPrimary.
        /// </summary>
        public bool DeleteByPrimary(string pMessageCode)
        {
            return _purUnitMessageDal.DeleteOneByPrimary(pMessageCode);
        }

        public bool Update(PurUnitMessageModel _pPurUnitMessageModel)
        {
            return _purUnitMessageDal.Update(_pPurUnitMessageModel);
        }

    }
}
