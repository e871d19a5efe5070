/*
 * Checks whether the inherited DataAccess can open its connection, returning false instead of
 * throwing when Open fails.
 */
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    public class DbTest : DalBase
    {
        #region 为了测试能否连上库
        /// <summary>
        /// 测试能否连上库
        /// </summary>
        public bool CanOpenConnection()
        {
            bool isOpen = true;
            try
            {
                this.DataAccess.Open();
            }
            catch
            {
                isOpen = false;
            }
            finally
            {
                // Close is called whether Open succeeded or failed.
                this.DataAccess.Close();
            }
            return isOpen;
        }
        #endregion
    }
}
