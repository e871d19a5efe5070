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
        /// <param name="pProcurePlanStateEnum">当前状态</param>
        /// <param name="pProcurePlanOperEnum">操作</param>
        /// <param name="pIsGradeOne">是否一级单位（一级单位审核通过即为最终审核）</param>
        public void SelectNextState(ProcurePlanStateEnum pProcurePlanStateEnum, ProcurePlanOperEnum pProcurePlanOperEnum, bool pIsGradeOne)
        {
            SelectNextState(pProcurePlanStateEnum, pProcurePlanOperEnum, pIsGradeOne, false);
        }

        /// <summary>
        /// 由当前状态和操作得出下一个状态，放在 PurPlanState 中
        /// </summary>
        /// <param name="pProcurePlanStateEnum">当前状态</param>
        /// <param name="pProcurePlanOperEnum">操作</param>
        /// <param name="pIsGradeOne">是否一级单位（一级单位审核通过即为最终审核）</param>
        /// <param name="pIsManageEdit">是否主管单位代为编辑</param>
        public void SelectNextState(ProcurePlanStateEnum pProcurePlanStateEnum, ProcurePlanOperEnum pProcurePlanOperEnum, bool pIsGradeOne, bool pIsManageEdit)
        {
            switch (pProcurePlanOperEnum)
            {
                case ProcurePlanOperEnum.Submit:
                case ProcurePlanOperEnum.Import:
                    // 上报（或导入下级上报的申请）后等待上级审核
                    PurPlanState = ProcurePlanStateEnum.Check;
                    break;
                case ProcurePlanOperEnum.Check:
                    // 一级单位审核通过即审核完成，其余单位审核通过后还要继续上报
                    PurPlanState = pIsGradeOne ? ProcurePlanStateEnum.Approved : ProcurePlanStateEnum.SaveComplete;
                    break;
                case ProcurePlanOperEnum.Reject:
                    PurPlanState = ProcurePlanStateEnum.Back;
                    break;
                case ProcurePlanOperEnum.HandleRetreatBackEdit:
                    PurPlanState = ProcurePlanStateEnum.Create;
                    break;
                default:
                    PurPlanState = pProcurePlanStateEnum;
                    break;
            }
        }
    }
}
