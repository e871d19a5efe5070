/*
 * Forwards insert, delete, update, key generation, single lookup and full listing of
 * PurPlanFlowPathModel records to a DAL made in the constructor. Rows are identified by
 * FlowPathId.
 */
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Bll
{
	public class PurPlanFlowPathBll
    {
        private ZENROVIA.Financial.Access.PurPlanFlowPathDal _purPlanFlowPathDal;
		
		public PurPlanFlowPathBll()
        {
            _purPlanFlowPathDal = new ZENROVIA.Financial.Access.PurPlanFlowPathDal();
		}
        public bool Insert(ZENROVIA.Financial.Model.PurPlanFlowPathModel _pPurPlanFlowPathModel)
        {
            return _purPlanFlowPathDal.Insert(_pPurPlanFlowPathModel);
        }

        public bool DeleteByPrimary(string pFlowPathId)
        {
            return _purPlanFlowPathDal.DeleteOneByPrimary(pFlowPathId);
        }

        public bool Update(ZENROVIA.Financial.Model.PurPlanFlowPathModel _pPurPlanFlowPathModel)
        {
            return _purPlanFlowPathDal.Update(_pPurPlanFlowPathModel);
        }
        /// <summary>
        /// Returns a key produced by the DAL without writing anything.
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _purPlanFlowPathDal.GeneratePrimarykey();
        }

        public PurPlanFlowPathModel SelectOneByPrimary(string pFlowPathId)
        {
            return _purPlanFlowPathDal.SelectOneByPrimary(pFlowPathId);
        }
        /// <summary>
        /// Returns all flow-path rows as models, with no filtering done here.
        /// </summary>
        public List<PurPlanFlowPathModel> SelectAll()
        {
            return _purPlanFlowPathDal.SelectAll();
        }

    }
}
