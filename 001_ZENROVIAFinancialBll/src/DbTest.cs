/*
 * Business-layer check that returns exactly what the data-access DbTest reports from
 * CanOpenConnection.
 */
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class DbTest
    {
        /// <summary>
        /// Fully qualified because this class is also named DbTest, and the bare name would refer
        /// to itself.
        /// </summary>
        private Access.DbTest _dbTest;

        public DbTest()
        {
            _dbTest = new Access.DbTest();
        }

        /// <summary>
        /// 测试数据访问
        /// </summary>
        /// <returns></returns>
        public bool CanOpenDb()
        {
            bool i = true;
            if (!_dbTest.CanOpenConnection())
            {
                i = false;
            }
            return i;
        }



    }
}
