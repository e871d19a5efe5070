/*
 * Wraps one IDataAccess so a caller can begin, commit or roll back a transaction on its
 * connection; Begin must run before Commit or Rollback, which use the transaction it stores.
 */
using System.Data;


namespace ZENROVIA.Financial.DBUtility
{
 /// <summary>
 /// Summary description for SingleTransaction.
 /// </summary>
 public class SingleTransaction: ITransaction
 {
  private IDataAccess dao; 
  private IDbTransaction trans ; 

  #region constructor

  /// <summary>
  /// 
  /// </summary>
  public IDataAccess DataAccess
  {
   get
   {
    return dao;
   }
  }

  public SingleTransaction(IDataAccess dataAccess)
  {
   dao = dataAccess;

  } 

  #endregion

  #region 
  public void Begin()
  {
   // Open is used rather than OpenInner, so IsLocalOpen turns false and the execute calls keep the
   // connection open during the transaction.
   if(dao.IsClosed)
    dao.Open();
   trans = dao.BeginTransaction();
  }

  public void Commit()
  {
   trans.Commit();
  }

  public void Rollback()
  {
   trans.Rollback();
  }

  #endregion 

 }
}
