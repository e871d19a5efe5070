/*
 * Business-layer pass-through for StaGovServiceItemHjModel records. The constructor creates the
 * DAL, and each of the four public methods forwards its argument and returns the DAL's result
 * unchanged. Only insert, update, key generation and a full select are exposed; nothing here
 * deletes or looks up a record by key.
 */
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;


namespace ZENROVIA.Financial.Bll
{
   
    public class StaGovServiceItemHjBll
    {
        /// <summary>
        /// Assigned once in the constructor and shared by every method.
        /// </summary>
        private Access.StaGovServiceItemHjDal _staGovServiceItemHjDal = null;

        #region Public Methods

        /// <summary>
        /// 默认Construct
        /// </summary>
        public StaGovServiceItemHjBll()
        {
            _staGovServiceItemHjDal = new Access.StaGovServiceItemHjDal();
        }

        /// <summary>
        /// 插入StaGovServiceItemHjModel数据
        /// </summary>
        public bool Insert(StaGovServiceItemHjModel _pStaGovServiceItemHjModel)
        {
            return _staGovServiceItemHjDal.Insert(_pStaGovServiceItemHjModel);
        }

       
        /// <summary>
        /// 更新StaGovServiceItemHjModel数据
        /// </summary>
        public bool Update(StaGovServiceItemHjModel _pStaGovServiceItemHjModel)
        {
            return _staGovServiceItemHjDal.Update(_pStaGovServiceItemHjModel);
        }

        /// <summary>
        /// 根据Guid生成主键(可支持与数据库端工具程序生成的主键兼容)
        /// </summary>
        public String GeneratePrimarykey()
        {
            // Returns the key string from the DAL without storing it; assigning it to a model
            // before Insert is left to the caller.
            return _staGovServiceItemHjDal.GeneratePrimarykey();
        }


        /// <summary>
        /// 查询所有StaGovServiceItemHjModel数据
        /// </summary>
        public List<StaGovServiceItemHjModel> SelectAll()
        {
            return _staGovServiceItemHjDal.SelectAll();
        }

        #endregion Public Methods
    }

}
