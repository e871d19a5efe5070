namespace ZENROVIA.Financial.UserControls.ProcurePlan.Approval
{
    public partial class CtrlApplyEdit : System.Windows.Forms.UserControl, ZENROVIA.Financial.Common.IExit
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl gpcApplyBaseInfo;
        private DevExpress.XtraEditors.LabelControl lblApplyFileNoMustFill;
        private DevExpress.XtraEditors.LabelControl lblApplyFileNameMustFill;
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtBudgetProjectAmount;
        internal ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlZenroviaMoneyWithUnit txtPurPalnAmount;
        private DevExpress.XtraEditors.MemoEdit txtProjectRemark;
        private DevExpress.XtraEditors.LabelControl lblProjectRemark;
        private DevExpress.XtraEditors.TextEdit txtApprovalFileNo;
        private DevExpress.XtraEditors.LabelControl lblApprovalFileNo;
        private DevExpress.XtraEditors.LabelControl lblBudgetProjectAmount;
        private DevExpress.XtraEditors.TextEdit txtBudgetProjectName;
        private DevExpress.XtraEditors.LabelControl lblBudgetProjectName;
        private DevExpress.XtraEditors.LabelControl lblPurPalnAmount;
        private DevExpress.XtraEditors.TextEdit txtPurPalnName;
        private DevExpress.XtraEditors.LabelControl lblPurPalnName;
        private DevExpress.XtraEditors.TextEdit txtApplyFileNo;
        private DevExpress.XtraEditors.LabelControl lblApplyFileNo;
        private DevExpress.XtraEditors.TextEdit txtApplyDate;
        private DevExpress.XtraEditors.LabelControl lblApplyDate;
        private DevExpress.XtraEditors.TextEdit txtApplyFileName;
        private DevExpress.XtraEditors.LabelControl lblApplyFileName;
        private DevExpress.XtraEditors.ButtonEdit txtApplyUnitName;
        private DevExpress.XtraEditors.LabelControl lblApplyUnitName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnWaitReport;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnPrePurPlan;
        private DevExpress.XtraEditors.GroupControl gpcAudit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit memoAuditOpinion;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcbolblIsPass;
        private DevExpress.XtraEditors.TextEdit txtAuditDate;
        private DevExpress.XtraEditors.TextEdit txtAuditor;
        private DevExpress.XtraEditors.LabelControl lblAuditDate;
        private DevExpress.XtraEditors.LabelControl lblAuditOpinion;
        private DevExpress.XtraEditors.LabelControl lblIsPass;
        private DevExpress.XtraEditors.LabelControl lblAuditor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl gpcApplyGroupList;
        private DevExpress.XtraGrid.GridControl gdcGroupList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvGroupList;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupId;
        private DevExpress.XtraGrid.Columns.GridColumn colChk;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupSeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colPurMet;
        private DevExpress.XtraGrid.Columns.GridColumn gcview;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnView;
        private System.Windows.Forms.FlowLayoutPanel fLpButtonCtrl;
        private DevExpress.XtraEditors.SimpleButton btnListAdd;
        private DevExpress.XtraEditors.SimpleButton btnListUpdate;
        private DevExpress.XtraEditors.SimpleButton btnListDelete;
        private DevExpress.XtraEditors.PanelControl pnlBiddingFailureMore;
        private DevExpress.XtraEditors.PanelControl pnlPublicBidding;
        private DevExpress.XtraEditors.RadioGroup rgpNoUnReasonableTerm;
        private DevExpress.XtraEditors.RadioGroup rgpPublicMoreThan20Day;
        private DevExpress.XtraEditors.RadioGroup rgpLessThan3Unit;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit txtPublicBiddingDate;
        private DevExpress.XtraEditors.LabelControl lblPublicBiddingDate;
        private DevExpress.XtraEditors.TextEdit txtPublicProjectNo;
        private DevExpress.XtraEditors.LabelControl lblPublicProjectNo;
        private DevExpress.XtraEditors.TextEdit txtPublicOrgUnitName;
        private DevExpress.XtraEditors.LabelControl lblPublicOrgUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsImport;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lbMemo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblAuditTip1;
        private DevExpress.XtraEditors.LabelControl lblAuditTip2;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl pnlIsRepay;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit tetApprovalFileCode;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn APP_FILE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn APP_PATH_PDF;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.Columns.GridColumn APP_PATH_WORD;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_PERSON;
        private DevExpress.XtraGrid.Columns.GridColumn COMPILE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn APP_FILE_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn APP_FILE_DOC_NO;
        private DevExpress.XtraGrid.Columns.GridColumn SIGNATURE;
        private DevExpress.XtraGrid.Columns.GridColumn APP_ISSUED_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn APP_ISSUED_PERSION;
        private DevExpress.XtraGrid.Columns.GridColumn APP_SIGN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn APP_SIGN_PERSION;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_MAIN_ID;

        private ZENROVIA.Comm.SysEnum.OperEnum _operEnum;
        private System.Windows.Forms.DialogResult _dialogResult;
        private System.Data.DataTable dtApprovalFile;
    }
}
