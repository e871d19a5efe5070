/*
 * Drives the real login form against the program's database: each test first inserts a fresh
 * purchase unit and operator through the business classes, then calls FrmLogin.Login, where a null
 * result means accepted and any non-null result means refused. An accepted login fills the shared
 * SysParam.CurrentUser, CurrentRole and CurrentPurchaseUnit, and the last test reads SysConfig
 * afterwards. The tests check that shared state right after each call, so they run one at a time.
 */
using System;
using Xunit;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.RoleAndUserManage;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// Login sets the program-wide SysParam values: these tests run alone.
    /// </summary>
    [CollectionDefinition("StartLogin", DisableParallelization = true)]
    public class StartLoginCollection
    {
    }

    /// <summary>
    /// The login (FrmLogin) checks the operator code and password against Users through UsersBll,
    /// on the program's database file beside the tests; the role comes from the seeded roles.
    /// </summary>
    [Collection("StartLogin")]
    public class StartLoginTests
    {
        /// <summary>An operator of a new unit, with the seeded base-level purchaser role.</summary>
        private static UsersModel NewOperator(string password)
        {
            // The first 12 hex digits of a new GUID give each test its own operator code and unit
            // id ("U" plus the code), so repeated runs on the same database file do not collide.
            string code = Guid.NewGuid().ToString("N").Substring(0, 12);
            var unit = new PurchaseUnitModel { PurUnitId = "U" + code, OrgCode = "U" + code, UnitName = "测试单位", OrgGrade = "3", IsLeaf = "1", State = "1" };
            Assert.True(new PurchaseUnitBll().Insert(unit));
            var user = new UsersModel { OperatorCode = code, OrgId = unit.PurUnitId, OperatorName = "张三", OperatorPassword = password };
            // The role code passed here is what the first test expects back in
            // SysParam.CurrentRole after login.
            Assert.True(new UsersBll().Insert(user, "jccgr"));
            return user;
        }

        private static string Login(string code, string password)
        {
            using (var form = new FrmLogin())
            {
                // The form is disposed after each call; only the returned string and the SysParam
                // values the call set are used.
                return form.Login(code, password);
            }
        }

        [Fact]
        public void TheOperatorsPasswordLogsInAndSetsUserRoleAndUnit()
        {
            UsersModel user = NewOperator("pw123");

            Assert.Null(Login(user.OperatorCode, "pw123"));

            Assert.Equal(user.OperatorCode, SysParam.CurrentUser.OperatorCode);
            Assert.Equal("jccgr", SysParam.CurrentRole.OperatorRoleCode);
            Assert.Equal(user.OrgId, SysParam.CurrentPurchaseUnit.PurUnitId);
        }

        [Fact]
        public void AWrongPasswordOrAnUnknownOperatorIsRefusedAndChangesNothing()
        {
            UsersModel user = NewOperator("pw123");
            // Cleared first, since an earlier accepted login in the collection leaves it set; the
            // final check then shows that none of the three refusals assigned it.
            SysParam.CurrentUser = null;

            Assert.NotNull(Login(user.OperatorCode, "pw124"));
            Assert.NotNull(Login(user.OperatorCode, ""));
            Assert.NotNull(Login("no-such-operator", "pw123"));

            Assert.Null(SysParam.CurrentUser);
        }

        [Fact]
        public void AnOperatorWithoutPasswordLogsInWithAnEmptyOneOnly()
        {
            UsersModel user = NewOperator(null);

            // With a null stored password, any non-empty entry is refused, while the empty string
            // is accepted.
            Assert.NotNull(Login(user.OperatorCode, "x"));
            Assert.Null(Login(user.OperatorCode, ""));
            Assert.Equal(user.OperatorCode, SysParam.CurrentUser.OperatorCode);
        }

        [Fact]
        public void TheSystemConfigurationsOverBudgetChoiceIsInForceAfterLogin()
        {
            // 系统配置 stores 是否超预算编制采购申请 as yskzjb ("ts" allows); the plan rules read SysConfig
            UsersModel user = NewOperator("pw");
            var bll = new SysConfigParmBll();
            // Writing "ts" and then "qk", inserting the yskzjb row if it is missing and updating
            // it otherwise, and logging in after each write shows the value is taken up at every
            // login: IsAllowOverBudget must be true, then false.
            foreach (string value in new[] { "ts", "qk" })
            {
                SysConfigParmModel m = bll.SelectAll()?.Find(n => n.ConfigCode == "yskzjb");
                if (m == null)
                {
                    m = new SysConfigParmModel { ConfigCode = "yskzjb", ConfigItemValue = value, DataSign = "1", ConfigDate = DateTime.Now.ToString() };
                    m.ConfigItmeId = bll.GeneratePrimarykey();
                    Assert.True(bll.Insert(m));
                }
                else
                {
                    m.ConfigItemValue = value;
                    Assert.True(bll.Update(m));
                }
                Assert.Null(Login(user.OperatorCode, "pw"));
                Assert.Equal(value == "ts", ZENROVIA.Comm.SysConfig.IsAllowOverBudget);
            }
        }
    }
}
