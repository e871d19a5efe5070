namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    partial class CtrlPlanWaitReported
    {
    }
}
