/*
 * Lists the ways a form is opened or an operation is run, with many spellings folded onto a few
 * values and some later names bound back to earlier operations. A switch can carry only one case
 * per value, so Edit (2) and Modify (54) can be separate cases, while Edit and Update cannot.
 */
namespace ZENROVIA.Comm
{
    public static partial class SysEnum
    {
        /// <summary>
        /// 操作类型（界面打开的方式）
        /// </summary>
        public enum OperEnum
        {
            /// <summary>无操作。None、Null、无操作 与 NONE 含义相同，取同一值</summary>
            NONE = 0,
            None = NONE,
            Null = NONE,
            无操作 = NONE,
            /// <summary>新增。ADD、add、新增、New、AddNew、Insert、INSERT、Create、采购计划（采购申请编辑界面的新增）与 Add 含义相同，取同一值</summary>
            Add = 1,
            ADD = Add,
            add = Add,
            新增 = Add,
            New = Add,
            AddNew = Add,
            Insert = Add,
            INSERT = Add,
            Create = Add,
            /// <summary>
            /// 采购计划 equals Add, 1, so a screen opened with it takes the same branch as a plain Add.
            /// </summary>
            采购计划 = Add,
            /// <summary>修改。edit、EDIT、Update、UPDATE、修改、编辑 与 Edit 含义相同，取同一值</summary>
            Edit = 2,
            edit = Edit,
            EDIT = Edit,
            Update = Edit,
            UPDATE = Edit,
            修改 = Edit,
            编辑 = Edit,
            /// <summary>查看。Look、查看、Browse、Detail、display、详细、LookView、Query、Search 与 View 含义相同，取同一值</summary>
            View = 3,
            Look = View,
            查看 = View,
            Browse = View,
            Detail = View,
            display = View,
            详细 = View,
            LookView = View,
            Query = View,
            Search = View,
            /// <summary>删除。DELETE、delete、Del 与 Delete 含义相同，取同一值</summary>
            Delete = 4,
            DELETE = Delete,
            delete = Delete,
            Del = Delete,
            /// <summary>审核。AUDIT、审核、Check、check 与 Audit 含义相同，取同一值</summary>
            Audit = 5,
            AUDIT = Audit,
            审核 = Audit,
            Check = Audit,
            check = Audit,
            /// <summary>复制。复制、Replace 与 Copy 含义相同，取同一值</summary>
            Copy = 6,
            复制 = Copy,
            /// <summary>选择。select、Choose、OtherTxt（预算指标的选择界面）与 Select 含义相同，取同一值</summary>
            Select = 7,
            select = Select,
            Choose = Select,
            /// <summary>保存</summary>
            Save = 8,
            /// <summary>提交</summary>
            Commit = 9,
            /// <summary>上报</summary>
            Report = 10,
            /// <summary>取消</summary>
            Cancel = 11,
            /// <summary>继续</summary>
            Continue = 12,
            /// <summary>失败（废标）</summary>
            Failure = 13,
            /// <summary>预览</summary>
            Preview = 14,
            /// <summary>追加</summary>
            Increment = 15,
            /// <summary>
            /// Action and the other members below with no description have numbers of their own and
            /// are not aliases; Action is 16 and equals no other member.
            /// </summary>
            Action = 16,
            /// <summary>
            /// OtherTxt refers back to Select. C# also lets a member refer to one declared later,
            /// as AddWarm does with Modify, as long as the references form no cycle.
            /// </summary>
            OtherTxt = Select,
            /// <summary>合同备案</summary>
            ExeContractFilling = 18,
            /// <summary>接收订单</summary>
            ReceiveOrder = 19,
            /// <summary>重新分包</summary>
            Edit_Repack = 20,
            /// <summary>
            /// ZJXZ_ADD is 21, an operation of its own, while ZJXZ001 is only an alias of Add, 1;
            /// the shared prefix does not make them equal.
            /// </summary>
            ZJXZ_ADD = 21,
            /// <summary>选中的预算（项目概算剩余核销界面），同 Add</summary>
            ZJXZ001 = Add,
            /// <summary>查看（采购申请综合查询的查看），同 View</summary>
            FUZHI_VIEW = View,
            /// <summary>本级审核</summary>
            LocalAudit = 24,
            /// <summary>上级审核</summary>
            PrefectAudit = 25,
            /// <summary>
            /// A new member written without an initializer takes the previous member's value plus
            /// one. Placed right after FUZHI_VIEW (3), it would become 4, the same value as Delete.
            /// </summary>
            AddSelfChange = 27,
            /// <summary>新增的无指标预算行（资金性质行、自定义预算）：预算列表记作 Modify，保存时读作 AddWarm 或 重分配预算，取同一值</summary>
            AddWarm = Modify,
            重分配预算 = Modify,
            /// <summary>已上报</summary>
            REPORTED = 30,
            SCHEDULING = 31,
            ADD2 = 32,
            BRow = 33,
            /// <summary>选择预算（项目概算剩余核销界面），同 Select</summary>
            calcperbudget = Select,
            appraisal = 35,
            /// <summary>补录</summary>
            supplement = 36,
            ChooseAdjust = 37,
            /// <summary>替换：查看本次核销预算以 Copy 打开 FrmProjectBudgetSurplusReplaceQuery，其载入按 Replace 读本次核销的预算，同 Copy</summary>
            Replace = Copy,
            残余计算 = 39,
            SubmitToSign = 40,
            /// <summary>选择预算（临时预算替换界面），同 Select</summary>
            SelectBudget = Select,
            改变集中采购 = 42,
            改变集中采购购物车 = 43,
            ManageEdit = 44,
            Fllow = 45,
            Resend = 46,
            Add_Edit = 47,
            CreateSupplementRelief = 48,
            EditView = 49,
            readonlyEdit = 50,
            FWCX = 51,
            /// <summary>选择预算指标</summary>
            BudgetInfoSelect = 52,
            CheckView = 53,
            /// <summary>变更（与修改分开：同一 switch 里两者都有）。modify 与 Modify 含义相同，取同一值</summary>
            Modify = 54,
            modify = Modify,
            /// <summary>审批（与审核分开：同一 switch 里两者都有）</summary>
            Approve = 55
        }
    }
}
