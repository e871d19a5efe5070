/*
 * Calls the business classes behind the system management screens on the shared test database:
 * ClearDataBaseBll for clearing business and base data, RolePermitBll and ModelsBll for a role's
 * modules, and UserRolesBll for a role's users. Each test inserts its own rows under fresh GUID
 * codes, runs one save or clear, then reads the rows back through the same classes. Clearing
 * empties whole tables that other tests rely on, so the class runs in the non-parallel UsersSystem
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// Clearing wipes whole tables of the shared test database: these tests run alone, after the
    /// others.
    /// </summary>
    [CollectionDefinition("UsersSystem", DisableParallelization = true)]
    public class UsersSystemCollection
    {
    }

    /// <summary>
    /// System management as its screens call it: clear data (CtrlClearDataBase), role menus
    /// (CtrlRoleMenu) and role users (CtrlUserAndRole).
    /// </summary>
    [Collection("UsersSystem")]
    public class UsersSystemTests
    {
        /// <summary>
        /// A full 32-digit GUID string keeps every role, user, item, budget and contract code
        /// unique across runs on the shared database.
        /// </summary>
        private static string NewCode()
        {
            return Guid.NewGuid().ToString("N");
        }

        private static PurchaseItemsModel NewItem()
        {
            // Version "2016" is part of the item key: the item is always read back with
            // SelectOneByPrimary(code, version).
            var item = new PurchaseItemsModel { PurItemCode = NewCode(), Version = "2016", PurItemName = "计算机" };
            Assert.True(new PurchaseItemsBll().Insert(item));
            return item;
        }

        [Fact]
        public void ClearingBusinessDataRemovesContractsAndImportedBudgetsAndResetsTheOthers()
        {
            var budgets = new BudgetInfoBll();
            string imported = NewCode(), own = NewCode(), contract = NewCode();
            Assert.True(budgets.Insert(new BudgetInfoModel { BudgetCode = imported, IsImport = "1", BudgetType = "zblx001", GpmsYear = new DateTime(2016, 1, 1), BudgetTotalAmount = 100, UsableAmount = 10 }));
            Assert.True(budgets.Insert(new BudgetInfoModel { BudgetCode = own, IsImport = "0", BudgetType = "zblx001", GpmsYear = new DateTime(2016, 1, 1), BudgetTotalAmount = 200, UsableAmount = 20 }));
            Assert.True(new ContractinfoBll().Insert(new ContractinfoModel { ContractCode = contract, ContractName = "办公设备采购合同" }));
            PurchaseItemsModel item = NewItem();

            // After the clear, the imported budget and the contract are gone, the own budget's
            // UsableAmount goes from 20 back to its total of 200, and the purchase item, being
            // base data, survives.
            Assert.True(new ClearDataBaseBll().ClearAllBusinessData());

            Assert.Null(budgets.SelectOneByPrimary(imported));
            Assert.Equal(200, budgets.SelectOneByPrimary(own).UsableAmount);
            Assert.Null(new ContractinfoBll().SelectOneByPrimary(contract));
            Assert.NotNull(new PurchaseItemsBll().SelectOneByPrimary(item.PurItemCode, item.Version));
        }

        [Fact]
        public void ClearingBaseDataRemovesTheItemsAndKeepsUsersRolesAndMenu()
        {
            PurchaseItemsModel item = NewItem();

            // The item goes, while the admin user, the roles and module 07000000 must all still be
            // there afterwards.
            Assert.True(new ClearDataBaseBll().ClearAllBaseData());

            Assert.Null(new PurchaseItemsBll().SelectOneByPrimary(item.PurItemCode, item.Version));
            Assert.NotNull(new UsersBll().SelectOneByPrimary("admin"));
            Assert.NotEmpty(new RolesBll().GetAllRoles());
            Assert.NotNull(new ModelsBll().SelectOneByPrimary("07000000"));
        }

        [Fact]
        public void AUserOfARoleGetsJustTheModulesLastGrantedToIt()
        {
            var role = new RolesModel { OperatorRoleCode = NewCode(), OperatorRoleName = "测试角色" };
            Assert.True(new RolesBll().Insert(role));
            var user = new UsersModel { OperatorCode = NewCode(), OperatorName = "测试人员" };
            Assert.True(new UsersBll().Insert(user));
            // The user is put in the role before any grant, so the modules read by user below come
            // through this role.
            Assert.True(new UserRolesBll().SaveUserRole(new List<UsersModel> { user }, role));
            var modelsBll = new ModelsBll();
            var granted = new[] { "07000000", "07010000", "07010100", "07010200" }.Select(modelsBll.SelectOneByPrimary).ToList();

            Assert.True(new RolePermitBll().SaveRolePermit(granted, role));
            // Assert.Equal on sequences also checks order, so the four codes must come back in
            // exactly this order.
            Assert.Equal(new[] { "07000000", "07010000", "07010100", "07010200" }, modelsBll.SelectAllModelsByUserId(user.OperatorCode).Select(m => m.Id));

            // Saving only the first three replaces the earlier grant rather than adding to it, so
            // 07010200 drops out of the role's list.
            Assert.True(new RolePermitBll().SaveRolePermit(granted.Take(3).ToList(), role));
            Assert.Equal(new[] { "07000000", "07010000", "07010100" }, modelsBll.SelectAllMedelsByRoleId(role.OperatorRoleCode).Select(m => m.Id));
        }

        [Fact]
        public void SavingARolesUsersMakesThemItsMembersAndMovesThemOutOfTheirOldRole()
        {
            var roles = new RolesBll();
            var first = new RolesModel { OperatorRoleCode = NewCode(), OperatorRoleName = "角色一" };
            var second = new RolesModel { OperatorRoleCode = NewCode(), OperatorRoleName = "角色二" };
            Assert.True(roles.Insert(first));
            Assert.True(roles.Insert(second));
            var a = new UsersModel { OperatorCode = NewCode() };
            var b = new UsersModel { OperatorCode = NewCode() };
            Assert.True(new UsersBll().Insert(a));
            Assert.True(new UsersBll().Insert(b));
            var userRoles = new UserRolesBll();

            Assert.True(userRoles.SaveUserRole(new List<UsersModel> { a, b }, first));
            // Saving b under the second role takes it out of the first, so each role ends with
            // exactly one member.
            Assert.True(userRoles.SaveUserRole(new List<UsersModel> { b }, second));

            Assert.Equal(new[] { a.OperatorCode }, userRoles.SelectAllByRoleId(first.OperatorRoleCode).Select(u => u.OperatorCode));
            Assert.Equal(new[] { b.OperatorCode }, userRoles.SelectAllByRoleId(second.OperatorRoleCode).Select(u => u.OperatorCode));
        }
    }
}
