/*
 * Forwards backlog record operations to MyBacklogDal: insert, delete and update by key, key
 * generation, lookup by key and listing all rows. Each method is a single DAL call whose result is
 * returned unchanged, with no transaction or checks added here.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class MyBacklogBll
    {

        private MyBacklogDal _myBacklogDal;
        /// <summary>
        /// The DAL is created once per instance and reused by every call.
        /// </summary>
        public MyBacklogBll()
        {
            _myBacklogDal = new MyBacklogDal();
        }
        public bool Insert(MyBacklogModel _pMyBacklogModel)
        {
            return _myBacklogDal.Insert(_pMyBacklogModel);
        }
        public bool DeleteByPrimary(string pBacklogId)
        {
            return _myBacklogDal.DeleteOneByPrimary(pBacklogId);
        }
        public bool Update(MyBacklogModel _pMyBacklogModel)
        {
            return _myBacklogDal.Update(_pMyBacklogModel);
        }
        public string GeneratePrimarykey()
        {
            return _myBacklogDal.GeneratePrimarykey();
        }
        public MyBacklogModel SelectOneByPrimary(string pBacklogId)
        {
            return _myBacklogDal.SelectOneByPrimary(pBacklogId);
        }
        public List<MyBacklogModel> SelectAll()
        {
            return _myBacklogDal.SelectAll();
        }
    }
}
