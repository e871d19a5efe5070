/*
 * Loads one contract's header, execution record, payment terms, project rows and product rows from
 * the business layer into the editor's controls and grids, and later turns the edited controls and
 * rows back into model objects for saving. The load methods fill shared fields (contractInfo,
 * executeSituation, dtPaystatus, dtItemProcinfo, dtProConInfo), and the Generate and Get methods
 * read them afterwards, so loading must come first. Each grid table has three layers: a Generate
 * method maps one DataRow to a model, a list method maps every row, and a dictionary method pairs
 * added and modified rows from DataTable.GetChanges with keys from a deleted-ID list. contractCode
 * is both the query key for loading and the key written into every model; when it holds a single
 * space, the first Generate call replaces it with a new GUID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.ImpExp;


namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// <summary>
    /// 中心局部签订的采购合同签订页面
    /// </summary>
    public partial class CtrlExecuteEditLocalFund : UserControl, ZENROVIA.Financial.Common.IExit
    {
        /// <summary>
        /// Reads the contract by its key and also its execution record, then copies the values into
        /// the header controls. When no contract is found, no control is touched. Nullable money
        /// and date values are written only when present, so a control keeps its previous value for
        /// a null field.
        /// </summary>
        private void LoadContractInfo()
        {
            ContractinfoBll contractBll = new ContractinfoBll();
            contractInfo = contractBll.SelectOneByPrimary(contractCode);

            ExecutesituationBll executeSituationBll = new ExecutesituationBll();
            ExecutesituationModel mode = new ExecutesituationModel();
            // The record is used here only for the code box. LoadExecuteSituation reads it again
            // and keeps it in executeSituation. The empty model created on the line before is
            // replaced by this result.
            mode = executeSituationBll.GetExecutesituationModelByContractCode(contractCode);

            if (contractInfo != null)
            {
                // The contract code box shows BugRalTreeCode from the execution record, not the
                // contract key. The key itself is kept in contractCode. Without an execution
                // record the box is left as it is.
                if (mode != null)
                    txtContractCode.Text = mode.BugRalTreeCode;
                // Resets contractCode to the key of the loaded record, so later saves use the
                // stored key.
                contractCode = contractInfo.ContractCode;
                txtContractName.Text = contractInfo.ContractName;


                if (contractInfo.ContractMoney != null)
                {
                    txtMoneyContractTotalMoney.MoneyText = contractInfo.ContractMoney.ToString();
                }
                if (contractInfo.SignDate != null)
                {
                    detSignDate.DateTime = (DateTime)contractInfo.SignDate;
                }
                if (contractInfo.ContractCompleteDate != null)
                    detRealFinishDate.DateTime = (DateTime)contractInfo.ContractCompleteDate;

                // When the sign unit equals the current purchase unit's OrgCode, the cached
                // SysParam values are used without a query. Otherwise the unit is fetched by
                // primary key. Tag receives PurUnitId, and GenerateContractInfo reads Tag back as
                // SignUnit. An empty SignUnit leaves the box and its Tag unchanged.
                if (contractInfo.SignUnit == SysParam.CurrentPurchaseUnit.OrgCode)
                {
                    txtSignUnit.Text = SysParam.CurrentPurchaseUnit.UnitName;
                    txtSignUnit.Tag = SysParam.CurrentPurchaseUnit.PurUnitId;
                }
                else if (!string.IsNullOrEmpty(contractInfo.SignUnit))
                {
                    PurchaseUnitBll purchaseUnitBll = new PurchaseUnitBll();
                    PurchaseUnitModel signUnit = purchaseUnitBll.SelectOneByPrimary(contractInfo.SignUnit);
                    txtSignUnit.Text = signUnit.UnitName;
                    txtSignUnit.Tag = signUnit.PurUnitId;
                }

                imgcboContractState.EditValue = contractInfo.ContractState;


                if (contractInfo.PreCompleteDate != null)
                {
                    detPreFinishDate.DateTime = (DateTime)contractInfo.PreCompleteDate;
                }
                if (contractInfo.EntryDate != null)
                {
                    detEntryDate.DateTime = (DateTime)contractInfo.EntryDate;
                }
                txtEntryMan.Text = contractInfo.EntryMan;

                memoRemark.Text = contractInfo.ProcurementMemo;
            }
        }

        /// <summary>
        /// Stores the execution record in executeSituation. In edit mode, GenerateExecuteSituation
        /// later takes the record ID, compile unit and report and receive units from it. When no
        /// record exists, the procurement controls are left as they are.
        /// </summary>
        private void LoadExecuteSituation()
        {
            ExecutesituationBll executeSituationBll = new ExecutesituationBll();
            executeSituation = executeSituationBll.GetExecutesituationModelByContractCode(contractCode);
            if (executeSituation != null)
            {
                {
                    imgcboPurAgentType.EditValue = executeSituation.ProcurementAgency;
                    imgcboPurAgent.EditValue = executeSituation.ProcurementAgencyId;
                    imgcboOrganForm.EditValue = executeSituation.OrganForm;
                    imgcboOrganMode.EditValue = executeSituation.OrganMode;
                    txtOperator.Text = executeSituation.HandMan;
                    if (executeSituation.PurchaseDate != null)
                    {
                        detPurDate.DateTime = (DateTime)executeSituation.PurchaseDate;
                    }
                    imgcboImplement.EditValue = executeSituation.ImplementationForm;
                    memoComm.Text = executeSituation.ProcurementMemo;
                }
            }
        }

        /// <summary>
        /// Binds the contract's payment terms to the payment grid. BestFitColumns sizes the columns
        /// to their content after binding.
        /// </summary>
        private void LoadPayStatus()
        {
            PaystatusBll bll = new PaystatusBll();
            dtPaystatus = bll.GetPaystatusModal(contractCode);

            // Adds an extra bool column named _chk. GeneratePayStatus does not read it, so it
            // never reaches the saved model.
            dtPaystatus.Columns.Add("_chk",typeof(bool));
            gdcPayState.DataSource = dtPaystatus;
            gvwPaymentPeriod.BestFitColumns();

            // The deleted-ID list is created only when rows were loaded. With an empty table it
            // keeps its earlier value, and GetPaystatusModifiedDictionary skips it when it is
            // null.
            if (dtPaystatus.Rows.Count > 0)
            {
                deletedPaystatusID = new List<string>();
            }
        }


        /// <summary>
        /// Binds the project (item procurement) rows for the contract to the project grid and adds
        /// the same unread _chk column.
        /// </summary>
        private void LoadItemProcInfo()
        {
            ItemProcinfoBll bll = new ItemProcinfoBll();
            dtItemProcinfo = bll.GetItemInfoModalByContractCode(contractCode);
            dtItemProcinfo.Columns.Add("_chk",typeof(bool));
            gdcProject.DataSource = dtItemProcinfo;
            gvwProject.BestFitColumns();

            // Same rule as for payments: deletedExecuteCode is created only when at least one
            // project row was loaded.
            if (dtItemProcinfo.Rows.Count > 0)
            {
                deletedExecuteCode = new List<string>();
            }
        }

        /// <summary>
        /// Binds the product rows, but first swaps stored codes for readable names so the grid
        /// shows names. GenerateProConInfo reverses each swap when saving.
        /// </summary>
        private void LoadProConInfo()
        {
            ProConInfoBll bll = new ProConInfoBll();
            dtProConInfo = bll.GetProConInfoModalByContractCode(contractCode);
            // BRAND_ID is added as a string column to keep the brand code, because ITEM_BRAND is
            // overwritten with the brand name below.
            dtProConInfo.Columns.Add("BRAND_ID");
            dtProConInfo.Columns.Add("_chk",typeof(bool));

            // In each row, a found brand moves its code into BRAND_ID and puts the Chinese brand
            // name in ITEM_BRAND. PRO_MODEL becomes the goods spec and ITEM_TYPE becomes the type
            // name. When a lookup finds nothing, the code stays in its column and BRAND_ID stays
            // unset. If the rows arrive Unchanged, these writes mark them Modified, so
            // GetProConInfoModifiedDictionary will report them as changed.
            foreach (DataRow dr in dtProConInfo.Rows)
            {
                #region 获取名称
                BcGoodsBrandBll bcGoodsBrandBll = new BcGoodsBrandBll();
                BcGoodsBrandModel brand = new BcGoodsBrandModel();
                brand = bcGoodsBrandBll.SelectOneByPrimary(dr["ITEM_BRAND"].ToString());
                if (brand != null)
                {
                    dr["BRAND_ID"] = dr["ITEM_BRAND"].ToString();
                    dr["ITEM_BRAND"] = brand.BrandZhName;
                }

                BcGoodsBll bcGoodsBll = new BcGoodsBll();
                BcGoodsModel goodsmodel = new BcGoodsModel();
                goodsmodel = bcGoodsBll.SelectOneByPrimary(dr["PRO_MODEL"].ToString());
                if (goodsmodel != null)
                {

                    dr["PRO_MODEL"] = goodsmodel.GoodsSpec;
                }

                ItemTypeBll ItemTypeBll = new ItemTypeBll();
                ItemTypeModel ItemTypeModel = new ItemTypeModel();
                ItemTypeModel = ItemTypeBll.SelectOneByPrimary(dr["ITEM_TYPE"].ToString());
                if (ItemTypeModel != null)
                {

                    dr["ITEM_TYPE"] = ItemTypeModel.ItemTypeName;
                }
                #endregion
            }
            gdcProductProp.DataSource = dtProConInfo;
            gvwProduct.BestFitColumns();

            if (dtProConInfo.Rows.Count > 0)
            {
                // deletedProConInfoID is created only when product rows were loaded, as with the
                // other two grids.
                deletedProConInfoID = new List<string>();
            }
        }

        /// <summary>
        /// Builds the contract model from the header controls only. contractInfo is not read here,
        /// so every field comes from what the user sees.
        /// </summary>
        private ContractinfoModel GenerateContractInfo()
        {
            ContractinfoModel contract = new ContractinfoModel();

            // A single space marks a contract with no key yet. It gets a 32-digit GUID without
            // hyphens ("N" format), which is written back to contractCode. All later models then
            // share it, whichever Generate method runs first.
            if (contractCode.Equals(" ")) contractCode = Guid.NewGuid().ToString("N");
            contract.ContractCode = contractCode;
            contract.ContractName = txtContractName.Text.Trim();
            contract.ContractMoney = Convert.ToDouble(txtMoneyContractTotalMoney.MoneyText);
            contract.SignDate = detSignDate.DateTime;
            contract.ContractCompleteDate = detRealFinishDate.DateTime;
            // Needs Tag to have been set, which LoadContractInfo does only when a sign unit was
            // resolved. A null Tag throws here.
            contract.SignUnit = txtSignUnit.Tag.ToString();
            // A null or DBNull selection is saved as a null state, not as an empty string.
            if (ObjectExtra.IsNullOrDBNull(imgcboContractState.EditValue))
            {
                contract.ContractState = null;
            }
            else
            {
                contract.ContractState = imgcboContractState.EditValue.ToString();
            }
            contract.PreCompleteDate = detPreFinishDate.DateTime;
            contract.EntryDate = detEntryDate.DateTime;
            contract.EntryMan = txtEntryMan.Text.Trim();
            // A blank or whitespace-only remark is saved as null, and any other remark is saved
            // trimmed.
            if (memoRemark.Text.Trim().Length > 0)
            {
                contract.ProcurementMemo = memoRemark.Text.Trim();
            }
            else
            {
                contract.ProcurementMemo = null;
            }
            return contract;
        }

        /// <summary>
        /// In Add mode it creates a new record ID and takes the compile unit from the current
        /// purchase unit. In edit mode it reuses the ID and units from executeSituation, which must
        /// have been loaded.
        /// </summary>
        private ExecutesituationModel GenerateExecuteSituation()
        {
            ExecutesituationModel execute = new ExecutesituationModel();
            if (_OperEnum == OperEnum.Add)
            {
                ExecutesituationBll executeBll = new ExecutesituationBll();
                execute.ExecutesituationId = Guid.NewGuid().ToString("N");
                execute.CompilePurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                // With _iszgbz set, both report and receive units become the current unit in
                // either mode. In Add mode without it they stay unset. In edit mode without it
                // they are copied from the loaded record.
                if (_iszgbz)
                {
                    execute.ReportUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                    execute.ReceiveUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                }
            }
            else
            {
                execute.ExecutesituationId = executeSituation.ExecutesituationId;
                if (_iszgbz)
                {
                    execute.ReportUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                    execute.ReceiveUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                }
                else
                {
                    execute.ReportUnitId = executeSituation.ReportUnitId;
                    execute.ReceiveUnitId = executeSituation.ReceiveUnitId;
                }
                execute.CompilePurUnitId = executeSituation.CompilePurUnitId;
            }
            // Same single-space key rule as in GenerateContractInfo, so the execution record and
            // the contract get the same new key.
            if (contractCode.Equals(" ")) contractCode = Guid.NewGuid().ToString("N");
            execute.ContractCode = contractCode;

            // One item variable is reused for all four combos. SelectedIndex of -1 means nothing
            // is chosen, and the matching field is then saved as null.
            ImageComboBoxItem item = new ImageComboBoxItem();
            if (imgcboPurAgentType.SelectedIndex >= 0)
            {
                item = imgcboPurAgentType.SelectedItem as ImageComboBoxItem;
                execute.ProcurementAgency = item.Value.ToString();
                // The agency ID is written only when an agency type is selected and the agency
                // combo holds a value. Otherwise it stays unset on the new model.
                if(!ObjectExtra.IsNullOrDBNull(imgcboPurAgent.EditValue))
                {
                    execute.ProcurementAgencyId = imgcboPurAgent.EditValue.ToString();
                }
            }
            else
            {
                execute.ProcurementAgency = null;
            }
            if (imgcboOrganForm.SelectedIndex >= 0)
            {
                item = imgcboOrganForm.SelectedItem as ImageComboBoxItem;
                execute.OrganForm = item.Value.ToString();
            }
            else
            {
                execute.OrganForm = null;
            }
            if (imgcboOrganMode.SelectedIndex >= 0)
            {
                item = imgcboOrganMode.SelectedItem as ImageComboBoxItem;
                execute.OrganMode = item.Value.ToString();
            }
            else
            {
                execute.OrganMode = null;
            }
            if (imgcboImplement.SelectedIndex >= 0)
            {
                item = imgcboImplement.SelectedItem as ImageComboBoxItem;
                execute.ImplementationForm = item.Value.ToString();
            }
            else
            {
                execute.ImplementationForm = null;
            }
            execute.PurchaseDate = detPurDate.DateTime;
            execute.HandMan = txtOperator.Text.Trim();

            if (memoComm.Text.Trim().Length > 0)
            {
                execute.ProcurementMemo = memoComm.Text.Trim();
            }
            else
            {
                execute.ProcurementMemo = null;
            }

            // Data source, org sign, type and edit flag are fixed or taken from the session, not
            // from the form.
            execute.DataSources = "1";
            execute.Orgsign = SysParam.CurrentPurchaseUnit.Orgsign;
            // Saves the text of the code box as BugRalTreeCode, the same field LoadContractInfo
            // shows there, so the value survives a load and save.
            execute.BugRalTreeCode = txtContractCode.Text.Trim();
            execute.Type = "zxqkfl002";
            // GetHashCode of an int-based enum returns its numeric value, so EditOrImport stores
            // the Edit member's number as text.
            execute.EditOrImport = EditOrImportEnum.Edit.GetHashCode().ToString();
            return execute;
        }

        /// <summary>
        /// Maps one payment row to a model. Deleted rows return null because their current values
        /// cannot be read. Added rows get a new GUID as PaymentCode, and all other rows keep the
        /// PAYMENT_CODE they were loaded with.
        /// </summary>
        private PaystatusModel GeneratePayStatus(DataRow dr)
        {
            if (dr.RowState == DataRowState.Deleted)
            {
                return null;
            }

            PaystatusModel mod = new PaystatusModel();
            if (dr.RowState == DataRowState.Added)
            {
                PaystatusBll paystatusBll = new PaystatusBll();
                mod.PaymentCode = Guid.NewGuid().ToString("N");
            }
            else
            {
                mod.PaymentCode = dr["PAYMENT_CODE"].ToString();
            }

            mod.ContractCode = contractCode;
            mod.PaymentCondition = dr["PAYMENT_CONDITION"].ConvertToString();
            mod.PaymentDate = dr["PAYMENT_DATE"].ConvertToNullableDateTime();
            mod.PaymentInform = dr["PAYMENT_INFORM"].ConvertToString();
            // The person and time fields are not read from the row. They are stamped with the
            // current operator and the current local time on every call.
            mod.PaymentPerson = SysParam.CurrentUser.OperatorCode;
            mod.PaymentTime = DateTime.Now;

            return mod;
        }

        /// <summary>
        /// Converts every payment row. A Deleted row produces null, and that null is added, so the
        /// list can hold null entries.
        /// </summary>
        private List<PaystatusModel> GetPaystatusList()
        {
            List<PaystatusModel> list = new List<PaystatusModel>();

            PaystatusModel mod;
            foreach (DataRow dr in dtPaystatus.Rows)
            {
                mod = GeneratePayStatus(dr);

                list.Add(mod);
            }

            return list;
        }

        /// <summary>
        /// Collects the payment changes to save as model-to-state pairs. Each key is a newly
        /// created model.
        /// </summary>
        private Dictionary<PaystatusModel, DataRowState> GetPaystatusModifiedDictionary()
        {
            Dictionary<PaystatusModel, DataRowState> dicPaystatusState = new Dictionary<PaystatusModel, DataRowState>();

            if (dtPaystatus == null)
            {
                return dicPaystatusState;
            }

            // GetChanges returns a copy holding only the added, modified and deleted rows, or null
            // when there are none. On null the method returns early, before the deleted-ID list is
            // read.
            DataTable dtPs = dtPaystatus.GetChanges();
            if (dtPs == null || dtPs.Rows.Count == 0)
            {
                return dicPaystatusState;
            }

            PaystatusModel mod;
            foreach (DataRow dr in dtPs.Rows)
            {
                // Deleted rows in the changes are skipped here. Deletions are reported only from
                // deletedPaystatusID. Example: one edited row, one new row and two stored IDs give
                // four entries, Modified, Added, Deleted and Deleted.
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    mod = GeneratePayStatus(dr);
                    dicPaystatusState.Add(mod, dr.RowState);
                }
            }
            if (deletedPaystatusID != null)
            {
                foreach (string payID in deletedPaystatusID)
                {
                    // A deletion model carries only PaymentCode, which is all a delete by key
                    // needs.
                    mod = new PaystatusModel();
                    mod.PaymentCode = payID;
                    dicPaystatusState.Add(mod, DataRowState.Deleted);
                }
            }

            return dicPaystatusState;

        }

        /// <summary>
        /// Maps one project row to a model. The purchasing organisation always comes from the
        /// current purchase unit. Its name, property and grade are looked up by OrgCode once per
        /// row, and the remaining fields are copied from the row's columns.
        /// </summary>
        private ItemProcinfoModel GenerateItemProcInfo(DataRow dr)
        {
            if (dr.RowState == DataRowState.Deleted)
            {
                return null;
            }

            ItemProcinfoModel mod = new ItemProcinfoModel();

            //关联明细表的执行编码字段
            mod.ExecuteCode = dr[gcProjectExecuteCode.FieldName].ToString();
            mod.ContractCode = contractCode;

            mod.PurchaseOrgCode = SysParam.CurrentPurchaseUnit.OrgCode;
            PurchaseUnitBll procUnitBll = new PurchaseUnitBll();
            PurchaseUnitModel procUnitMod = new PurchaseUnitModel();
            procUnitMod = procUnitBll.SelectOneByOrgCode(mod.PurchaseOrgCode);
            mod.PurchaseOrgName = procUnitMod.UnitName;
            mod.PurchaseOrgProp = procUnitMod.OrgProp;
            mod.PurchaseOrgGrade = procUnitMod.OrgGrade;
            mod.PurchaseOrgSystem = dr["PURCHASE_ORG_SYSTEM"].ConvertToString();
            mod.PurItemCode = dr["PUR_ITEM_CODE"].ConvertToString();
            mod.ItemVersion = dr["ITEM_VERSION"].ConvertToString();
            mod.MeasureUnit = dr["MEASURE_UNIT"].ConvertToString();
            mod.KeyStatisticalIndicators = dr["KEY_STATISTICAL_INDICATORS"].ConvertToString();
            mod.PlaceType = dr["PLACE_TYPE"].ConvertToString();
            mod.ActualPurchaseNum = dr["ACTUAL_PURCHASE_NUM"].ConvertToNullableDouble();
            mod.PlanNoBudgetMoney = dr[gcProjectPlanNoBudget.FieldName].ConvertToNullableDouble();   //计划内非预算资金
            mod.PlanOtherMoney = dr[gcProjectPlanOtherFunds.FieldName].ConvertToNullableDouble();     //计划内其它资金
            mod.BudgetMoneySum = dr["BUDGET_MONEY_SUM"].ConvertToNullableDouble();

            mod.GeneralBudgetMoney = dr["GENERAL_BUDGET_MONEY"].ConvertToNullableDouble();
            mod.FundMoney = dr["FUND_MONEY"].ConvertToNullableDouble();
            mod.AccountMoney = dr["ACCOUNT_MONEY"].ConvertToNullableDouble();
            mod.NoBudgetMoney = dr["NO_BUDGET_MONEY"].ConvertToNullableDouble();
            mod.OtherMoney = dr["OTHER_MONEY"].ConvertToNullableDouble();
            mod.ActualPurchaseMoneySum = dr["ACTUAL_PURCHASE_MONEY_SUM"].ConvertToNullableDouble();
            mod.TreasuryPayment = dr["TREASURY_PAYMENT"].ConvertToNullableDouble();

            mod.PurPlanType = dr["PUR_PLAN_TYPE"].ConvertToString();
            mod.Demo = dr["DEMO"].ConvertToString();
            return mod;
        }

        /// <summary>
        /// Unlike the payment list, Deleted rows are left out, so the list never holds null.
        /// </summary>
        private List<ItemProcinfoModel> GetItemProcinfoList()
        {
            List<ItemProcinfoModel> list = new List<ItemProcinfoModel>();

            ItemProcinfoModel mod;
            foreach (DataRow dr in dtItemProcinfo.Rows)
            {
                mod = GenerateItemProcInfo(dr);
                if (mod != null)
                {
                    list.Add(mod);
                }
            }

            return list;
        }

        /// <summary>
        /// Works like the payment dictionary, but deletions are keyed by ExecuteCode from
        /// deletedExecuteCode. Empty or null lists add nothing.
        /// </summary>
        private Dictionary<ItemProcinfoModel, DataRowState> GetItemProcinfoModifiedDictionary()
        {
            Dictionary<ItemProcinfoModel, DataRowState> dicItemProcinfoState = new Dictionary<ItemProcinfoModel, DataRowState>();

            if (dtItemProcinfo == null)
            {
                return dicItemProcinfoState;
            }

            DataTable dtPs = dtItemProcinfo.GetChanges();
            if (dtPs == null || dtPs.Rows.Count == 0)
            {
                return dicItemProcinfoState;
            }

            ItemProcinfoModel mod;
            foreach (DataRow dr in dtPs.Rows)
            {
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    mod = GenerateItemProcInfo(dr);
                    if (mod != null)
                    {
                        dicItemProcinfoState.Add(mod, dr.RowState);
                    }
                }
            }
            if (deletedExecuteCode != null && deletedExecuteCode.Count > 0)
            {
                foreach (string execode in deletedExecuteCode)
                {
                    mod = new ItemProcinfoModel();
                    mod.ExecuteCode = execode;
                    dicItemProcinfoState.Add(mod, DataRowState.Deleted);
                }
            }

            return dicItemProcinfoState;

        }

        /// <summary>
        /// Maps one product row to a model. Lookups undo the swaps LoadProConInfo made, and funding
        /// values are copied from the matching project row. Deleted rows return null.
        /// </summary>
        private ProConInfoModel GenerateProConInfo(DataRow dr)
        {
            if (dr.RowState == DataRowState.Deleted)
            {
                return null;
            }

            ProConInfoModel mod = new ProConInfoModel();

            #region 关联采购品目

            //关联明细表的执行编码字段
            PurchaseItemsBll purItemBll = new PurchaseItemsBll();
            PurchaseItemsVersionBll purItemVersionBll = new PurchaseItemsVersionBll();
            // The purchase item is resolved against the currently valid item version. If no item
            // is found, PurItemCode, ItemVersion and MeasureUnit stay unset.
            PurchaseItemsVersionModel purItemVersionMod = purItemVersionBll.SelectValidPurItemVersion();
            PurchaseItemsModel item = new PurchaseItemsModel();
            item = purItemBll.SelectOneByPrimary(dr[gcProductItem.FieldName].ToString(), purItemVersionMod.Code);
            if (item != null)
            {
                mod.PurItemCode = item.PurItemCode;
                mod.ItemVersion = item.Version;
                mod.MeasureUnit = item.MeasureUnit;
            }
            #endregion

            mod.ExecuteCode = dr[gcProductExecuteCode.FieldName].ToString();
            mod.ProConInfoid = dr[gcProductID.FieldName].ToString();
            mod.ContractCode = contractCode;
            // The sign date comes from the header control, not from the row, so every product row
            // gets the contract's date.
            mod.SignDate = detSignDate.DateTime;       //合同签订日期
            mod.ProducerName = dr["PRODUCER_NAME"].ConvertToString();
            mod.ProducerScale = dr["PRODUCER_SCALE"].ConvertToString();
            mod.SupplyName = dr["SUPPLY_NAME"].ConvertToString();
            mod.SupplyScale = dr["SUPPLY_SCALE"].ConvertToString();
            mod.SupplyArea = dr["SUPPLY_AREA"].ConvertToString();
            mod.GoodsNum = dr["GOODS_NUM"].ConvertToNullableDouble();
            mod.GoodsPrice = dr["GOODS_PRICE"].ConvertToNullableDouble();
            mod.DealMoney = dr["DEAL_MONEY"].ConvertToNullableDouble();
            #region 获取值
            ItemTypeBll ItemTypeBll = new ItemTypeBll();
            // ITEM_TYPE holds the type name after loading, so the ID is found by name.
            mod.ItemType = ItemTypeBll.SelectIdByTypeName(dr["ITEM_TYPE"].ConvertToString());

            BcGoodsBrandBll bcGoodsBrandBll = new BcGoodsBrandBll();
            // BRAND_ID holds the brand code that LoadProConInfo moved out of ITEM_BRAND.
            mod.ItemBrand = dr["BRAND_ID"].ConvertToString();

            BcGoodsBll bcGoodsBll = new BcGoodsBll();
            // PRO_MODEL holds the goods spec after loading, and it is turned back into a code by
            // this name lookup.
            mod.ProModel = bcGoodsBll.SelectCodeByBrandName(dr["PRO_MODEL"].ConvertToString());

            #endregion
            mod.ProProperty = dr["PRO_PROPERTY"].ConvertToString();
            mod.Demo = dr["DEMO"].ConvertToString();
            mod.SpecPropCode = dr["SPEC_PROP_CODE"].ConvertToString();
            mod.SpecPropName = dr["SPEC_PROP_NAME"].ConvertToString();
            mod.ServProjTypeCode = dr["SERV_PROJ_TYPE_CODE"].ConvertToString();
            mod.ServProjTypeName = dr["SERV_PROJ_TYPE_NAME"].ConvertToString();
            mod.VehicleTypeCode = dr["VEHICLE_TYPE_CODE"].ConvertToString();
            mod.VehicleTypeName = dr["VEHICLE_TYPE_NAME"].ConvertToString();
            mod.DirUuid = dr["DIR_UUID"].ConvertToString();

            #region 资金
            // Funding fields come from the project row whose execute code matches this product
            // row, and Deleted project rows are skipped. Example: product code "A" with project
            // rows "A" and "B" takes the values of "A". If several rows match, the last one wins.
            // If none match, the fields stay unset.
            foreach (DataRow dr1 in dtItemProcinfo.Rows)
            {
                if (dr1.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                if (dr[gcProductExecuteCode.FieldName].ToString().Equals(dr1[gcProjectExecuteCode.FieldName].ToString()))
                {
                    mod.ActualPurchaseNum = dr1["ACTUAL_PURCHASE_NUM"].ConvertToNullableDouble();
                    mod.PlanNoBudgetMoney = dr1[gcProjectPlanNoBudget.FieldName].ConvertToNullableDouble();   //计划内非预算资金
                    mod.PlanOtherMoney = dr1[gcProjectPlanOtherFunds.FieldName].ConvertToNullableDouble();     //计划内其它资金
                    mod.BudgetMoneySum = dr1["BUDGET_MONEY_SUM"].ConvertToNullableDouble();

                    mod.GeneralBudgetMoney = dr1["GENERAL_BUDGET_MONEY"].ConvertToNullableDouble();
                    mod.FundMoney = dr1["FUND_MONEY"].ConvertToNullableDouble();
                    mod.AccountMoney = dr1["ACCOUNT_MONEY"].ConvertToNullableDouble();
                    mod.NoBudgetMoney = dr1["NO_BUDGET_MONEY"].ConvertToNullableDouble();
                    mod.OtherMoney = dr1["OTHER_MONEY"].ConvertToNullableDouble();
                    mod.ActualPurchaseMoneySum = dr1["ACTUAL_PURCHASE_MONEY_SUM"].ConvertToNullableDouble();
                    mod.TreasuryPayment = dr1["TREASURY_PAYMENT"].ConvertToNullableDouble();
                }
            }
            #endregion

            return mod;
        }

        /// <summary>
        /// Converts every product row. As with payments, a Deleted row adds a null entry.
        /// </summary>
        private List<ProConInfoModel> GetProConInfoList()
        {
            List<ProConInfoModel> list = new List<ProConInfoModel>();

            ProConInfoModel mod;
            foreach (DataRow dr in dtProConInfo.Rows)
            {
                mod = GenerateProConInfo(dr);
                list.Add(mod);
            }

            return list;
        }

        /// <summary>
        /// Works like the other two dictionary methods, with deletions keyed by ProConInfoid from
        /// deletedProConInfoID. Rows marked Modified only by the name swaps in LoadProConInfo are
        /// included too.
        /// </summary>
        private Dictionary<ProConInfoModel, DataRowState> GetProConInfoModifiedDictionary()
        {
            Dictionary<ProConInfoModel, DataRowState> dicProConInfoState = new Dictionary<ProConInfoModel, DataRowState>();

            if (dtProConInfo == null || dtProConInfo.GetChanges()== null)
            {
                return dicProConInfoState;
            }

            DataTable dtPs = dtProConInfo.GetChanges();
            if (dtPs == null || dtPs.Rows.Count == 0)
            {
                return dicProConInfoState;
            }

            ProConInfoModel mod;
            foreach (DataRow dr in dtPs.Rows)
            {
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    mod = GenerateProConInfo(dr);
                    if (mod != null)
                    {
                        dicProConInfoState.Add(mod, dr.RowState);
                    }
                }
            }
            if (deletedProConInfoID != null && deletedProConInfoID.Count > 0)
            {
                foreach (string execode in deletedProConInfoID)
                {
                    mod = new ProConInfoModel();
                    mod.ProConInfoid = execode;
                    dicProConInfoState.Add(mod, DataRowState.Deleted);
                }
            }

            return dicProConInfoState;
        }
    }
}
