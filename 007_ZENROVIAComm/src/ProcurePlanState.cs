/*
 * Maps an operation on a purchase plan, together with the current list state and the unit's flags,
 * to the next state. SelectNextState stores that state in PurPlanState for the caller to read
 * afterwards. The instance holds no other state, so one object can be reused for each plan. Before
 * any call, PurPlanState holds the enum's default value.
 */
namespace ZENROVIA.Comm
{
    /// <summary>
    /// 采购计划流程：由当前状态和所做的操作得出下一个状态
    /// </summary>
    public class ProcurePlanState
    {
        /// <summary>
        /// 退回状态
        /// </summary>
        public const ProcurePlanStateEnum Return = ProcurePlanStateEnum.Back;

        /// <summary>
        /// 最近一次 SelectNextState 得出的状态
        /// </summary>
        public ProcurePlanStateEnum PurPlanState { get; private set; }

        /// <summary>
        /// 由当前状态和操作得出下一个状态，放在 PurPlanState 中
        /// </summary>
        /// <param name="pProcurePlanStateEnum">当前状态（所在列表的状态）</param>
        /// <param name="pProcurePlanOperEnum">操作</param>
        /// <param name="pIsGradeOne">是否一级单位（一级单位上报即审核通过）</param>
        public void SelectNextState(ProcurePlanStateEnum pProcurePlanStateEnum, ProcurePlanOperEnum pProcurePlanOperEnum, bool pIsGradeOne)
        {
            // The three-argument form treats the unit as not a managing unit, so
            // EditingProcurePlans gives Addnew.
            SelectNextState(pProcurePlanStateEnum, pProcurePlanOperEnum, pIsGradeOne, false);
        }

        /// <summary>
        /// 由当前状态和操作得出下一个状态，放在 PurPlanState 中
        /// </summary>
        /// <param name="pProcurePlanStateEnum">当前状态（所在列表的状态）</param>
        /// <param name="pProcurePlanOperEnum">操作</param>
        /// <param name="pIsGradeOne">是否一级单位（一级单位上报即审核通过）</param>
        /// <param name="pIsManageEdit">是否主管单位（重新编辑即退回审核）</param>
        public void SelectNextState(ProcurePlanStateEnum pProcurePlanStateEnum, ProcurePlanOperEnum pProcurePlanOperEnum, bool pIsGradeOne, bool pIsManageEdit)
        {
            // Most operations set a fixed state. Only WaitApprovedForDeclare looks at the current
            // state, and only EditingProcurePlans, WaitApprovedForDeclare, DeclareProcurePlans and
            // Check look at the flags.
            switch (pProcurePlanOperEnum)
            {
                case ProcurePlanOperEnum.EditingProcurePlans:
                    PurPlanState = pIsManageEdit ? ProcurePlanStateEnum.Edited : ProcurePlanStateEnum.Addnew;
                    break;
                case ProcurePlanOperEnum.RetrialForEdit:
                    PurPlanState = ProcurePlanStateEnum.Edited;
                    break;
                case ProcurePlanOperEnum.WaitApprovedForDeclare:
                    // 编制中的送审核（一级单位直接待上报），审核中的审核通过后待上报
                    if (pProcurePlanStateEnum == ProcurePlanStateEnum.Addnew && !pIsGradeOne)
                    {
                        // Only a non-grade-one plan still in Addnew goes to Edited. A grade-one
                        // unit, or a plan in any other state, goes straight to Audit.
                        PurPlanState = ProcurePlanStateEnum.Edited;
                    }
                    else
                    {
                        PurPlanState = ProcurePlanStateEnum.Audit;
                    }
                    break;
                case ProcurePlanOperEnum.ResetPass:
                    PurPlanState = ProcurePlanStateEnum.Audit;
                    break;
                case ProcurePlanOperEnum.DeclareProcurePlans:
                case ProcurePlanOperEnum.Check:
                    // A grade-one unit skips the Check state: declaring or checking gives
                    // Approved, and for other units it gives Check.
                    PurPlanState = pIsGradeOne ? ProcurePlanStateEnum.Approved : ProcurePlanStateEnum.Check;
                    break;
                case ProcurePlanOperEnum.Report:
                case ProcurePlanOperEnum.HandleRetreatBackAudit:
                    // The grade-one flag is ignored here, so these operations give Check even for
                    // a grade-one unit.
                    PurPlanState = ProcurePlanStateEnum.Check;
                    break;
                case ProcurePlanOperEnum.Import:
                    PurPlanState = ProcurePlanStateEnum.Import;
                    break;
                case ProcurePlanOperEnum.WaitReport:
                    PurPlanState = ProcurePlanStateEnum.WaitReport;
                    break;
                case ProcurePlanOperEnum.Reject:
                    PurPlanState = ProcurePlanStateEnum.Back;
                    break;
                case ProcurePlanOperEnum.HandleRetreatBackEdit:
                    PurPlanState = ProcurePlanStateEnum.Create;
                    break;
                default:
                    // Any operation not listed leaves the state unchanged by copying the current
                    // one.
                    PurPlanState = pProcurePlanStateEnum;
                    break;
            }
        }
    }
}
