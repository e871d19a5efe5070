/*
 * Business-layer facade over SignatureDal offering insert, delete, update, key generation and
 * selection by key or in full. Each method forwards to the data-access object created in the
 * constructor and returns its result without change.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Bll
{
	///<summary>
	///印章单元操作类
	///</summary>
	public  class SignatureBll
	{
		SignatureDal _signatureDal;
		public SignatureBll()
		{
			_signatureDal=new SignatureDal();
		}
		/// <summary>
	 	/// 新增一个对象
	 	/// </summary>
        public bool Insert(SignatureModel _pSignatureModel)
        {
            return _signatureDal.Insert(_pSignatureModel);
        }

       /// <summary>
	 	/// 更据主键删除一个对象
	 	/// </summary>
        public bool DeleteByPrimary(string pSignature)
        {
            // The argument is the primary-key value itself, and it goes straight to the DAL
            // without any checks here.
            return _signatureDal.DeleteOneByPrimary( pSignature);
        }
        /// <summary>
	 	/// 更据主键修改一个对象
	 	/// </summary>
        public bool Update(SignatureModel _pSignatureModel)
        {
            return _signatureDal.Update(_pSignatureModel);
        }
        
        /// <summary>
	 	/// 据获取最大的主键
	 	/// </summary>
	 	public string GeneratePrimarykey()
    	{
            // Any uniqueness of the returned key rests entirely on SignatureDal.
            return _signatureDal.GeneratePrimarykey();
    	}
        /// <summary>
	 	/// 根据主键获得一个对象
	 	/// </summary>
        public SignatureModel SelectOneByPrimary(string pSignature)
        {
            return _signatureDal.SelectOneByPrimary( pSignature);
        }
       /// <summary>
	 	///获取所有的对象列表
	 	/// </summary>
        public List<SignatureModel> SelectAll()
        {
            return _signatureDal.SelectAll();
        }
	}
}
