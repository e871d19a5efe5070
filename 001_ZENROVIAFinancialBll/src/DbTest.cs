using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class DbTest
    {
        private DbTest _dbTest;

        public DbTest()
        {
            _dbTest = new DbTest();
        }

        /// <summary>
        /// 测试数据访问
        /// </summary>
        /// <returns></returns>
        public bool CanOpenDb()
        {
            bool i = true;
            if (!_dbTest.CanOpenDb())
            {
                i = false;
            }
            return i;
        }



    }
}
