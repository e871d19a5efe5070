/*
 * Tests the base-data business classes and a few of their screens against a database that persists
 * between runs. Each test makes its own rows under fresh GUID codes, so rows from other tests or
 * earlier runs do not change its counts. Screens are driven by reflection: the tests read their
 * private fields and call their private Load and click handlers directly. Package tests export to
 * a temporary zip and import it back through the matching importer, and delete the file in a
 * finally block. UpperLevelExp lets a test write a package as a sending unit, using a body it has
 * built itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Tests
{
    /// <summary>
    /// Base data as its screens call the Bll: catalogue types (CtrlDirectoryTypeManage and its item
    /// picker), item configurations and their package (UctlPurItemManage), department update
    /// packages (CtrlSysUpdate), agencies, consignees, grant units, batch quantity caps, a new
    /// purchasing unit (FrmAddPurchaseUnit) and the system parameters screen.
    /// </summary>
    public class BaseDataTests
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens. Tests use these as keys, orgsigns
        /// and item codes, and some take only the first 8 characters for versions and tree codes.
        /// </summary>
        private static string NewCode()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// The fresh GUID makes the path unique under the user's temp directory. Every test that
        /// calls this deletes the file in its finally block.
        /// </summary>
        private static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), "zf-basedata-" + NewCode() + ".zip");
        }

        /// <summary>
        /// Exporters take this operator as the exporting user. Only the operator code is filled in.
        /// </summary>
        private static readonly UsersModel Admin = new UsersModel { OperatorCode = "admin" };

        /// <summary>
        /// State columns hold the enum's integer value as text, so tests compare stored states
        /// against these strings and not against enum values.
        /// </summary>
        private static string Draft
        {
            get { return ((int)SysEnum.BaseDataStateEnum.Draft).ToString(); }
        }

        private static string Available
        {
            get { return ((int)SysEnum.BaseDataStateEnum.Available).ToString(); }
        }

        /// <summary>
        /// Inserts a draft catalogue of type mllx003 for the given orgsign and asserts that the
        /// insert worked. The model is returned so the caller can use its DirCode.
        /// </summary>
        private static DirectoryTypeModel NewDeptDir(string orgsign)
        {
            var dir = new DirectoryTypeModel { DirCode = NewCode(), Orgsign = orgsign, DirName = "部门集中采购目录", DirTypeCode = "mllx003", CreatData = DateTime.Now, IsAvailable = Draft, Attachment = "" };
            Assert.True(new DirectoryTypeBll().Insert(dir));
            return dir;
        }

        /// <summary>
        /// Every item uses version "2016", which is the version the later lookup by catalogue, item
        /// and version passes.
        /// </summary>
        private static ItmeDirModel DirItem(string dirCode, string purItemCode)
        {
            return new ItmeDirModel { ItemDirCode = "", DirCode = dirCode, PurItemCode = purItemCode, Version = "2016", Comm = "" };
        }

        [Fact]
        public void DepartmentCatalogueKeepsTheChosenItemsTheirAttributesAndControlPointsUntilDeleted()
        {
            // The fresh orgsign means GetAllDeptDirs can only find the one catalogue made here, so
            // the count must be exactly 1.
            string orgsign = NewCode();
            var dirBll = new DirectoryTypeBll();
            var dir = NewDeptDir(orgsign);
            Assert.Equal(1, dirBll.GetAllDeptDirs(orgsign, "").Rows.Count);

            // Choosing again replaces the catalogue's items: A0101 is dropped, A0102 kept.
            var itemDirBll = new ItmeDirBll();
            Assert.True(itemDirBll.Insert(new List<ItmeDirModel> { DirItem(dir.DirCode, "A0101"), DirItem(dir.DirCode, "A0102") }));
            Assert.True(itemDirBll.Insert(new List<ItmeDirModel> { DirItem(dir.DirCode, "A0102"), DirItem(dir.DirCode, "A0103") }));
            // The query's row order is not fixed, so the codes are sorted before they are compared
            // with the expected sequence.
            Assert.Equal(new[] { "A0102", "A0103" }, itemDirBll.SelectByDirCode(dir.DirCode).Select(n => n.PurItemCode).OrderBy(n => n));

            ItmeDirModel itemDir = itemDirBll.SelectByDirCodeAndPurItemCode(dir.DirCode, "A0102", "2016");
            itemDir.AmountLimit = 500000;
            itemDir.IsApplyInbeijing = "1";
            // The record is read back after Update, so the asserts check the stored values and not
            // the object that was edited.
            Assert.True(itemDirBll.Update(itemDir));
            itemDir = itemDirBll.SelectByDirCodeAndPurItemCode(dir.DirCode, "A0102", "2016");
            Assert.Equal(500000, itemDir.AmountLimit);
            Assert.Equal("1", itemDir.IsApplyInbeijing);

            // Saving the checked control points replaces the stored set.
            var controlPointBll = new ControlPointBll();
            Assert.True(controlPointBll.InsertBatch(new List<string> { "kzd001", "kzd002" }, dir.DirCode));
            Assert.True(controlPointBll.InsertBatch(new List<string> { "kzd002" }, dir.DirCode));
            Assert.Equal(new[] { "kzd002" }, controlPointBll.SelectAllByDirCodeList(dir.DirCode).Select(n => n.BaseDataId));

            // After the catalogue is deleted, the test expects its item rows and control points to
            // be gone as well, not only the catalogue row.
            Assert.True(dirBll.Delete(dir.DirCode));
            Assert.Null(dirBll.SelectOneByPrimary(dir.DirCode));
            // A lookup that finds nothing may return null or an empty list; the ?? turns both into
            // an empty list.
            Assert.Empty(itemDirBll.SelectByDirCode(dir.DirCode) ?? new List<ItmeDirModel>());
            Assert.Empty(controlPointBll.SelectAllByDirCodeList(dir.DirCode) ?? new List<ControlPointModel>());
        }

        [Fact]
        public void ConfigurationPackageExportedAndImportedBackRestoresTheConfigurationAndItsDetails()
        {
            // The exporter and the importer both take this unit. Its orgsign matches the
            // configurations, so the export picks them up.
            string orgsign = NewCode();
            var unit = new PurchaseUnitModel { PurUnitId = NewCode(), Orgsign = orgsign, UnitName = "部门" };
            Assert.True(new PurchaseUnitBll().Insert(unit));
            var configBll = new ItmeConfigBll();
            // As the configuration editor saves a new one: no codes yet, InsertOrUpdate gives them.
            var config = new ItmeConfigModel { ConfigName = "标准配置", PurItemCode = "A02010104", PurItemVersion = "2016", Orgsign = orgsign, IsAvailable = Available, SuggestPrivce = 5000, ConfigType = "bmpzfl001", AuditState = "2" };
            var draft = new ItmeConfigModel { ConfigName = "草稿配置", PurItemCode = "A02010104", PurItemVersion = "2016", Orgsign = orgsign, IsAvailable = Draft, ConfigType = "bmpzfl001" };
            var detail = new ItemConfigDetailModel { ItemElementCode = NewCode(), ConfigInfoValue = "i5" };
            Assert.True(configBll.InsertOrUpdate(config, new List<ItemConfigDetailModel> { detail }));
            Assert.True(configBll.InsertOrUpdate(draft, new List<ItemConfigDetailModel>()));

            string file = TempFile();
            try
            {
                // ImpExpType is set after construction and before Export. Passing ErrorMsg to
                // Assert.True makes a failure show the exporter's reason.
                var exp = new ConfigDataDeptExp(Admin, unit, null, "1");
                exp.ImpExpType = SysEnum.ImpExpType.ConfigDataDept;
                Assert.True(exp.Export(file), exp.ErrorMsg);

                // The configuration is deleted before the import, so the asserts after the import
                // can only pass if the package recreates it.
                Assert.True(configBll.Delete(config.ConfigCode));
                Assert.Null(configBll.SelectOneByPrimary(config.ConfigCode));

                BaseData conflict;
                var imp = new ConfigDataDeptImp(unit);
                Assert.True(imp.Import(file, out conflict), imp.ErrorMsg);

                ItmeConfigModel back = configBll.SelectOneByPrimary(config.ConfigCode);
                Assert.Equal("标准配置", back.ConfigName);
                Assert.Equal(5000, back.SuggestPrivce);
                // Single() also checks that exactly one detail row comes back for the restored
                // configuration.
                Assert.Equal("i5", new ItemConfigDetailBll().SelectListByConfigCode(config.ConfigCode).Single().ConfigInfoValue);
                // A draft configuration is not exported, so the import leaves it a draft.
                Assert.Equal(Draft, configBll.SelectOneByPrimary(draft.ConfigCode).IsAvailable);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void EditingAConfigurationWithNoElementToSelectOpensAndKeepsItsSummary()
        {
            // 修改 on 采购品目管理 for a configuration of an item that has no elements
            var config = new ItmeConfigModel { ConfigName = "标准配置", PurItemCode = NewCode(), PurItemVersion = "2016", Orgsign = NewCode(), IsAvailable = Draft, ConfigType = "bmpzfl001", RemarkInfo = "CPU:i5" };
            // Saved with an empty detail list, so the editor has no element values to show when it
            // loads.
            Assert.True(new ItmeConfigBll().InsertOrUpdate(config, new List<ItemConfigDetailModel>()));
            var type = typeof(UserControls.BaseDataManage.CtrlPurItemConfigDetailDept);
            using (var editor = new UserControls.BaseDataManage.CtrlPurItemConfigDetailDept(config, SysEnum.OperEnum.Edit, new PurchaseItemsModel { PurItemCode = config.PurItemCode }, config.ConfigType))
            {
                // The control is never placed on a form, so its non-public Load handler is called
                // by reflection with a null sender. The test fails if the handler throws.
                type.GetMethod("CtrlPurItemConfigDetailDept_Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(editor, new object[] { null, EventArgs.Empty });
            }
            // The stored summary is read after the editor is disposed, which checks that loading
            // it did not overwrite RemarkInfo.
            Assert.Equal("CPU:i5", new ItmeConfigBll().SelectOneByPrimary(config.ConfigCode).RemarkInfo);
        }

        [Fact]
        public void AttachmentSlotBindsAStoredFileGivenWithoutItsEntry()
        {
            using (var slot = new UserControls.BaseDataManage.CtrlTemplateAttach())
            {
                // Only a model is passed, with no entry for the file. The test expects the display
                // name to drop the "_ab12" part of the stored path and keep the extension.
                slot.BindData(null, new T2AttachFilesModel { AppInfoCode = "app1", FilePath = "报告_ab12.pdf" });
                var file = slot.AttachFileInfoList.Single();
                Assert.Equal("报告.pdf", file.FileName);
                Assert.Equal("app1", file.ApplicationInfoCode);
            }
        }

        [Fact]
        public void AMoneyBoxInTenThousandsReadsTheSameYuanFigureEachTimeAndKeepsItsText()
        {
            // In 万元 mode, 1.5 is read as 1.5 × 10000 = 15000 yuan.
            using (var box = new UserControls.BaseDataManage.General.CtrlZenroviaMoney(SysEnum.MoneyUnitEnum.万元, false) { Text = "1.5" })
            {
                Assert.Equal("15000", box.MoneyText);
                // Reading a second time must give the same figure. If a read scaled the text in
                // place, the second read would be 150000000.
                Assert.Equal("15000", box.MoneyText);
                Assert.Equal("1.5", box.Text);
            }
        }

        [Fact]
        public void AMoneyBoxLeftWithOnlyASignOrAPointReadsAsEmpty()
        {
            // A lone sign or point is text that does not parse as a number, and the test expects
            // an empty MoneyText for it.
            foreach (string text in new[] { "-", "." })
            {
                using (var box = new UserControls.BaseDataManage.General.CtrlZenroviaMoney(SysEnum.MoneyUnitEnum.元, true) { Text = text })
                {
                    Assert.Equal("", box.MoneyText);
                }
            }
        }

        [Fact]
        public void AnItemsElementsAreListedForItAndADepartmentConfigurationOffersTheCentralAndCommonParameters()
        {
            // With a fresh item code, the element lists hold only the two elements made here.
            string item = NewCode();
            var elementBll = new ItemElementBll();
            var cpu = new ItemElementModel { ItemElementCode = NewCode(), ItemElementName = "CPU", PurItemCode = item, IsAvailable = "1", ConfigType = "1", IsLeaf = "1" };
            var memory = new ItemElementModel { ItemElementCode = NewCode(), ItemElementName = "内存", PurItemCode = item, IsAvailable = "1", ConfigType = "2", IsLeaf = "1" };
            Assert.True(elementBll.Insert(cpu));
            Assert.True(elementBll.Insert(memory));
            Assert.Equal(2, elementBll.SelectAllByPurItem2(item, null).Rows.Count);

            var parameterBll = new ItemElementParameterBll();
            // The three CPU parameters have config types 1, 2 and 3.
            foreach (var p in new[] { Tuple.Create("i5", "1"), Tuple.Create("i7", "2"), Tuple.Create("i9", "3") })
            {
                Assert.True(parameterBll.Insert(new ItemElementParameterModel { ParameterCode = NewCode(), ItemElementCode = cpu.ItemElementCode, ParameterValue = p.Item1, ConfigType = p.Item2, Status = "1" }));
            }
            // Under bmpzfl001 the test expects only the parameters of types 1 and 2 (i5 and i7),
            // and under bmpzfl002 it expects all three.
            Assert.Equal(new[] { "i5", "i7" }, parameterBll.SelectAllByElement(cpu.ItemElementCode, BaseDataBll.bmpzfl001).Select(n => n.ParameterValue).OrderBy(n => n));
            Assert.Equal(3, parameterBll.SelectAllByElement(cpu.ItemElementCode, BaseDataBll.bmpzfl002).Count);

            memory.RemarkInfo = "容量";
            Assert.True(elementBll.Update(memory));
            Assert.Equal("容量", elementBll.SelectOneByPrimary(memory.ItemElementCode).RemarkInfo);
            Assert.True(elementBll.DeleteByPrimary(memory.ItemElementCode));
            // After memory is deleted, only CPU is listed for the item.
            Assert.Equal(1, elementBll.SelectAllByPurItem2(item, null).Rows.Count);

            // The element picker (FrmElementSelect) lists CPU, then a name that matches nothing
            // leaves nothing to confirm.
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // Show() runs the form's load, which binds the grid. Without it the grid's DataSource
            // would not yet be set.
            using (var picker = new Forms.BaseDataManage.FrmElementSelect(new PurchaseItemsModel { PurItemCode = item }))
            {
                picker.Show();
                // The grid and the name box are private fields. The grid's DataSource is read as a
                // DataTable, so its row count can be checked.
                var grid = (DevExpress.XtraGrid.GridControl)typeof(Forms.BaseDataManage.FrmElementSelect).GetField("gdcPurPlanList", flags).GetValue(picker);
                // Only CPU is listed, because memory was deleted above.
                Assert.Equal(1, ((System.Data.DataTable)grid.DataSource).Rows.Count);
                ((System.Windows.Forms.Control)typeof(Forms.BaseDataManage.FrmElementSelect).GetField("txtItemName", flags).GetValue(picker)).Text = "无此要素";
                // The query button's private click handler is called directly after the name box
                // is filled with a name that no element has.
                typeof(Forms.BaseDataManage.FrmElementSelect).GetMethod("btnQuery_Click", flags).Invoke(picker, new object[] { null, EventArgs.Empty });
                Assert.Equal(0, ((System.Data.DataTable)grid.DataSource).Rows.Count);
            }
        }

        [Fact]
        public void DepartmentUpdatePackageExportedAndImportedBackBringsItsCatalogueAndEnablingMakesItAvailable()
        {
            string orgsign = NewCode();
            var unit = new PurchaseUnitModel { PurUnitId = NewCode(), Orgsign = orgsign, UnitName = "部门" };
            Assert.True(new PurchaseUnitBll().Insert(unit));
            var updatesBll = new BasicDataUpdatesBll();
            // The package starts as a draft and gives "0" as its previous package, as every first
            // package in these tests does.
            var package = new BasicDataUpdatesModel { UpdatesId = NewCode(), UpdatesName = "部门更新包", UpdatesVersion = "1", UpdatesState = Draft, Orgsign = orgsign, CreatDate = DateTime.Now, PreviousUpdatesId = "0" };
            Assert.True(updatesBll.Insert(package));
            var dir = NewDeptDir(orgsign);
            // The catalogue item gives the export something to carry, which the import must bring
            // back.
            Assert.True(new ItmeDirBll().Insert(new List<ItmeDirModel> { DirItem(dir.DirCode, "A0201") }));
            // The update screen offers 导出 once the draft is saved as unverified (停用).
            package.UpdatesState = ((int)SysEnum.BaseDataStateEnum.unVerified).ToString();
            Assert.True(updatesBll.Update(package));

            string file = TempFile();
            try
            {
                var exp = new BaseDataDeptExp(Admin, unit, null, "1");
                exp.ImpExpType = SysEnum.ImpExpType.BASE_DATA_DEFINITION;
                Assert.True(exp.Export(file), exp.ErrorMsg);

                // The same package is refused while it is still stored.
                BaseData conflict;
                var imp = new BaseDataDeptImp(unit);
                // The package is still stored, so the import must fail with this exact message.
                // Changing the message text breaks this assert.
                Assert.False(imp.Import(file, out conflict));
                Assert.Equal("该更新包已经导入，不能重复导入。", imp.ErrorMsg);

                // Both the package and its catalogue are removed, so the second import has to
                // recreate both of them.
                Assert.True(updatesBll.DeleteByPrimary(package.UpdatesId));
                Assert.True(new DirectoryTypeBll().Delete(dir.DirCode));
                imp = new BaseDataDeptImp(unit);
                Assert.True(imp.Import(file, out conflict), imp.ErrorMsg);
                Assert.NotNull(updatesBll.SelectOneByPrimary(package.UpdatesId));
                // The catalogue comes back under its original DirCode, still holding its single
                // item.
                Assert.Equal("A0201", new ItmeDirBll().SelectByDirCode(dir.DirCode).Single().PurItemCode);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void EnablingADraftDepartmentPackageMakesItAndItsDraftCatalogueAvailable()
        {
            string orgsign = NewCode();
            var updatesBll = new BasicDataUpdatesBll();
            var package = new BasicDataUpdatesModel { UpdatesId = NewCode(), UpdatesName = "部门更新包", UpdatesVersion = "1", UpdatesState = Draft, Orgsign = orgsign, CreatDate = DateTime.Now, PreviousUpdatesId = "0" };
            Assert.True(updatesBll.Insert(package));
            var dir = NewDeptDir(orgsign);
            // A draft or waiting package blocks adding another one.
            Assert.True(updatesBll.IsHaveNew(orgsign));

            // Enabling takes the package model and the unit's orgsign.
            Assert.True(updatesBll.StartUsingDeptPackage(package, orgsign));

            Assert.Equal(Available, updatesBll.SelectOneByPrimary(package.UpdatesId).UpdatesState);
            Assert.Equal(Available, new DirectoryTypeBll().SelectOneByPrimary(dir.DirCode).IsAvailable);
            // With the only package now available, no draft or waiting package remains, so adding
            // another is no longer blocked.
            Assert.False(updatesBll.IsHaveNew(orgsign));
        }

        [Fact]
        public void APackageEnabledAfterWaitingAsTheUpdateScreenLeadsItTakesOverFromTheOneInUse()
        {
            string orgsign = NewCode();
            var updatesBll = new BasicDataUpdatesBll();
            var first = new BasicDataUpdatesModel { UpdatesId = NewCode(), UpdatesName = "部门更新包1", UpdatesVersion = "1", UpdatesState = Draft, Orgsign = orgsign, CreatDate = DateTime.Now, PreviousUpdatesId = "0" };
            Assert.True(updatesBll.Insert(first));
            // The first package is enabled straight from draft, so it becomes the package in use
            // before the second one exists.
            Assert.True(updatesBll.StartUsingDeptPackage(first, orgsign));

            // The screen lets a draft go only to unverified (0), saved with Update, and from there
            // to enabled.
            var second = new BasicDataUpdatesModel { UpdatesId = NewCode(), UpdatesName = "部门更新包2", UpdatesVersion = "2", UpdatesState = Draft, Orgsign = orgsign, CreatDate = DateTime.Now, PreviousUpdatesId = first.UpdatesId };
            Assert.True(updatesBll.Insert(second));
            second.UpdatesState = ((int)SysEnum.BaseDataStateEnum.unVerified).ToString();
            Assert.True(updatesBll.Update(second));
            // The state is changed only on the in-memory model before enabling, so
            // StartUsingDeptPackage receives a package that is in the verified state.
            second.UpdatesState = ((int)SysEnum.BaseDataStateEnum.verified).ToString();
            Assert.True(updatesBll.StartUsingDeptPackage(second, orgsign));

            Assert.Equal(Available, updatesBll.SelectOneByPrimary(second.UpdatesId).UpdatesState);
            // Enabling the second package moves the first one from available to NotAvailable.
            Assert.Equal(((int)SysEnum.BaseDataStateEnum.NotAvailable).ToString(), updatesBll.SelectOneByPrimary(first.UpdatesId).UpdatesState);
        }

        [Fact]
        public void AgencyIsFoundByItsNameAndGoneAfterDelete()
        {
            var bll = new SocialAgencyBll();
            // The fresh suffix makes the name unique, so the lookup by name can only find this
            // agency.
            string name = "代理机构" + NewCode();
            var agency = new SocialAgencyModel { AgencyCode = NewCode(), OrgName = name, OrgLinkman = "张三", OrgMoble = "13800000000", State = Available, OrgType = "dljglx003", Orgsign = NewCode() };
            Assert.True(bll.Insert(agency));
            // The edit screen refuses a second agency under a name that is found here.
            Assert.Equal(agency.AgencyCode, bll.SelectByAgencyByName(name).AgencyCode);

            agency.OrgTel = "010-1234567";
            Assert.True(bll.Update(agency));
            Assert.Equal("010-1234567", bll.SelectOneByPrimary(agency.AgencyCode).OrgTel);

            Assert.True(bll.DeleteByPrimary(agency.AgencyCode));
            // After the delete, the lookup by name returns null and not a stale row.
            Assert.Null(bll.SelectByAgencyByName(name));
        }

        [Fact]
        public void ConsigneeSavedAsDefaultTakesTheDefaultFromTheUnitsEarlierOne()
        {
            var bll = new ConsigneeBll();
            string unitId = NewCode();
            var first = new ConsigneeModel { ConsigneeId = NewCode(), PurUnitId = unitId, LinkmanName = "李四", ConsigneeUnitName = "收货单位" };
            var second = new ConsigneeModel { ConsigneeId = NewCode(), PurUnitId = unitId, LinkmanName = "王五", ConsigneeUnitName = "收货单位" };
            // Both consignees belong to one unit. After the second InsertDefault, the test expects
            // the second to be the default and the first to carry IsDefault "0".
            Assert.True(bll.InsertDefault(first));
            Assert.True(bll.InsertDefault(second));

            Assert.Equal(second.ConsigneeId, bll.SelectDefaultConsigneeModelByPurUnitId(unitId).ConsigneeId);
            Assert.Equal("0", bll.SelectOneByPrimary(first.ConsigneeId).IsDefault);

            // UpdateDefault moves the default back to the first consignee.
            Assert.True(bll.UpdateDefault(first));
            Assert.Equal(first.ConsigneeId, bll.SelectDefaultConsigneeModelByPurUnitId(unitId).ConsigneeId);
            // Searching by unit and linkman finds only the second consignee. The second argument
            // is passed as null.
            Assert.Equal(1, bll.SelectConsigneeByCondation(new ConsigneeModel { PurUnitId = unitId, LinkmanName = "王五" }, null).Rows.Count);
        }

        [Fact]
        public void GrantingAUnitTheImportFilingMarksItAndDeletingTheGrantClearsTheMark()
        {
            var unitBll = new PurchaseUnitBll();
            // The unit starts with IsStuOrRes "0", so the check after Save shows that the grant
            // changed it.
            var unit = new PurchaseUnitModel { PurUnitId = NewCode(), UnitName = "研究所", IsStuOrRes = "0" };
            Assert.True(unitBll.Insert(unit));
            var bll = new ImpEquGrantUnitBll();
            var grant = new ImpEquGrantUnitModel { Uuid = NewCode(), PurUnitId = unit.PurUnitId, GrantDate = DateTime.Now, IsAvailable = "1", Remark = "" };

            // The grant is saved as a list, with "1" as the second argument.
            Assert.True(bll.Save(new List<ImpEquGrantUnitModel> { grant }, "1"));
            Assert.True(bll.SelectIsStuOrReg(unit.PurUnitId));

            Assert.True(bll.DeleteByUuid(grant.Uuid));
            Assert.Null(bll.SelectOneByPrimary(grant.Uuid));
            // Deleting the grant must also clear the unit's mark, not only remove the grant row.
            Assert.False(bll.SelectIsStuOrReg(unit.PurUnitId));
        }

        [Fact]
        public void ANewPurchasingUnitTakesTheNextTreeCodeUnderItsParentAndIsListedInTheParentsBranch()
        {
            var bll = new PurchaseUnitBll();
            string parentId = NewCode();
            // A top unit names itself as its parent. Its tree code is "u" followed by 8 hex
            // characters, so it cannot clash with another run's parent.
            var parent = new PurchaseUnitModel { PurUnitId = parentId, ParentUnitId = parentId, UnitName = "上级单位", OrgGrade = "1", BugRalTreeCode = "u" + parentId.Substring(0, 8), IsLeaf = "1", State = "1" };
            Assert.True(bll.Insert(parent));

            // As FrmAddPurchaseUnit saves a unit under the parent picked in the tree.
            var first = new PurchaseUnitModel { PurUnitId = bll.GeneratePrimarykey(), ParentUnitId = parentId, UnitName = "本级", OrgGrade = "2", BugRalTreeCode = bll.GenerateTreeCode(parent), IsLeaf = "1", State = "1" };
            Assert.True(bll.Insert(first));
            // With no stored children yet, the first child gets the parent's code followed by
            // "001".
            Assert.Equal(parent.BugRalTreeCode + "001", first.BugRalTreeCode);
            var grandchild = new PurchaseUnitModel { PurUnitId = bll.GeneratePrimarykey(), ParentUnitId = first.PurUnitId, UnitName = "下级", BugRalTreeCode = bll.GenerateTreeCode(first), IsLeaf = "1", State = "1" };
            Assert.True(bll.Insert(grandchild));
            // The grandchild is numbered under its own parent: "001" is added to the first child's
            // code, giving the parent's code plus "001001".
            Assert.Equal(parent.BugRalTreeCode + "001001", grandchild.BugRalTreeCode);

            // The next child counts only the parent's own children.
            Assert.Equal(parent.BugRalTreeCode + "002", bll.GenerateTreeCode(parent));

            // The unit trees list the parent's branch by its tree code and hang each unit under its parent.
            List<PurchaseUnitModel> branch = bll.GetMyPurchaseUnits(parent.BugRalTreeCode);
            // The branch lists units whose tree code starts with the parent's code, and each of
            // them keeps its ParentUnitId for building the tree.
            Assert.Contains(branch, n => n.PurUnitId == first.PurUnitId && n.ParentUnitId == parentId);
            Assert.Contains(branch, n => n.PurUnitId == grandchild.PurUnitId && n.ParentUnitId == first.PurUnitId);
        }

        [Fact]
        public void QuantityCapsOfAYearAreGeneratedForTheSevenItemsAndKeepTheSavedFigures()
        {
            var bll = new LimitConditionResultBll();
            // The year is fixed and the rows of earlier runs stay in the table, so every read is
            // filtered by the fresh orgsign.
            string year = "1990";
            string orgsign = NewCode();
            Assert.True(bll.CreateAllByYear(year, orgsign));
            List<LimitConditionResultModel> caps = bll.SelectAllByYear(year).FindAll(n => n.Orgsign == orgsign);
            // One year's generation makes seven rows for the orgsign, and A090101 is one of them.
            Assert.Equal(7, caps.Count);
            Assert.Contains(caps, n => n.PurItemCode == "A090101");

            // Every row gets ExecNumber 17 and TotalNumber 5, and they are saved together in one
            // Updates call.
            caps.ForEach(n => { n.ExecNumber = 17; n.TotalNumber = 5; });
            Assert.True(bll.Updates(caps));
            Assert.All(bll.SelectAllByYear(year).FindAll(n => n.Orgsign == orgsign), n => Assert.Equal(17, n.ExecNumber));

            // Generating again keeps one row per item.
            Assert.True(bll.CreateAllByYear(year, orgsign));
            // The second run for the same year and orgsign still leaves seven rows.
            Assert.Equal(7, bll.SelectAllByYear(year).FindAll(n => n.Orgsign == orgsign).Count);
        }

        /// <summary>
        /// A package as the level above (czb) issues it to a unit: the closing periods, the public
        /// base data (no exporter of these kinds ships with the program, so the test writes it
        /// through the exporters' base).
        /// </summary>
        private class UpperLevelExp<T> : BaseExp<T>
        {
            /// <summary>
            /// Set once by the constructor and handed back unchanged from BuildBody.
            /// </summary>
            private readonly T body;

            /// <summary>
            /// The sending unit has id "czb" and orgsign "0", and the package is addressed by the
            /// receiver's PurUnitId.
            /// </summary>
            public UpperLevelExp(SysEnum.ImpExpType pType, T pBody, PurchaseUnitModel pReceiver)
                : base(pType, Admin, new PurchaseUnitModel { PurUnitId = "czb", Orgsign = "0" }, pReceiver.PurUnitId, "1")
            {
                body = pBody;
            }

            /// <summary>
            /// Returns the body the test prepared, so Export writes exactly that data.
            /// </summary>
            protected override T BuildBody()
            {
                return body;
            }
        }

        [Fact]
        public void ClosingPeriodPackageImportedSetsEachPeriodsDelayAndLeavesTheOtherPeriodsAlone()
        {
            var unit = new PurchaseUnitModel { PurUnitId = NewCode(), Orgsign = NewCode(), UnitName = "部门" };
            var bll = new StaDataTimeConfigBll();
            // A year no run has used yet, as the database outlives a run. Opening the system
            // configuration creates a period with the default 15 days, as SelectEndTimeByQuarter
            // does here.
            var random = new Random();
            string year;
            do
            {
                // Next's upper bound is exclusive, so years run from 1100 to 1899. The loop draws
                // again until it finds a year no stored period uses.
                year = random.Next(1100, 1900).ToString();
            }
            while (bll.SelectAll().Any(n => n.GpmsYear == year));
            // A period's code is the year followed by the two-digit quarter, for example the year
            // then "01".
            StaDataTimeConfigModel first = bll.SelectEndTimeByQuarter(year + "01");
            Assert.Equal(15, first.ConfigDelayDays);
            Assert.Equal(15, bll.SelectEndTimeByQuarter(year + "02").ConfigDelayDays);

            var data = new StaDataTimeConfigData();
            // The package carries only periods 02 and 03, set to 30 and 20 days, so period 01
            // serves as the control.
            data.StaDataTimeConfigList.Add(new StaDataTimeConfigModel { GpmsYear = year, QuarterNum = "02", ConfigDelayDays = 30, IsAvailable = "1" });
            data.StaDataTimeConfigList.Add(new StaDataTimeConfigModel { GpmsYear = year, QuarterNum = "03", ConfigDelayDays = 20, IsAvailable = "1" });
            string file = TempFile();
            try
            {
                Assert.True(new UpperLevelExp<StaDataTimeConfigData>(SysEnum.ImpExpType.ConfigTimeImp, data, unit).Export(file));
                StaDataTimeConfigData imported;
                // As CtrlSysConfig imports it.
                var imp = new ZENROVIA.Financial.Bll.ImpExp.StaDataTimeConfigImp(unit);
                // The import type is set on the importer before Import, as the screen does it.
                imp.ImpExpTypeEnum = SysEnum.ImpExpType.ConfigTimeImp;
                Assert.True(imp.Import(file, out imported), imp.ErrorMsg);
            }
            finally
            {
                File.Delete(file);
            }

            // Each period is updated alone: the first one is still there as it was.
            StaDataTimeConfigModel firstAfter = bll.SelectAll().Single(n => n.Id == first.Id && n.TimeConfigCode == year + "01");
            Assert.Equal(15, firstAfter.ConfigDelayDays);
            Assert.Equal(30, bll.SelectEndTimeByQuarter(year + "02").ConfigDelayDays);
            StaDataTimeConfigModel third = bll.SelectEndTimeByQuarter(year + "03");
            Assert.Equal(20, third.ConfigDelayDays);
            // The test expects the end date of period 03 to be 1 October of the chosen year.
            Assert.Equal(new DateTime(int.Parse(year), 10, 1), third.ConfigEndTime);

            // A package for another unit is refused.
            string other = TempFile();
            try
            {
                // The package is addressed to a fresh unit id, so this unit's importer must reject
                // it.
                Assert.True(new UpperLevelExp<StaDataTimeConfigData>(SysEnum.ImpExpType.ConfigTimeImp, data, new PurchaseUnitModel { PurUnitId = NewCode() }).Export(other));
                StaDataTimeConfigData imported;
                var imp = new ZENROVIA.Financial.Bll.ImpExp.StaDataTimeConfigImp(unit);
                imp.ImpExpTypeEnum = SysEnum.ImpExpType.ConfigTimeImp;
                Assert.False(imp.Import(other, out imported));
            }
            finally
            {
                File.Delete(other);
            }
        }

        [Fact]
        public void ApprovalVersionPackageImportedBringsItsItemsAndBecomesThePackageInUseOnce()
        {
            var unit = new PurchaseUnitModel { PurUnitId = NewCode(), Orgsign = NewCode(), UnitName = "部门" };
            // Eight hex characters make a version no earlier run used, so the catalogue for this
            // version holds only this package's items.
            string version = NewCode().Substring(0, 8);
            // Orgsign "0" marks the package as public base data, and SelectLatestUpdate("0") finds
            // it below.
            var update = new BasicDataUpdatesModel { UpdatesId = NewCode(), UpdatesName = "公共基础数据", UpdatesVersion = version, Orgsign = "0", PreviousUpdatesId = "0", CreatDate = DateTime.Now };
            var body = new BaseDataComm
            {
                BasicDataUpdatesModelList = new List<BasicDataUpdatesModel> { update },
                PurchaseItemsModelList = new List<PurchaseItemsModel> { new PurchaseItemsModel { PurItemCode = "A02010104", PurItemName = "台式计算机", Version = version, IsLeaf = "1" } }
            };
            string file = TempFile();
            try
            {
                Assert.True(new UpperLevelExp<BaseDataComm>(SysEnum.ImpExpType.CommBaseData, body, unit).Export(file));
                // As CtrlSysUpdate's 审批版更新包 导入 imports it.
                var imp = new BaseDataCommImp(unit);
                imp.ImpExpTypeEnum = SysEnum.ImpExpType.CommBaseData;
                BaseDataComm imported;
                Assert.True(imp.Import(file, out imported), imp.ErrorMsg);

                // The item catalogue of the package's version lists its items, and the package is
                // the approval-version package in use.
                Assert.Contains(new PurchaseItemsBll().SelectAllValidByVersion(version), n => n.PurItemCode == "A02010104");
                Assert.Equal(update.UpdatesId, new BasicDataUpdatesBll().SelectLatestUpdate("0").UpdatesId);
                // The package's stored state is Available, since the importer makes it the package
                // in use.
                Assert.Equal(Available, new BasicDataUpdatesBll().SelectOneByPrimary(update.UpdatesId).UpdatesState);

                // The same package again is refused.
                imp = new BaseDataCommImp(unit);
                imp.ImpExpTypeEnum = SysEnum.ImpExpType.CommBaseData;
                // A new importer fails on the second import of the same file.
                Assert.False(imp.Import(file, out imported));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ApprovalVersionPackageChangesTheElementsAndParametersAlreadyStored()
        {
            var unit = new PurchaseUnitModel { PurUnitId = NewCode(), Orgsign = NewCode(), UnitName = "部门" };
            // The element and the parameter are stored first.
            var element = new ItemElementModel { ItemElementCode = NewCode(), ItemElementName = "CPU", PurItemCode = "A02010104", IsAvailable = "1", ConfigType = "1", IsLeaf = "1" };
            var parameter = new ItemElementParameterModel { ParameterCode = NewCode(), ItemElementCode = element.ItemElementCode, ParameterValue = "i5", ConfigType = "1", Status = "1" };
            Assert.True(new ItemElementBll().Insert(element));
            Assert.True(new ItemElementParameterBll().Insert(parameter));
            // Only the in-memory copies are changed before export, so the asserts after import can
            // pass only if the import overwrites the rows already stored.
            element.ItemElementName = "处理器";
            parameter.ParameterValue = "i7";
            var update = new BasicDataUpdatesModel { UpdatesId = NewCode(), UpdatesName = "公共基础数据", UpdatesVersion = NewCode().Substring(0, 8), Orgsign = "0", PreviousUpdatesId = "0", CreatDate = DateTime.Now };
            var body = new BaseDataComm
            {
                BasicDataUpdatesModelList = new List<BasicDataUpdatesModel> { update },
                ItemElementModelList = new List<ItemElementModel> { element },
                ItemElementParameterModelList = new List<ItemElementParameterModel> { parameter }
            };
            string file = TempFile();
            try
            {
                Assert.True(new UpperLevelExp<BaseDataComm>(SysEnum.ImpExpType.CommBaseData, body, unit).Export(file));
                var imp = new BaseDataCommImp(unit);
                imp.ImpExpTypeEnum = SysEnum.ImpExpType.CommBaseData;
                BaseDataComm imported;
                Assert.True(imp.Import(file, out imported), imp.ErrorMsg);
                Assert.Equal("处理器", new ItemElementBll().SelectOneByPrimary(element.ItemElementCode).ItemElementName);
                Assert.Equal("i7", new ItemElementParameterBll().SelectOneByPrimary(parameter.ParameterCode).ParameterValue);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ANewDatabaseCarriesTheCodeListsTheBaseDataEditorsCannotSaveWithout()
        {
            // The agency editor's state and type, the department catalogue's type, the department
            // configuration's type and the consignee's area.
            Assert.Equal(new[] { "9", "1", "0" }, new BaseEnumDataBll().SelectByBaseEunmDataType("BASE_DATA_STATE").Select(n => n.Id));
            // A research plan's 国内有无 and a unit's 是否中央高校或科研院所, by the codes their readers compare.
            Assert.Equal(new[] { "1", "0" }, new BaseEnumDataBll().SelectByBaseEunmDataType("ISHOME").Select(n => n.Id));
            Assert.Equal(new[] { "1", "2" }, new BaseEnumDataBll().SelectByBaseEunmDataType("STU_OR_REG").Select(n => n.Id));
            var baseDataBll = new BaseDataBll();
            // The lookups go by base-data type id. Contains only checks that the code the editors
            // use is present.
            Assert.Contains(baseDataBll.SelectByBaseDataTypeId("016"), n => n.BaseDataId == "dljglx003");
            Assert.Contains(baseDataBll.SelectByBaseDataTypeId("027"), n => n.BaseDataId == "mllx003");
            Assert.Equal(new[] { "bmpzfl001", "bmpzfl002" }, baseDataBll.SelectByBaseDataTypeId("030").Select(n => n.BaseDataId));
            Assert.Contains(new MbAreaBll().SelectAllArea(), n => n.Code == "110000");
            // The execution editors' contract states, by the names their rules key on, and a project
            // budget's required second-level project class.
            Assert.Equal(new[] { "执行中", "执行完成" }, baseDataBll.SelectByBaseDataTypeId("022").Select(n => n.DataName));
            // Checked by exact code and order, like the configuration types above.
            Assert.Equal(new[] { "ejxmfl001", "ejxmfl002" }, baseDataBll.SelectByBaseDataTypeId("037").Select(n => n.BaseDataId));
        }

        [Fact]
        public void TheParameterScreenShowsTheStoredDatabasePathSoSavingKeepsIt()
        {
            // 系统参数配置 saves what its boxes hold into App.config; the database path shown
            // empty would be saved empty, and the next start finds no database.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App.config");
            var settings = new System.Xml.XmlDocument();
            settings.Load(file);
            string stored = settings.SelectSingleNode("//appSettings/add[@key='Access']").Attributes["value"].Value;
            // A non-empty stored value makes the comparison with the screen's box meaningful.
            Assert.NotEqual(string.Empty, stored);

            var type = typeof(ZENROVIA.Financial.UserControls.BaseDataManage.CtrlSystemparametersconfiguration);
            using (var screen = new ZENROVIA.Financial.UserControls.BaseDataManage.CtrlSystemparametersconfiguration())
            {
                // The screen joins the base directory and the file name without a separator, which
                // the test runner's base directory lacks.
                type.GetField("strFilePath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(screen, file);
                // The non-public Load handler is called directly. It fills the boxes from the file
                // set above.
                type.GetMethod("CtrlSystemparametersconfiguration_Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(screen, new object[] { null, EventArgs.Empty });
                var path = (System.Windows.Forms.Control)type.GetField("txtAceessPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(screen);
                // The path box must show the stored value, so saving the screen would write the
                // same path back.
                Assert.Equal(stored, path.Text);
            }
        }
    }
}
