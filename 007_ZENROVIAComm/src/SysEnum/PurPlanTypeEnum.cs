/*
 * Maps every way of naming or opening a purchase plan onto a few type numbers, chiefly 1 for
 * ordinary and 3 for additional, while the members from 13 upward carry their own numbers. Because
 * dozens of names collapse onto 1 or 3, the editing screen can branch only on those values, so
 * PreAudit and Supplement, both 3, open identically.
 */
namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 采购计划类型（PUR_PLAN_TYPE）及编辑界面的打开方式
        /// </summary>
        /// <remarks>
        /// 存入 PUR_PLAN_TYPE 的是数值：1 常规，3 追加（查询时“3”即追加单，追加单带 PRE_PURCHASE_PLAN_ID）。
        /// 10 以后的成员只用来告诉编辑界面以哪种方式打开。
        /// </remarks>
        public enum PurPlanTypeEnum
        {
            /// <summary>常规采购计划（PUR_PLAN_TYPE “1”）。plan、PLAN、常规采购、New、临时预算、CG、原始采购计划、采购上报计划 与 Normal 含义相同，取同一值</summary>
            Normal = 1,
            plan = Normal,
            PLAN = Normal,
            常规采购 = Normal,
            New = Normal,
            临时预算 = Normal,
            CG = Normal,
            原始采购计划 = Normal,
            采购上报计划 = Normal,
            /// <summary>编辑界面按常规采购申请打开（无原采购申请）</summary>
            PurchasePlan = Normal,
            /// <summary>
            /// All these opening modes are Normal, 1, so any of them stored in PUR_PLAN_TYPE reads
            /// back as Normal.
            /// </summary>
            AggregatedPur = Normal,
            CommonPurPlan = Normal,
            GeneralApply = Normal,
            DevicePurPlan = Normal,
            Existed = Normal,
            轻工 = Normal,
            EditPlan = Normal,
            Budgets = Normal,
            Centralized = Normal,
            /// <summary>分散采购编辑界面保存的常规采购申请（原采购申请指向自身，保存物项、收货人）</summary>
            预算库计划 = Normal,
            /// <summary>批量采购计划</summary>
            Batch = 2,
            /// <summary>追加（增减）采购计划（PUR_PLAN_TYPE “3”）。Add、追加采购、AddiMinus、临时补报、AddSubPurPlan、ADD_SUB、追加采购计划、采购增补计划、Subtraction、AddWithState、RepAddSub、UpdatedPurchase、ZengJian 与 Addition 含义相同，取同一值</summary>
            Addition = 3,
            /// <summary>
            /// A query for "3" returns additions made under any of these names, Subtraction
            /// included, since they share the value.
            /// </summary>
            Add = Addition,
            追加采购 = Addition,
            AddiMinus = Addition,
            临时补报 = Addition,
            AddSubPurPlan = Addition,
            ADD_SUB = Addition,
            追加采购计划 = Addition,
            采购增补计划 = Addition,
            Subtraction = Addition,
            AddWithState = Addition,
            RepAddSub = Addition,
            UpdatedPurchase = Addition,
            ZengJian = Addition,
            /// <summary>编辑界面按追加（增补）采购申请打开（带原采购申请）</summary>
            PreAudit = Addition,
            ProjectPur = Addition,
            PreplanYet = Addition,
            BudgetRegister = Addition,
            TechnologyPurPlan = Addition,
            Supplement = Addition,
            /// <summary>分散采购编辑界面的追加：编码取原采购申请编码加序号，带原采购申请，预算按追加减校验</summary>
            CouldBuyAgain = Addition,
            /// <summary>集中采购编辑界面的追加，同 CouldBuyAgain</summary>
            改变集中采购购物车 = Addition,
            /// <summary>预算项目计划</summary>
            PreProject = 4,
            /// <summary>物资与实施：常规采购计划（招标失败变更选取的计划）</summary>
            物资与实施 = Normal,
            /// <summary>
            /// From here on, none of the values is 1 or 3, so a plan-type test against Normal or
            /// Addition is false for BatchCentralized (13) and the rest.
            /// </summary>
            BatchCentralized = 13,
            TempPlan = 15,
            /// <summary>
            /// Replace is 17 here, but OperEnum.Replace is 6; the same name in the two enums stands
            /// for different numbers.
            /// </summary>
            Replace = 17,
            ProxyBuy = 19,
            PurPlan = 21,
            IsNew = 25,
            BacthCentralization = 26,
            Purchase = 28,
            申报购买 = 31,
            申报补助 = 32,
            申报捐赠 = 33,
            NewAdd = 35,
            非政府采购 = 36,
            GovCentralization = 37,
            修改收藏的采购计划 = 38,
            BudgetAppend = 39,
            Append = 42,
            CaiGouBianGeng = 43,
            ProjectBudgetSurplusAddPlan = 45,
            指标下达 = 46,
            Entrust = 50,
        }
    }
}
