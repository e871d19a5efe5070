/*
 * Runs two maintenance jobs straight from the program's own classes and checks their effect on the
 * shared database through the business classes. The first job is the item-table update behind a
 * CtrlClearDataBase button, reached by reflection on its private click handler. The second is
 * UpdateSql, found by name in the same assembly and run against a scratch working directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.RoleAndUserManage;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// System management jobs whose code stands in the program itself: the item-table update of
    /// CtrlClearDataBase and Common.UpdateSql, run after login. UpdateSql reads UPDATE/ under the
    /// working directory, so these run alone too.
    /// </summary>
    [Collection("UsersSystem")]
    public class UsersProgramTests
    {
        private static string NewCode()
        {
            return Guid.NewGuid().ToString("N");
        }

        private static void RunUpdateSql()
        {
            // The type is looked up by full name in the assembly that holds CtrlClearDataBase and
            // built with its parameterless constructor. Its public updateSql method is then
            // invoked with no arguments.
            Type updateSql = typeof(CtrlClearDataBase).Assembly.GetType("ZENROVIA.Financial.Common.UpdateSql");
            updateSql.GetMethod("updateSql").Invoke(Activator.CreateInstance(updateSql), null);
        }

        [Fact]
        public void UpdatingTheItemTableFillsMissingSpellingsWithTheInitialsAndKeepsTheOthers()
        {
            var bll = new PurchaseItemsBll();
            var blank = new PurchaseItemsModel { PurItemCode = NewCode(), Version = "2016", PurItemName = "激光打印机" };
            var spelt = new PurchaseItemsModel { PurItemCode = NewCode(), Version = "2016", PurItemName = "碎纸机", PurItemNameSpell = "SZ" };
            Assert.True(bll.Insert(blank));
            Assert.True(bll.Insert(spelt));

            using (var screen = new CtrlClearDataBase())
            {
                // The private handler is invoked directly with a null sender and empty event args;
                // the screen is disposed right after.
                typeof(CtrlClearDataBase).GetMethod("simpleButton1_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(screen, new object[] { null, EventArgs.Empty });
            }

            // JGDYJ is one initial for each of the five characters in the blank item's name, while
            // the item that already had SZ keeps it.
            Assert.Equal("JGDYJ", bll.SelectOneByPrimary(blank.PurItemCode, blank.Version).PurItemNameSpell);
            Assert.Equal("SZ", bll.SelectOneByPrimary(spelt.PurItemCode, spelt.Version).PurItemNameSpell);
        }

        [Fact]
        public void AnUpdateScriptIsAppliedOnceAndLoggedSoTheSameScriptDroppedAgainIsNotRun()
        {
            string id = NewCode(), role = NewCode();
            string script = "start\nprompt 新增角色\n"
                + "INSERT INTO Roles (Operator_Role_Code, Operator_Role_Name) VALUES ('" + role + "', '更新角色')\n"
                + "INSERT INTO PURCHASE_LOG (PURCHASE_LOG_ID, LOG_CONTEXT) VALUES ('" + id + "', '新增角色')\nend\n";
            // A new temp folder named after the id holds UPDATE/<id>.update, so the job sees only
            // this one script.
            string dir = Path.Combine(Path.GetTempPath(), "zf-update-" + id);
            string file = Path.Combine(dir, "UPDATE", id + ".update");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            string working = Environment.CurrentDirectory;
            try
            {
                // UpdateSql looks under the working directory, so it is pointed at the temp folder
                // here and restored in finally before the folder is deleted.
                Environment.CurrentDirectory = dir;
                File.WriteAllText(file, script);
                RunUpdateSql();
                Assert.False(File.Exists(file));
                Assert.Equal("更新角色", new RolesBll().SelectOneByPrimary(role).OperatorRoleName);

                File.WriteAllText(file, script);
                // The same script dropped again is also removed, yet the role still appears
                // exactly once, so the already logged script is skipped rather than run twice.
                RunUpdateSql();
                Assert.False(File.Exists(file));
                Assert.Single(new RolesBll().SelectAll().Where(r => r.OperatorRoleCode == role));
            }
            finally
            {
                Environment.CurrentDirectory = working;
                Directory.Delete(dir, true);
            }
        }
    }
}
