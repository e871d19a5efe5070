namespace ZENROVIA.Financial.DBUtility
{
    /// <summary>
    /// A transaction over one IDataAccess, as SingleTransaction gives it.
    /// </summary>
    public interface ITransaction
    {
        IDataAccess DataAccess { get; }
        void Begin();
        void Commit();
        void Rollback();
    }
}
